// Stand-in for OpenNETCF.Windows.Forms.ButtonEx of OpenNETCF's Smart Device Framework: a Windows
// Forms button whose TextAlign takes OpenNETCF's ContentAlignment. Colours, font, text, Image
// and Click are the button's own.
namespace OpenNETCF.Windows.Forms
{
	public class ButtonEx : System.Windows.Forms.Button
	{
		public new OpenNETCF.Drawing.ContentAlignment TextAlign
		{
			set { base.TextAlign = (System.Drawing.ContentAlignment)value; }
		}
	}
}
