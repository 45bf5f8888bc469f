/*
 * Drives the UlyssesCom client end to end through the example host. On first use, Start writes
 * SMTP parameters and a test user to the database, then initialises one ExampleHost with the
 * plug-in list, and every test reaches the client through Host.Com. The tests cover report
 * actions, template formatting, mail read back from the test SMTP server with MimeKit, record and
 * screen rules, configurator choice, and the StringList, SearchMessage and DataRecord types.
 * Report actions open a Crystal viewer window, which OpenedViewer inspects and closes. State lives
 * in static fields and in ComContext, so TheFirstConfiguratorFoundIsUsed re-initialises with the
 * normal plug-in order when it finishes.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using CrystalDecisions.Windows.Forms;
using MimeKit;
using NHibernate;
using RALDEMEX.Ulysses.MailListener.Tests;
using RALDEMEX.Ulysses5.Client.Context;
using RALDEMEX.Ulysses5.Client.Core.Context;
using RALDEMEX.Ulysses5.Client.Core.Mailing;
using RALDEMEX.Ulysses5.Client.Dataset;
using RALDEMEX.Ulysses5.Client.Delphi;
using RALDEMEX.Ulysses5.Client.Impl;
using RALDEMEX.Ulysses5.Client.Mailing;
using RALDEMEX.Ulysses5.Crystal;
using RALDEMEX.Ulysses5.DataModel;
using Ulysses.SessionMgmt;
using Xunit;
using ClientExample;

namespace RALDEMEX.Ulysses5.Client.Tests
{
	/// <summary>
	/// UlyssesCom as the example host wires it, with 017's plug-ins and the example's rule assembly, on the Firebird and SMTP
	/// servers of scripts/servers.env. Initialise runs once (it builds a session factory); the user the reports run as is
	/// made for these tests.
	/// </summary>
	[Collection("mail servers")]
	public class ClientTests
	{
		/// <summary>
		/// Semicolon-separated plug-in DLL names, loaded from Dir; the order matters because the
		/// first configurator found is the one used.
		/// </summary>
		private const string PlugIns = "RALDEMEX.Ulysses5.Client.Core.dll;ClientExample.Rules.dll";
		private static readonly string Dir = Path.GetDirectoryName(typeof(ClientTests).Assembly.Location);
		/// <summary>
		/// Lazy, so Start runs once, on the first read of Host; s_user is set inside Start and is
		/// only valid after Host has been read.
		/// </summary>
		private static readonly Lazy<ExampleHost> s_host = new Lazy<ExampleHost>(Start);
		private static Username s_user;

		private static string Database
		{
			// Host:path form, compared with the viewer's DatabaseName and with the configurator's
			// first argument.
			get { return Servers.Host + ":" + Servers.Setting("DB_FILE"); }
		}

		private static ExampleHost Start()
		{
			// The parameters are stored before the host is initialised, and the first test expects
			// the mailer built during initialisation to carry them.
			SetParam("EMAIL_SMTPSERVER", Servers.Host, null);
			SetParam("EMAIL_SMTPPORT", null, Servers.SmtpPort);
			s_user = new Username();
			s_user.UsernameName = Servers.Unique("user");
			// These ids come back as the _staff_id and _specialist_id report parameters; no rep id
			// is set, so _rep_id stays empty.
			s_user.StaffId = 21;
			s_user.SpecialistId = 23;
			Servers.Save(s_user);
			ExampleHost host = new ExampleHost();
			Initialise(host, PlugIns);
			return host;
		}

		private static void Initialise(ExampleHost host, string plugIns)
		{
			host.Initialise(Dir, plugIns, Servers.Host, Servers.Setting("DB_FILE"), Servers.Setting("DB_USER"), Servers.Setting("DB_PASSWORD"), s_user.UsernameId);
		}

		/// <summary>The SMTP settings the mailer reads, pointed at the test server (client-data.sql ships the same).</summary>
		private static void SetParam(string name, string text, double? number)
		{
			CustomParam p = new CustomParam();
			p.Name = name;
			p.StringValue = text;
			// Text marks the parameter STRING, otherwise NUMBER; Merge rather than Save, so an
			// existing row with the same identifier is updated instead of duplicated.
			p.Ptype = text != null ? "STRING" : "NUMBER";
			if (number.HasValue) p.NumValue = number.Value;
			using (ISession session = Servers.OpenSession())
			using (ITransaction tx = session.BeginTransaction())
			{
				session.Merge(p);
				tx.Commit();
			}
		}

		private static ExampleHost Host
		{
			get { return s_host.Value; }
		}

		private static IDataRecord Customer(string ruleKey)
		{
			// Each call makes a fresh record under the given rule key, with empty Name and Status
			// string fields that the customer rules read and set.
			IDataRecord rec = Host.Com.CreateDataRecord(ruleKey);
			rec.AddField(rec.CreateField("Name", FieldType.String));
			rec.AddField(rec.CreateField("Status", FieldType.String));
			return rec;
		}

		/// <summary>Runs what opens a report, checks the viewer control of the window it opened, then closes the window.</summary>
		private static void OpenedViewer(System.Action open, Action<CrystalReportViewer> check)
		{
			open();
			// Takes the last open CrystalViewer form, so open must show its window before
			// returning; Single expects exactly one viewer control on it.
			CrystalViewer form = Application.OpenForms.OfType<CrystalViewer>().Last();
			try
			{
				check(form.Controls.OfType<CrystalReportViewer>().Single());
			}
			finally
			{
				// Closed in finally, so a failing check does not leave the window open for later
				// tests.
				form.Close();
			}
		}

		private static string Report()
		{
			string file = Path.Combine(Path.GetTempPath(), Servers.Unique("report") + ".rpt");
			// Each line declares the table or a parameter prompt. The underscore prompts are
			// expected to be filled from the user and the clock, the others from the selection
			// text.
			File.WriteAllLines(file, new string[] { "table REQUEST", "parameter Customer", "parameter Status", "parameter Region",
				"parameter _username_id", "parameter _username", "parameter _staff_id", "parameter _rep_id", "parameter _specialist_id",
				"parameter _now", "parameter _today" });
			return file;
		}

		private static object[] Values(CrystalReportViewer viewer, string prompt)
		{
			// Returns the values currently bound to the prompt; Single throws if the prompt is
			// missing or repeated.
			return viewer.ParameterFieldInfo.Single(p => p.PromptText == prompt).CurrentValues.ToArray();
		}

		[Fact]
		public void InitialiseInstallsThePlugInsAndConfiguresFirebird()
		{
			ExampleHost host = Host;
			Assert.IsType<DatabaseConfigurator>(ComContext.Configurator);
			Assert.IsType<ActionRegistry>(ComContext.ActionRegistry);
			Assert.IsType<TemplateManager>(ComContext.TemplateManager);
			SmtpMailer mailer = Assert.IsType<SmtpMailer>(ComContext.Mailer);
			Assert.Equal(Servers.Host, mailer.Server);
			Assert.Equal(Servers.SmtpPort, mailer.Port);
			using (ISession session = SessionManagerFactory.GetTorrenoSessionManager().GetSession())
				Assert.Equal(s_user.UsernameName, session.Get<Username>(s_user.UsernameId).UsernameName);
		}

		[Fact]
		public void ListActionsAndRunAction()
		{
			// One colon-separated line per action, ending in a newline; an unknown action id
			// throws KeyNotFoundException.
			Assert.Equal("actRunReport:Run Report:Reporting:24:Choose and run a crystal report." + Environment.NewLine, Host.Com.ListActions());
			Assert.Throws<KeyNotFoundException>(() => Host.Com.RunAction("actNoSuchAction", ""));

			string report = Report();
			SearchMessage data = new SearchMessage();
			// The first message carries the user id, the report path and the database login, and
			// the chained message carries the selection that becomes the Customer value.
			data.Values["_username_id"] = s_user.UsernameId.ToString();
			data.Values["_report_path"] = report;
			data.Values["dblogin"] = "reader";
			data.Next = new SearchMessage("customer=ACME");
			string answer = null;
			OpenedViewer(() => answer = Host.Com.RunAction("actRunReport", data.ToString()), viewer =>
			{
				Assert.Equal("reader", viewer.LogOnInfo[0].ConnectionInfo.UserID);
				Assert.Equal(new object[] { "ACME" }, Values(viewer, "Customer"));
			});
			// RunAction answers with an empty string once the viewer has opened.
			Assert.Equal("", answer);
		}

		[Fact]
		public void RunReportOpensTheViewerWithTheLogOnAndTheBoundParameters()
		{
			string report = Report();
			OpenedViewer(() => Host.Com.RunReport(report, "customer=ACME\r\nstatus=open"), viewer =>
			{
				ConnectionInfo logOn = viewer.LogOnInfo.Single().ConnectionInfo;
				// The log-on uses the ODBC name as server, the host:path database and the
				// configured credentials, with integrated security off.
				Assert.Equal(new object[] { "Ulysses_ODBC", Database, Servers.Setting("DB_USER"), Servers.Setting("DB_PASSWORD"), false },
					new object[] { logOn.ServerName, logOn.DatabaseName, logOn.UserID, logOn.Password, logOn.IntegratedSecurity });
				Assert.Equal(new object[] { "ACME" }, Values(viewer, "Customer"));
				Assert.Equal(new object[] { "open" }, Values(viewer, "Status"));
				// A prompt with no matching value stays unbound: Region is absent from the
				// selection, and _rep_id stays empty because the user has no rep id.
				Assert.Empty(Values(viewer, "Region"));
				Assert.Equal(new object[] { s_user.UsernameId }, Values(viewer, "_username_id"));
				Assert.Equal(new object[] { s_user.UsernameName }, Values(viewer, "_username"));
				Assert.Equal(new object[] { 21 }, Values(viewer, "_staff_id"));
				Assert.Empty(Values(viewer, "_rep_id"));
				Assert.Equal(new object[] { 23 }, Values(viewer, "_specialist_id"));
				Assert.IsType<DateTime>(Values(viewer, "_now").Single());
				Assert.IsType<DateTime>(Values(viewer, "_today").Single());
			});
			// two chained selections each add their value; the fixed prompts are bound once
			OpenedViewer(() => Host.Com.RunReport(report, "customer=ACME\r\n<%-STRINGLIST SEPARATOR-%>\r\ncustomer=BETA"), viewer =>
			{
				Assert.Equal(new object[] { "ACME", "BETA" }, Values(viewer, "Customer"));
				Assert.IsType<DateTime>(Values(viewer, "_now").Single());
			});
		}

		[Fact]
		public void FormatDatasetFillsTheTemplateFromTheRecord()
		{
			IDataRecord rec = Host.Com.CreateDataRecord("Customer");
			rec.AddField(rec.CreateField("Name", FieldType.String));
			rec.AddField(rec.CreateField("Calls", FieldType.Integer));
			rec.AddField(rec.CreateField("Balance", FieldType.Float));
			rec.AddField(rec.CreateField("Since", FieldType.DateTime));
			rec.FindField("Name").AsString = "Ann";
			rec.FindField("Calls").AsInteger = 3;
			rec.FindField("Balance").AsFloat = 2.5;
			rec.FindField("Since").AsDateTime = new DateTime(2024, 5, 3);
			// Placeholders are $ followed by the field name in lower case. Numbers and dates are
			// expected in their default ToString form for the current culture, so the expected
			// text is built by the same concatenation.
			Assert.Equal("Ann: 3 calls, balance " + 2.5 + ", since " + new DateTime(2024, 5, 3),
				Host.Com.FormatDataset("$name: $calls calls, balance $balance, since $since", rec));
		}

		[Fact]
		public void SendEmailSendsThroughTheSmtpServer()
		{
			// A unique subject picks this message out of everything the test server has received.
			string subject = Servers.Unique("Your calls ");
			string file = Path.Combine(Path.GetTempPath(), Servers.Unique("calls") + ".txt");
			File.WriteAllText(file, "from a file");
			IEmail mail = Host.Com.CreateEmail();
			mail.From = new Address("client@example.com", "Client");
			mail.To.Add("ann@example.com", "Ann Smith");
			mail.CC.Add("bob@example.com", null);
			mail.BCC.Add("audit@example.com", null);
			mail.Subject = subject;
			mail.HtmlBody = "<p>Dear Ann</p>";
			mail.Parts.Add("calls.txt", "calls.txt", "text/plain", file);
			mail.Parts.Add("note.bin", null, "application/octet-stream", Encoding.UTF8.GetBytes("from bytes"));
			Assert.True(Host.Com.SendEmail(mail));

			MimeMessage sent = Servers.Sent().Single(m => m.Subject == subject);
			Assert.Equal("\"Ann Smith\" <ann@example.com>", sent.To.ToString());
			Assert.Equal("bob@example.com", sent.Cc.ToString());
			// A blind copy leaves no header in the message, so its recipient is checked through
			// the X-RcptTo header the received message carries.
			Assert.Contains("audit@example.com", sent.Headers["X-RcptTo"]);
			Assert.Equal("<p>Dear Ann</p>", sent.HtmlBody);
			// Each attachment is reduced to name, MIME type and decoded content: one built from a
			// file path, one from a byte array.
			Assert.Equal(new string[] { "calls.txt:text/plain:from a file", "note.bin:application/octet-stream:from bytes" },
				sent.Attachments.OfType<MimeKit.MimePart>().Select(a => a.FileName + ":" + a.ContentType.MimeType + ":" + Decoded(a)).ToArray());
		}

		private static string Decoded(MimeKit.MimePart part)
		{
			// Decodes the part's transfer encoding into memory and reads the bytes as UTF-8.
			MemoryStream m = new MemoryStream();
			part.Content.DecodeTo(m);
			return Encoding.UTF8.GetString(m.ToArray());
		}

		[Fact]
		public void RecordAndScreenRulesAnswerAndReachTheHostControls()
		{
			IDataRecord rec = Customer("Customer");
			// The rules set Status to "new" on a new record, refuse BeforePost while Name is
			// empty, and let BeforeDelete follow the confirm value in the parameter text.
			Assert.True(Host.Com.NewRecord(rec, ""));
			Assert.Equal("new", rec["Status"].AsString);
			Assert.False(Host.Com.BeforePost(rec, ""));
			rec["Name"].AsString = "Ann";
			Assert.True(Host.Com.BeforePost(rec, ""));
			Assert.False(Host.Com.BeforeDelete(rec, "confirm=no"));
			Assert.True(Host.Com.BeforeDelete(rec, "confirm=yes"));

			// Host.Controls holds control properties keyed as control.property; the screen rule
			// reads the edit box and writes the greeting label.
			Host.Controls["edtName.Text"] = "Ann";
			Assert.True(Host.Com.ScreenChanged("Customer"));
			Assert.Equal("Hello, Ann", Host.Controls["lblGreeting.Caption"]);
		}

		[Fact]
		public void RuleKeysAndScreenNamesIgnoreCase()
		{
			// Any casing of "customer" reaches the customer rules and is refused while Name is
			// empty, whereas a Supplier record posts.
			Assert.False(Host.Com.BeforePost(Customer("CUSTOMER"), ""));
			Assert.False(Host.Com.BeforeDelete(Customer("customer"), ""));
			Assert.True(Host.Com.BeforePost(Customer("Supplier"), ""));
			Host.Controls["edtName.Text"] = "Bob";
			Host.Com.ScreenChanged("CUSTOMER");
			Assert.Equal("Hello, Bob", Host.Controls["lblGreeting.Caption"]);
		}

		[Fact]
		public void TheFirstConfiguratorFoundIsUsed()
		{
			ExampleHost host = Host;
			// Last is static, so it is cleared before and after the test to stop results leaking
			// between runs.
			RecordingConfigurator.Last = null;
			try
			{
				// Listing this test assembly first makes its RecordingConfigurator the first one
				// found, in place of DatabaseConfigurator.
				Initialise(host, "RALDEMEX.Ulysses5.Client.Tests.dll;" + PlugIns);
				Assert.IsType<RecordingConfigurator>(ComContext.Configurator);
				// The configurator receives the host:path database, ExampleHost.Firebird as the
				// type, the credentials and the user id.
				Assert.Equal(new object[] { Database, ExampleHost.Firebird, Servers.Setting("DB_USER"), Servers.Setting("DB_PASSWORD"), s_user.UsernameId },
					RecordingConfigurator.Last);
			}
			finally
			{
				RecordingConfigurator.Last = null;
				// Re-initialising with this assembly last restores DatabaseConfigurator for the
				// other tests, and the recording configurator is not called.
				Initialise(host, PlugIns + ";RALDEMEX.Ulysses5.Client.Tests.dll");
			}
			Assert.IsType<DatabaseConfigurator>(ComContext.Configurator);
			Assert.Null(RecordingConfigurator.Last);
		}

		[Fact]
		public void StringListsAndSearchMessagesRoundTrip()
		{
			SearchMessage msg = new SearchMessage("Name=Ann\nCity=Leeds");
			msg.Next = new SearchMessage("status=open");
			msg.Next.Next = new SearchMessage("a=b=c");
			// ToString joins the three chained messages and Parse splits them back. Lookup by key
			// ignores case while Names keeps the stored spelling, and only the first '=' splits a
			// line, so "a=b=c" gives "b=c".
			SearchMessage back = SearchMessage.Parse(msg.ToString());
			Assert.Equal(3, back.MessageCount);
			Assert.Equal(msg.ToString(), back.ToString());
			Assert.Equal("Ann", back.Values["NAME"]);
			Assert.Equal("Name", back.Names[0]);
			Assert.Equal("open", back.Next.Values["Status"]);
			Assert.Equal("b=c", back.Next.Next.Values["a"]);

			StringList list = new StringList("a=1\r\nb=2");
			Assert.Equal("1", list.Values["a"]);
			list.Values["B"] = "3";
			list.Names[0] = "c";
			list.Values["d"] = "4";
			// Setting "B" replaces the b line with the new spelling, renaming Names[0] changes
			// that line's key, and an unknown key appends a line; Text joins the lines with line
			// feeds only.
			Assert.Equal("c=1\nB=3\nd=4", list.Text);
			Assert.Equal("1", new StringList(list.Text).Values["C"]);
			// After the rename, key a no longer exists and reads as an empty string rather than
			// null.
			Assert.Equal("", list.Values["a"]);
			// renaming the later of two lines with one key leaves the key with the earlier line
			StringList twice = new StringList("a=1\r\na=2");
			twice[1] = "e=2";
			Assert.Equal("1", twice.Values["a"]);
		}

		[Fact]
		public void DataRecordFindsFieldsByNameInAnyCase()
		{
			DataRecord rec = new DataRecord("x");
			rec.AddField(rec.CreateField("Name", FieldType.String));
			rec.AddField(new IntegerDataField("Amount", 5));
			Assert.Same(rec.FindField("NAME"), rec["name"]);
			Assert.Equal(5, rec.FindField("amount").AsInteger);
			Assert.Equal(5, rec["AMOUNT"].AsInteger);
			Assert.Null(rec.FindField("missing"));
			// FindField returns null for an unknown name while the indexer throws; adding a name
			// that differs only in case throws DuplicateKeyException and leaves the count at two.
			Assert.Throws<KeyNotFoundException>(() => rec["missing"]);
			Assert.Throws<DuplicateKeyException>(() => rec.AddField(new StringField("NAME")));
			Assert.Equal(2, rec.FieldCount);
		}

		[Fact]
		public void EachFieldTypeConvertsAndReadsNullAsEmpty()
		{
			DataRecord rec = new DataRecord("x");
			// The OLE Automation base date: date values are read as days counted from it, so a
			// null field reads as this date.
			DateTime baseDate = new DateTime(1899, 12, 30);
			foreach (FieldType type in new FieldType[] { FieldType.Integer, FieldType.Float, FieldType.String, FieldType.Clob, FieldType.DateTime })
			{
				IDataField f = rec.CreateField("f", type);
				Assert.True(f.isNull);
				// Whatever its type, a null field reads as null text, zero numbers and the base
				// date; AsBlob is never supported, and creating a Blob field throws
				// NotImplementedException.
				Assert.Equal(new object[] { null, 0, 0L, 0.0, 0m, baseDate }, new object[] { f.AsString, f.AsInteger, f.AsInt64, f.AsFloat, f.AsDecimal, f.AsDateTime });
				Assert.Throws<NotSupportedException>(() => f.AsBlob);
			}
			Assert.Throws<NotImplementedException>(() => rec.CreateField("b", FieldType.Blob));

			IDataField i = rec.CreateField("i", FieldType.Integer);
			i.AsString = "42";
			Assert.Equal(42.0, i.AsFloat);
			// Two and a half days after the base date is stored by an integer field as 2, dropping
			// the fraction; setting empty text then makes the field null.
			i.AsDateTime = baseDate.AddDays(2.5);
			Assert.Equal(2, i.AsInteger);
			i.AsString = "";
			Assert.True(i.isNull);

			IDataField fl = rec.CreateField("fl", FieldType.Float);
			// A float field keeps the fraction: 1.5 days reads as 1.5 for float and decimal and as
			// 1 for integer, and Clear makes the field null.
			fl.AsDateTime = baseDate.AddDays(1.5);
			Assert.Equal(new object[] { 1.5, 1, 1.5m }, new object[] { fl.AsFloat, fl.AsInteger, fl.AsDecimal });
			fl.Clear();
			Assert.True(fl.isNull);
		}
	}

	/// <summary>A configurator that only records its arguments; scanned before 017's when this assembly is listed first.</summary>
	[DatabaseConfigurator]
	public class RecordingConfigurator : IDatabaseConfigurator
	{
		/// <summary>
		/// Static, so the test can see the arguments after the client has created and called the
		/// configurator.
		/// </summary>
		public static object[] Last;

		public void ConfigureDatabase(string database, int dbType, string username, string password, int usernameId)
		{
			Last = new object[] { database, dbType, username, password, usernameId };
		}
	}
}
