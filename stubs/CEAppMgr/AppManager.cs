// Stand-in for the Windows CE Application Manager (CEAppMgr.exe), the desktop host program that
// installs CAB files on a connected device. It reads the .ini it is given and prints each
// component and the CAB files that the real manager would install from it.
// "CEAppMgr.exe --register" enters its own path as the default value of
// HKLM\Software\Microsoft\Windows\CurrentVersion\App Paths\CEAppMgr.exe, where the setup looks
// for the manager (Mono keeps HKLM in /etc/mono/registry, or in $MONO_REGISTRY_PATH).
using System;
using System.Collections;
using System.IO;
using System.Reflection;
using Microsoft.Win32;

namespace CEAppMgr
{
	class AppManager
	{
		static void Main(string[] args)
		{
			if(args[0] == "--register")
			{
				RegistryKey key = Registry.LocalMachine.CreateSubKey("Software\\Microsoft\\Windows\\CurrentVersion\\App Paths\\CEAppMgr.exe");
				key.SetValue("", Assembly.GetExecutingAssembly().Location);
				key.Close();
				return;
			}
			Hashtable sections = ReadIni(args[0]);
			Hashtable appManager = (Hashtable)sections["CEAppManager"];
			foreach(string component in ((string)appManager["Component"]).Split(','))
			{
				Hashtable section = (Hashtable)sections[component.Trim()];
				Console.WriteLine("Installing {0} ({1})", component.Trim(), section["Description"]);
				foreach(string cab in ((string)section["CabFiles"]).Split(','))
				{
					Console.WriteLine("  CAB file: {0}", cab.Trim());
				}
			}
		}

		/// <summary>
		/// Sections by name, each a table of its keys and values; names are case-insensitive.
		/// </summary>
		static Hashtable ReadIni(string path)
		{
			Hashtable sections = new Hashtable(StringComparer.OrdinalIgnoreCase);
			Hashtable section = null;
			foreach(string raw in File.ReadAllLines(path))
			{
				string line = raw.Trim();
				int equals = line.IndexOf('=');
				if(line.StartsWith("["))
				{
					section = new Hashtable(StringComparer.OrdinalIgnoreCase);
					sections[line.Trim('[', ']')] = section;
				}
				else if(section != null && equals > 0)
				{
					section[line.Substring(0, equals).Trim()] = line.Substring(equals + 1).Trim();
				}
			}
			return sections;
		}
	}
}
