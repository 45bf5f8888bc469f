using System.Diagnostics;
using System.IO;
using RALDEMEX.Ulysses.MailListener.Tests;
using Xunit;

namespace RALDEMEX.Ulysses5.Services.Host.Tests
{
	/// <summary>Runs the services host on a Windsor XML file written by the test.</summary>
	public static class Host
	{
		/// <summary>
		/// Writes the inside of &lt;configuration&gt; (facilities and components, with $HOST-style names replaced
		/// by the settings of scripts/servers.env) to a file, runs ServicesHost.exe on it for the given seconds as
		/// its user does, and returns what it printed.
		/// </summary>
		public static string Run(string configuration, double seconds)
		{
			configuration = WithSettings(configuration);
			string file = Path.Combine(Path.GetTempPath(), Servers.Unique("services") + ".xml");
			File.WriteAllText(file, "<?xml version=\"1.0\" encoding=\"utf-8\" ?>\n<configuration>\n" + configuration + "\n</configuration>\n");
			string dir = System.AppDomain.CurrentDomain.BaseDirectory;
			using (Process p = Servers.Start("mono", "ServicesHost.exe " + file + " " + seconds.ToString(System.Globalization.CultureInfo.InvariantCulture), dir))
			{
				string output = p.StandardOutput.ReadToEnd();
				p.WaitForExit();
				Assert.True(p.ExitCode == 0, output);
				return output;
			}
		}

		/// <summary>Replaces $HOST, $FB_PORT and the other names of scripts/servers.env with their settings.</summary>
		public static string WithSettings(string configuration)
		{
			foreach (string name in new string[] { "HOST", "FB_PORT", "DB_FILE", "DB_USER", "DB_PASSWORD", "POP3_PORT", "SMTP_PORT", "MAILBOX_PASSWORD" })
				configuration = configuration.Replace("$" + name, Servers.Setting(name));
			return configuration;
		}
	}
}
