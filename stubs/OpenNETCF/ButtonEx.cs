// Stand-in for OpenNETCF.Windows.Forms.ButtonEx of OpenNETCF's Smart Device Framework, a button
// that draws its own face. Here a Windows Forms button that draws its text itself, centred in the
// whole button: Windows Forms on Mono leaves out a line taller than the button's padded face, as
// a 10 pt line is on the forms' 24-pixel buttons. TextAlign takes OpenNETCF's ContentAlignment,
// whose one value here is MiddleCenter. Colours, font, Image and Click are the button's own.
using System.Windows.Forms;

namespace OpenNETCF.Windows.Forms
{
	public class ButtonEx : Button
	{
		private string text = "";

		public new string Text
		{
			set
			{
				this.text = value;
				this.Invalidate();
			}
		}

		public new OpenNETCF.Drawing.ContentAlignment TextAlign
		{
			set { base.TextAlign = (System.Drawing.ContentAlignment)value; }
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			TextRenderer.DrawText(e.Graphics, this.text, this.Font, this.ClientRectangle, this.ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
		}
	}
}
