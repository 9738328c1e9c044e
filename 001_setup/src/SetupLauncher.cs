using System;
using System.IO;
using System.Diagnostics;
using Microsoft.Win32;
using System.Windows.Forms;
using System.Reflection;


namespace setup
{
	class SetupLauncher
	{
		[STAThread]
		static void Main(string[] args)
		{
			string opennetcfPath = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "Opennetcf.ini");
			string zalreDexPath = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "ZalreDex.ini");
			RegistryKey key = Registry.LocalMachine.OpenSubKey("Software\\Microsoft\\Windows\\CurrentVersion\\App Paths\\CEAppMgr.exe");
			
			// The App Paths key's default value holds the full path to CEAppMgr.exe; a missing key
			// leaves the path null, which leads to the message below.
			string appMgrPath = key == null ? null : key.GetValue("") as string;

			if(appMgrPath != null)
			{
				// The .ini paths are quoted so folders containing spaces reach the manager as one
				// argument; the manager's own path is the file name and is passed as it is.
				Process p = Process.Start(appMgrPath, string.Format("\"{0}\"", opennetcfPath));

				//wait for the app manager to finish
				do{}while(!p.HasExited);

				// This starts only after the first manager process has exited, so the packages
				// install in order.
				Process.Start(appMgrPath, string.Format("\"{0}\"", zalreDexPath));
			}
			else
			{
				MessageBox.Show("Could not launch the WinCE Application Manager.");
			}
		}
	}
}
