/*
 * Runs mail pipelines end to end through the host against real POP3 and SMTP servers, then checks
 * what the SMTP server received. Each test builds its Windsor component XML from the Service,
 * queue and helper fragments. The tests share mailboxes, so some empty the "services" box first
 * and use Servers.Unique values to pick out their own messages.
 */
using System.IO;
using System.Linq;
using System.Threading;
using MimeKit;
using RALDEMEX.Ulysses.MailListener.Tests;
using RALDEMEX.Ulysses5.DataModel;
using RALDEMEX.Ulysses5.Services.Design.Model;
using Xunit;

namespace RALDEMEX.Ulysses5.Services.Host.Tests
{
	/// <summary>The mail pipeline of ServicesHost/examples/mail.xml, run by the host against the POP3 and SMTP servers.</summary>
	[Collection("mail servers")]
	public class MailPipelineTests
	{
		private const string Service = "service='RALDEMEX.Ulysses5.Services.Components.IServiceComponent, RALDEMEX.Ulysses5.Services'";
		/// <summary>
		/// .NET assembly-qualified name of a closed generic type: `1 is the arity and the doubled
		/// brackets hold the qualified type argument.
		/// </summary>
		private const string EmailQueue = "RALDEMEX.Ulysses5.Services.Queuing.Impl.Generics.SimpleQueue`1[[RALDEMEX.Ulysses5.Mailing.Common.SimpleEmail, RALDEMEX.Ulysses5.Mailing]], RALDEMEX.Ulysses5.Services";
		private const string RowQueue = "RALDEMEX.Ulysses5.Services.Queuing.Impl.Generics.SimpleQueue`1[[System.Collections.Generic.IDictionary`2[[System.String, mscorlib],[System.Object, mscorlib]], mscorlib]], RALDEMEX.Ulysses5.Services";

		/// <summary>
		/// Returns two components: the SMTP service, and the email queue it reads from under the id
		/// given in queue, so ${queue} resolves to that queue.
		/// </summary>
		private static string Smtp(string queue)
		{
			return "<component id='smtp' type='RALDEMEX.Ulysses5.Mailing.Smtp.SmtpService, RALDEMEX.Ulysses5.Mailing' " + Service + "><parameters>" +
				"<Queue>${" + queue + "}</Queue><Server>$HOST</Server><Port>$SMTP_PORT</Port></parameters></component>" +
				"<component id='" + queue + "' type='" + EmailQueue + "' />";
		}

		/// <summary>
		/// Inserts to, subject and body verbatim, so placeholders such as $email.Subject or
		/// $Data.EMAIL pass through unchanged.
		/// </summary>
		private static string Template(string id, string to, string subject, string body)
		{
			return "<component id='" + id + "' type='RALDEMEX.Ulysses5.Mailing.Processing.MailTemplate, RALDEMEX.Ulysses5.Mailing'><parameters>" +
				"<From>services@example.com</From><To>" + to + "</To><Subject>" + subject + "</Subject><Body>" + body + "</Body></parameters></component>";
		}

		/// <summary>POP3 mailbox "services" -> queue -> forwarder (template) -> queue -> SMTP.</summary>
		private static readonly string Forwarding = "<components>" +
			"<component id='ticker' type='RALDEMEX.Ulysses5.Services.Scheduling.PeriodicTicker, RALDEMEX.Ulysses5.Services' " + Service + "><parameters><Period>500</Period></parameters></component>" +
			"<component id='pop3' type='RALDEMEX.Ulysses5.Mailing.Pop3.Pop3Service, RALDEMEX.Ulysses5.Mailing' " + Service + "><parameters>" +
			"<Ticker>${ticker}</Ticker><Queue>${incoming}</Queue><Server>$HOST</Server><Port>$POP3_PORT</Port><User>services</User><Password>$MAILBOX_PASSWORD</Password></parameters></component>" +
			"<component id='incoming' type='" + EmailQueue + "' />" +
			"<component id='forwarder' type='RALDEMEX.Ulysses5.Mailing.Processing.MailForwarder, RALDEMEX.Ulysses5.Mailing' " + Service + "><parameters>" +
			"<SourceQueue>${incoming}</SourceQueue><DestinationQueue>${outgoing}</DestinationQueue><ForwardingTemplate>${template}</ForwardingTemplate></parameters></component>" +
			Template("template", "support@example.com", "Fwd: $email.Subject", "From $email.Sender.Email: $email.TextBody") +
			Smtp("outgoing") + "</components>";

