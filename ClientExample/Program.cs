/*
 * The example host of the client plug-in: it wires UlyssesCom (ExampleHost), then runs each call
 * the desktop client makes and prints what comes back: the actions, a template filled from a data
 * record, the record and screen rules of the example's own rule assembly, a mail with attachments,
 * and a report, whose viewer window stays open until it is closed (or for the seconds given on the
 * command line). Settings come from ClientExample.exe.config.
 */
using System;
using System.Configuration;
using System.IO;
using System.Text;
using System.Windows.Forms;
using RALDEMEX.Ulysses5.Client.Dataset;
using RALDEMEX.Ulysses5.Client.Delphi;
using RALDEMEX.Ulysses5.Client.Mailing;

namespace ClientExample
{
	public static class Program
	{
		/// <summary>
		/// Windows Forms needs a single-threaded apartment for the message loop that
		/// Application.Run starts below.
		/// </summary>
		[STAThread]
		public static int Main(string[] args)
		{
			// The application folder is both the plug-in folder to scan and the base of the report
			// path.
			string dir = AppDomain.CurrentDomain.BaseDirectory;
			ExampleHost host = new ExampleHost();
			// AppSettings returns null for a missing key, so a missing UsernameId makes int.Parse
			// throw, and a missing PluginFiles fails in ExampleHost.Initialise.
			host.Initialise(dir, Setting("PluginFiles"), Setting("Host"), Setting("DbFile"), Setting("DbUser"), Setting("DbPassword"), int.Parse(Setting("UsernameId")));

			Console.WriteLine("Actions (name:caption:category:image:description):");
			Console.Write(host.Com.ListActions());
			try
			{
				// An exception from this unknown name is caught and only its type is printed, so
				// the run continues.
				host.Com.RunAction("actNoSuchAction", "");
			}
			catch (Exception e)
			{
				Console.WriteLine("RunAction actNoSuchAction: " + e.GetType().Name);
			}

			IDataRecord customer = host.Com.CreateDataRecord("Customer");
			customer.AddField(customer.CreateField("Name", FieldType.String));
			customer.AddField(customer.CreateField("Status", FieldType.String));
			customer.AddField(customer.CreateField("Calls", FieldType.Integer));
			customer.AddField(customer.CreateField("Since", FieldType.DateTime));
			// Operands are evaluated left to right, so Status is read after NewRecord returns.
			Console.WriteLine("NewRecord: " + host.Com.NewRecord(customer, "") + ", status " + customer.FindField("Status").AsString);
			Console.WriteLine("BeforePost without a name: " + host.Com.BeforePost(customer, ""));
			customer.FindField("Name").AsString = "Ann Smith";
			customer.FindField("Calls").AsInteger = 3;
			customer.FindField("Since").AsDateTime = new DateTime(2024, 5, 3);
			Console.WriteLine("BeforePost: " + host.Com.BeforePost(customer, ""));
			// Only the second call carries confirm=yes, which ConfirmedDelete requires.
			Console.WriteLine("BeforeDelete, confirm=no: " + host.Com.BeforeDelete(customer, "confirm=no"));
			Console.WriteLine("BeforeDelete, confirm=yes: " + host.Com.BeforeDelete(customer, "confirm=yes"));
			Console.WriteLine("FormatDataset: " + host.Com.FormatDataset("Dear $name, $calls calls since $since (status $status).", customer));

			// The "control.property" key lets ExampleHost's GetControlProperty handler answer a
			// read of edtName's Text from this entry.
			host.Controls["edtName.Text"] = "Ann Smith";
			host.Com.ScreenChanged("Customer");
			// The indexer throws KeyNotFoundException if no SetControlProperty event stored
			// lblGreeting's Caption during ScreenChanged.
			Console.WriteLine("ScreenChanged Customer: lblGreeting.Caption = " + host.Controls["lblGreeting.Caption"]);

			string report = Path.Combine(dir, Setting("Report"));
			IEmail mail = host.Com.CreateEmail();
			mail.From = new Address(Setting("MailFrom"), "Client example");
			mail.To.Add(Setting("MailTo"), "Ann Smith");
			mail.CC.Add(Setting("MailCc"), null);
			mail.BCC.Add(Setting("MailBcc"), null);
			mail.Subject = "Your calls";
			mail.TextBody = host.Com.FormatDataset("Dear $name, you logged $calls calls.", customer);
			mail.HtmlBody = "<p>" + mail.TextBody + "</p>";
			// The report part is given a path, while the note part below is given bytes made in
			// memory.
			mail.Parts.Add("calls.rpt", report, "text/plain", report);
			mail.Parts.Add("note.txt", null, "text/plain", Encoding.UTF8.GetBytes("A note made in memory."));
			Console.WriteLine("SendEmail: " + host.Com.SendEmail(mail));

			SearchMessage selections = new SearchMessage();
			selections.Values["customer"] = "Ann Smith";
			selections.Values["status"] = "open";
			Console.WriteLine("RunReport " + report + " with " + selections.Text.Replace("\n", ", "));
			host.Com.RunReport(report, selections.ToString());
			// Exit code 1 means RunReport left no open form to show.
			if (Application.OpenForms.Count == 0)
				return 1;
			Form viewer = Application.OpenForms[0];
			viewer.ClientSize = new System.Drawing.Size(720, 440);
			if (args.Length > 0)
			{
				Timer timer = new Timer();
				// Seconds become milliseconds, so "30" gives 30000. This Windows Forms timer ticks
				// on the UI thread once Application.Run pumps messages.
				timer.Interval = int.Parse(args[0]) * 1000;
				timer.Tick += delegate { viewer.Close(); };
				timer.Start();
			}
			// Blocks until the viewer closes, by hand or by the timer.
			Application.Run(viewer);
			return 0;
		}

		private static string Setting(string name)
		{
			return ConfigurationManager.AppSettings[name];
		}
	}
}
