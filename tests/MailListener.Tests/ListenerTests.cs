/*
 * Exercises MailListener.exe end to end against the test mail servers. Mails are dropped into POP3
 * mailbox folders through Servers, and the program is run either as one pass with mono or as a
 * service under mono-service. Results are read back from the mailbox folders, the mail the SMTP
 * server received, an event log directory and the program's standard output. The service tests
 * edit a copied config so RunAsProgram is "false" and PopFrequency is "1000", then stop the
 * process with kill. SubjectStatusProcessor replaces the helpdesk processor in a copied config, so
 * each mail's subject picks the status the listener receives.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Xml;
using RALDEMEX.Ulysses.U5.Mailing;
using Xunit;
using static RALDEMEX.Ulysses.MailListener.Tests.Servers;

namespace RALDEMEX.Ulysses.MailListener.Tests
{
	/// <summary>The program's two starts: one pass (RunAsProgram=true) and the service under mono-service.</summary>
	[Collection("mail servers")]
	public class ListenerTests
	{
		[Fact]
		public void OnePassHandlesEveryConfiguredMailbox()
		{
			// Unique addresses keep this run's mails apart from earlier runs, because SentTo
			// searches every mail the SMTP server has ever stored.
			string helpdeskSender = Unique("nobody") + "@nowhere.example";
			string formSender = Unique("visitor") + "@nowhere.example";
			Drop("helpdesk", Mail(helpdeskSender, "helpdesk@example.com", "Printer broken", "It jams."));
			Drop("faxes", Mail("fax@example.com", "faxes@example.com", "Not a receipt " + helpdeskSender, "?"));
			Drop("webforms", Mail("web@example.com", "webforms@example.com", "Form", WebFormTests.Form(formSender, "Sales")));

			// With no settings given, RunListener runs the shipped folder in place and fails the
			// test unless the exit code is 0.
			RunListener();

			Assert.Equal(0, Waiting("helpdesk") + Waiting("faxes") + Waiting("webforms"));
			Assert.Single(SentTo("admin@example.com").Where(m => m.Subject.Contains("Not a receipt " + helpdeskSender)));
		}

		[Fact]
		public void ServicePollsOnPopFrequencyAndStops()
		{
			// Works on a copy of the test output folder, so the shipped config used by the
			// one-pass tests keeps its own settings.
			string dir = CopyWithSettings(Path.GetDirectoryName(typeof(Servers).Assembly.Location), "RunAsProgram", "false", "PopFrequency", "1000");
			string eventLog = Path.Combine(dir, "eventlog");
			string first = Unique("first") + "@nowhere.example", second = Unique("second") + "@nowhere.example";
			Drop("helpdesk", Mail(first, "helpdesk@example.com", "Before start", "x"));

			// The -l: lock file lives inside this test's own copy, so it cannot collide with the
			// lock of another copy.
			ProcessStartInfo info = new ProcessStartInfo("mono-service", "--no-daemon -l:" + Path.Combine(dir, "service.lock") + " MailListener.exe");
			info.WorkingDirectory = dir;
			info.UseShellExecute = false;
			// The "local:" event log type makes Mono write EventLog entries as files under
			// eventLog, which are read back once the service has exited.
			info.EnvironmentVariables["MONO_EVENTLOG_TYPE"] = "local:" + eventLog;
			using (Process service = Process.Start(info))
			{
				try
				{
					Assert.True(WaitFor(() => SentTo(first).Count == 1), "the check at start-up answered the first mail");
					Drop("helpdesk", Mail(second, "helpdesk@example.com", "While running", "x"));
					// A second mail is answered only if the service polls again after start-up,
					// since it arrives after the first mail was handled.
					Assert.True(WaitFor(() => SentTo(second).Count == 1), "a later poll answered the second mail");
				}
				finally
				{
					// kill without a signal option sends SIGTERM. Because this sits in finally,
					// the service is stopped even when an assertion above fails, so no stray
					// process keeps polling the shared mailbox.
					Process.Start("kill", service.Id.ToString()).WaitForExit();
				}
				Assert.True(service.WaitForExit(30000), "the service stopped");
			}
			// Every .log file in every subdirectory is joined, so the two messages can be found
			// wherever the entries were written.
			string log = string.Join("\n", Directory.GetFiles(eventLog, "*.log", SearchOption.AllDirectories).Select(File.ReadAllText));
			Assert.Contains("Ulysses Mail Listener started", log);
			Assert.Contains("Ulysses Mail Listener stopped", log);
		}

		[Fact]
		public void StopWaitsForTheRunningCheck()
		{
			string dir = CopyWithSettings(WithStatusProcessor(), "RunAsProgram", "false", "PopFrequency", "1000");
			ProcessStartInfo info = new ProcessStartInfo("mono-service", "--no-daemon -l:" + Path.Combine(dir, "service.lock") + " MailListener.exe");
			info.WorkingDirectory = dir;
			info.UseShellExecute = false;
			info.RedirectStandardOutput = true;
			info.EnvironmentVariables["MONO_EVENTLOG_TYPE"] = "local:" + Path.Combine(dir, "eventlog");
			StringBuilder output = new StringBuilder();
			using (Process service = Process.Start(info))
			{
				// The handler runs on a thread of the Process class, so every access to the
				// builder takes the same lock.
				service.OutputDataReceived += (sender, e) => { lock (output) output.AppendLine(e.Data); };
				service.BeginOutputReadLine();
				// "set up" is printed by SubjectStatusProcessor.GlobalSetup, so it shows the
				// copied config's processor is in use.
				Assert.True(WaitFor(() => { lock (output) return output.ToString().Contains("set up"); }), "started");
				// the check at start-up has found the mailbox empty; a later poll takes the slow mail
				Thread.Sleep(2000);
				Drop("helpdesk", Mail("s@example.com", "helpdesk@example.com", "Success", "slow"));
				// "checking" is printed only for a body starting "slow", just before a 3 second
				// sleep. The kill below therefore lands while that mail is still being processed.
				Assert.True(WaitFor(() => { lock (output) return output.ToString().Contains("checking"); }), "polled");
				Process.Start("kill", service.Id.ToString()).WaitForExit();
				Assert.True(service.WaitForExit(30000), "the service stopped");
			}
			string text = output.ToString();
			// Passes only if "processed Success" comes before "torn down", so the stop waited for
			// the running mail. If "torn down" is absent, IndexOf returns -1 and the check fails.
			// The full output is the failure message.
			Assert.True(text.Contains("processed Success") && text.IndexOf("processed Success") < text.IndexOf("torn down"), text);
		}

		private static string WithStatusProcessor()
		{
			Empty("helpdesk");
			// The XPath finds the component with id helpdesk.processor and sets its type to
			// "FullName, AssemblyName" of SubjectStatusProcessor.
			return CopyWithConfig(Path.GetDirectoryName(typeof(Servers).Assembly.Location), doc =>
				((XmlElement)doc.SelectSingleNode("//component[@id='helpdesk.processor']")).SetAttribute("type",
					typeof(SubjectStatusProcessor).FullName + ", " + typeof(SubjectStatusProcessor).Assembly.GetName().Name));
		}

		[Fact]
		public void StatusesDecideDeletionAndWhetherTheBatchGoesOn()
		{
			string dir = WithStatusProcessor();
			// The mails are delivered in this order, and Drop's file names sort in delivery order.
			foreach (string status in new[] { "Success", "SuccessAndContinue", "Unusable", "Error" })
				Drop("helpdesk", Mail("s@example.com", "helpdesk@example.com", status, "x"));

			string output;
			Assert.Equal(0, Run(dir, out output));

			// Success and Unusable are gone, while SuccessAndContinue and Error remain.
			// WaitingSubjects sorts by subject, so the expected array is alphabetical, not
			// delivery order.
			Assert.Equal(new[] { "Error", "SuccessAndContinue" }, WaitingSubjects("helpdesk"));
			Assert.Contains("processed Unusable", output);
			// Error was never handed to the processor at all, even though the pass still exited
			// with 0.
			Assert.DoesNotContain("processed Error", output);
			Empty("helpdesk");
		}

		[Fact]
		public void FatalStatusEndsThePassAndKeepsTheBatch()
		{
			string dir = WithStatusProcessor();
			Drop("helpdesk", Mail("s@example.com", "helpdesk@example.com", "Success", "x"));
			Drop("helpdesk", Mail("s@example.com", "helpdesk@example.com", "Fatal", "x"));

			string output;
			Assert.NotEqual(0, Run(dir, out output));

			// Fatal makes the exit code non-zero, and even the earlier Success mail is left in the
			// mailbox.
			Assert.Equal(new[] { "Fatal", "Success" }, WaitingSubjects("helpdesk"));
			Empty("helpdesk");
		}

		/// <summary>
		/// Checks up to 300 times, 100 ms apart, so it gives up after roughly 30 seconds plus the
		/// time the checks take.
		/// </summary>
		internal static bool WaitFor(Func<bool> condition)
		{
			for (int i = 0; i < 300; i++)
			{
				if (condition())
					return true;
				Thread.Sleep(100);
			}
			return false;
		}
	}

	/// <summary>A processor that answers with the status named by the mail's subject, for the listener's own rules.</summary>
	public class SubjectStatusProcessor : IMailProcessor
	{
		public MessageProcessedStatus ProcessMessage(IMailMessage msg)
		{
			// Only a body starting with "slow" is delayed, which gives StopWaitsForTheRunningCheck
			// a window to stop the service mid-mail.
			if (msg.TextBody.StartsWith("slow"))
			{
				Console.WriteLine("checking");
				Thread.Sleep(3000);
			}
			Console.WriteLine("processed " + msg.Subject);
			// The subject must name a MessageProcessedStatus member exactly. Enum.Parse is
			// case-sensitive here and throws ArgumentException for any other subject.
			return (MessageProcessedStatus)Enum.Parse(typeof(MessageProcessedStatus), msg.Subject);
		}

		/// <summary>
		/// These two prints are the start and end markers that StopWaitsForTheRunningCheck orders
		/// against "processed Success".
		/// </summary>
		public void GlobalSetup() { Console.WriteLine("set up"); }
		public void BatchSetup() { }
		public void BatchCompleted() { }
		public void GlobalTearDown() { Console.WriteLine("torn down"); }
	}
}
