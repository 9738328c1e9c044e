using System.IO;
using System.Reflection;

namespace NorvoRo
{
	/// <summary>
	/// What the managers and forms share.
	/// </summary>
	public class Manager
	{
		/// <summary>
		/// The program's own folder, where the data files and pictures lie.
		/// </summary>
		public static readonly string WORK_PATH = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
	}
}
