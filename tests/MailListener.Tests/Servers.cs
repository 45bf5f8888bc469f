using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Xml;
using MimeKit;
using NHibernate;
using NHibernate.Criterion;
using Ulysses.SessionMgmt;
using Ulysses.SessionMgmt.Impl;
using Xunit;

namespace RALDEMEX.Ulysses.MailListener.Tests
{
	/// <summary>
	/// The servers that scripts/db.sh and scripts/mail.sh start (their settings come from scripts/servers.env,
	/// which scripts/test.sh exports), the database through the listener's own session manager, and runs of
	/// MailListener.exe with the configuration it ships with.
	/// </summary>
	public static class Servers
	{
		public static string Setting(string name)
		{
			string value = Environment.GetEnvironmentVariable(name);
			if (string.IsNullOrEmpty(value))
				throw new InvalidOperationException(name + " is not set: run the tests with scripts/test.sh");
			return value;
		}

		public static string Host { get { return Setting("HOST"); } }
		public static int Pop3Port { get { return int.Parse(Setting("POP3_PORT")); } }
		public static int SmtpPort { get { return int.Parse(Setting("SMTP_PORT")); } }
		public static string Password { get { return Setting("MAILBOX_PASSWORD"); } }
		public static string MailDir { get { return Setting("MAIL_DIR"); } }

		public static string Unique(string prefix)
		{
			return prefix + Guid.NewGuid().ToString("N").Substring(0, 10);
		}

		public static MimeMessage Mail(string from, string to, string subject, string text)
		{
			MimeMessage m = new MimeMessage();
			m.From.Add(MailboxAddress.Parse(from));
			m.To.Add(MailboxAddress.Parse(to));
			m.Subject = subject;
			m.Body = new TextPart("plain") { Text = text ?? "" };
			return m;
		}

		/// <summary>Delivers a mail into a POP3 mailbox; file names sort in the order of delivery.</summary>
		public static void Drop(string mailbox, MimeMessage mail)
		{
			string file = Path.Combine(MailDir, "pop3", mailbox, "new", DateTime.UtcNow.Ticks + "." + Guid.NewGuid().ToString("N") + ".test");
			mail.WriteTo(file);
		}

		public static int Waiting(string mailbox)
		{
			string dir = Path.Combine(MailDir, "pop3", mailbox);
			return Directory.GetFiles(Path.Combine(dir, "new")).Length + Directory.GetFiles(Path.Combine(dir, "cur")).Length;
		}

		public static string[] WaitingSubjects(string mailbox)
		{
			string dir = Path.Combine(MailDir, "pop3", mailbox);
			return Directory.GetFiles(Path.Combine(dir, "new")).Concat(Directory.GetFiles(Path.Combine(dir, "cur")))
				.Select(f => MimeMessage.Load(f).Subject).OrderBy(x => x).ToArray();
		}

		public static void Empty(string mailbox)
		{
			string dir = Path.Combine(MailDir, "pop3", mailbox);
			foreach (string file in Directory.GetFiles(Path.Combine(dir, "new")).Concat(Directory.GetFiles(Path.Combine(dir, "cur"))))
				File.Delete(file);
		}

		/// <summary>Every mail the SMTP server received, oldest first.</summary>
		public static List<MimeMessage> Sent()
		{
			return Directory.GetFiles(Path.Combine(MailDir, "smtp", "new")).OrderBy(f => File.GetLastWriteTimeUtc(f))
				.Select(f => MimeMessage.Load(f)).ToList();
		}

		public static List<MimeMessage> SentTo(string address)
		{
			return Sent().Where(m => m.To.Mailboxes.Any(a => a.Address == address)).ToList();
		}

		/// <summary>
		/// Runs one pass of MailListener.exe as its user does; appSettings given here replace the shipped ones in a
		/// copy of the program's folder. Returns what it printed.
		/// </summary>
		public static string RunListener(params string[] keyValues)
		{
			string dir = Path.GetDirectoryName(typeof(Servers).Assembly.Location);
			if (keyValues.Length > 0)
				dir = CopyWithSettings(dir, keyValues);
			string output;
			Assert.True(Run(dir, out output) == 0, output);
			return output;
		}

		public static int Run(string dir, out string output)
		{
			using (Process p = Start("mono", "MailListener.exe", dir))
			{
				output = p.StandardOutput.ReadToEnd();
				p.WaitForExit();
				return p.ExitCode;
			}
		}

		public static string CopyWithSettings(string dir, params string[] keyValues)
		{
			return CopyWithConfig(dir, doc =>
			{
				for (int i = 0; i < keyValues.Length; i += 2)
					((XmlElement)doc.SelectSingleNode("/configuration/appSettings/add[@key='" + keyValues[i] + "']")).SetAttribute("value", keyValues[i + 1]);
			});
		}

		/// <summary>A copy of the program's folder whose MailListener.exe.config is changed by edit.</summary>
		public static string CopyWithConfig(string dir, Action<XmlDocument> edit)
		{
			string copy = Path.Combine(Path.GetTempPath(), Unique("maillistener"));
			Directory.CreateDirectory(copy);
			foreach (string file in Directory.GetFiles(dir))
				File.Copy(file, Path.Combine(copy, Path.GetFileName(file)));
			string config = Path.Combine(copy, "MailListener.exe.config");
			XmlDocument doc = new XmlDocument();
			doc.Load(config);
			edit(doc);
			doc.Save(config);
			return copy;
		}

		public static Process Start(string program, string arguments, string dir)
		{
			ProcessStartInfo info = new ProcessStartInfo(program, arguments);
			info.WorkingDirectory = dir;
			info.UseShellExecute = false;
			info.RedirectStandardOutput = true;
			return Process.Start(info);
		}

		private static ITorrenoSessionManager s_sessionManager;

		/// <summary>A session on the listener's database, from the same mappings and settings the program uses.</summary>
		public static ISession OpenSession()
		{
			if (s_sessionManager == null)
			{
				s_sessionManager = new EmbeddedNhMappingsSessionManager("RALDEMEX.Ulysses5.DataModel");
				s_sessionManager.Initialise();
			}
			return s_sessionManager.GetSession();
		}

		public static T Save<T>(T entity)
		{
			using (ISession session = OpenSession())
			using (ITransaction tx = session.BeginTransaction())
			{
				session.Save(entity);
				tx.Commit();
			}
			return entity;
		}

		public static IList<T> Find<T>(string property, object value)
		{
			using (ISession session = OpenSession())
				return session.CreateCriteria(typeof(T)).Add(Restrictions.Eq(property, value)).List<T>();
		}

		public static T Get<T>(object id)
		{
			using (ISession session = OpenSession())
				return session.Get<T>(id);
		}
	}

	[CollectionDefinition("mail servers")]
	public class MailServersCollection
	{
	}
}