		[Fact]
		public void HostForwardsFetchedMailWhileRunningAndStopsAfterwards()
		{
			// Empties the box so the later Waiting count of 0 covers only this test's mail.
			Servers.Empty("services");
			string subject = Servers.Unique("Hello ");
			Servers.Drop("services", Servers.Mail("Bob Jones <bob@nowhere.example>", "services@example.com", subject, "Please call me."));

			// Host.Run only returns after the run, so the later checks see the pipeline already
			// stopped.
			string output = Host.Run(Forwarding, 3);

			Assert.Contains("Started: ticker, pop3, forwarder, smtp", output);
			// Single throws on no match or on more than one, which also checks that the message
			// was forwarded just once.
			MimeMessage forwarded = Servers.SentTo("support@example.com").Single(m => m.Subject == "Fwd: " + subject);
			// The template uses $email.Sender.Email, so only the address is kept and the display
			// name "Bob Jones" is dropped.
			Assert.Equal("From bob@nowhere.example: Please call me.", forwarded.TextBody.Trim());
			// Zero waiting shows the POP3 service took the message out of the mailbox.
			Assert.Equal(0, Servers.Waiting("services"));

			// stopped: the ticker no longer drives the POP3 service
			Servers.Drop("services", Servers.Mail("bob@nowhere.example", "services@example.com", subject, "Late."));
			// 1500 ms is three ticker periods of 500 ms.
			Thread.Sleep(1500);
			Assert.Equal(1, Servers.Waiting("services"));
			// Leaves the shared box empty for the other tests in the "mail servers" collection.
			Servers.Empty("services");
		}

		[Fact]
		public void ObjectMailerMailsEachRowOfTheRowProvider()
		{
			// A unique address makes the SQL WHERE match only this contact and lets Single find
			// the mail.
			string email = Servers.Unique("ann") + "@nowhere.example";
			Contact ann = new Contact();
			ann.Firstname = "Ann";
			ann.Email = email;
			Servers.Save(ann);

			// Each row arrives as a dictionary keyed by the selected column names, which the
			// template reads as $Data.EMAIL, $Data.CONTACT_ID and $Data.FIRSTNAME.
			Host.Run("<components>" +
				"<component id='ticker' type='RALDEMEX.Ulysses5.Services.Scheduling.PeriodicTicker, RALDEMEX.Ulysses5.Services' " + Service + "><parameters><Period>60000</Period></parameters></component>" +
				"<component id='rows' type='RALDEMEX.Ulysses5.Services.Data.Import.RowProvider, RALDEMEX.Ulysses5.Services.Data' " + Service + "><parameters>" +
				"<Ticker>${ticker}</Ticker><Queue>${contacts}</Queue><Provider>FirebirdSql.Data.FirebirdClient</Provider>" +
				"<ConnectionString>DataSource=$HOST;Port=$FB_PORT;Database=$DB_FILE;User=$DB_USER;Password=$DB_PASSWORD</ConnectionString>" +
				"<Sql>SELECT CONTACT_ID, FIRSTNAME, EMAIL FROM CONTACT WHERE EMAIL = '" + email + "'</Sql></parameters></component>" +
				"<component id='contacts' type='" + RowQueue + "' />" +
				"<component id='mailer' type='RALDEMEX.Ulysses5.Mailing.Processing.ObjectMailer`1[[System.Collections.Generic.IDictionary`2[[System.String, mscorlib],[System.Object, mscorlib]], mscorlib]], RALDEMEX.Ulysses5.Mailing' " + Service + "><parameters>" +
				"<ObjectQueue>${contacts}</ObjectQueue><DestinationQueue>${outgoing}</DestinationQueue><EmailTemplate>${template}</EmailTemplate></parameters></component>" +
				Template("template", "$Data.EMAIL", "Contact #$Data.CONTACT_ID", "Dear $Data.FIRSTNAME") +
				Smtp("outgoing") + "</components>", 3);

			MimeMessage sent = Servers.SentTo(email).Single();
			// ann.ContactId is read after Save, so the subject must carry the id of the stored
			// row.
			Assert.Equal("Contact #" + ann.ContactId, sent.Subject);
			Assert.Equal("Dear Ann", sent.TextBody.Trim());
		}

		[Fact]
		public void AFileSavedByTheServicesDesignerRunsTheSamePipeline()
		{
			Servers.Empty("services");
			string subject = Servers.Unique("Designed ");
			Servers.Drop("services", Servers.Mail("bob@nowhere.example", "services@example.com", subject, "Saved by the designer."));
			string file = Path.GetTempFileName();
			// Wraps the Forwarding pipeline in a configuration root so that ServiceModel can load
			// it as a designer file.
			File.WriteAllText(file, "<configuration>" + Host.WithSettings(Forwarding) + "</configuration>");
			ServiceModel model = new ServiceModel();
			model.LoadFromFile(file);
			// The designer model writes the loaded pipeline back out as Windsor XML.
			string saved = model.ToWindsorConfig();

			// Host.Run takes a components fragment, so the output is cut from <components> onward
			// and its closing configuration tag is removed.
			Host.Run(saved.Substring(saved.IndexOf("<components>")).Replace("</configuration>", ""), 3);
			MimeMessage forwarded = Servers.SentTo("support@example.com").Single(m => m.Subject == "Fwd: " + subject);
			Assert.Equal("From bob@nowhere.example: Saved by the designer.", forwarded.TextBody.Trim());
		}
	}
}
