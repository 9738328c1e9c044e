// Stand-in for OpenNETCF.Drawing.ContentAlignment of OpenNETCF's Smart Device Framework, with
// the value that the forms use, numbered as System.Drawing.ContentAlignment.
namespace OpenNETCF.Drawing
{
	public enum ContentAlignment
	{
		MiddleCenter = System.Drawing.ContentAlignment.MiddleCenter
	}
}
