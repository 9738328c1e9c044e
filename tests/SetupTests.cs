using System;
using System.Diagnostics;
using System.IO;
using Xunit;

namespace Tests
{
	public class SetupTests
	{
		/// <summary>
		/// Runs one of the programs beside the tests under Mono, with HKLM kept in the given folder,
		/// and returns all it and the programs it started printed.
		/// </summary>
		static string Run(string exe, string args, string registry)
		{
			ProcessStartInfo psi = new ProcessStartInfo("mono", "\"" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, exe) + "\" " + args);
			psi.UseShellExecute = false;
			psi.RedirectStandardOutput = true;
			psi.EnvironmentVariables["MONO_REGISTRY_PATH"] = registry;
			Process p = Process.Start(psi);
			string output = p.StandardOutput.ReadToEnd();
			p.WaitForExit();
			return output;
		}

		[Fact]
		public void SetupInstallsTheRuntimeAndThenTheGuideThroughTheRegisteredManager()
		{
			string registry = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
			Run("CEAppMgr.exe", "--register", registry);

			string output = Run("setup.exe", "", registry);

			int runtime = output.IndexOf("Installing OpenNETCF");
			Assert.True(runtime >= 0, output);
			Assert.True(output.IndexOf("Installing ZalreDex") > output.IndexOf("OpenNETCF.cab"), output);
			Assert.Contains("ZalreDex.cab", output);
		}
	}
}
