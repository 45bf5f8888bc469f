/*
 * Checks the webforms mailbox by full listener passes. Form builds the XML body a web form mail
 * carries. Each test drops such mails for a known or unknown contact, then looks for a stored
 * Request, a reply mail, or mails left in the mailbox.
 */
using System.Linq;
using MimeKit;
using RALDEMEX.Ulysses5.DataModel;
using Xunit;
using static RALDEMEX.Ulysses.MailListener.Tests.Servers;

namespace RALDEMEX.Ulysses.MailListener.Tests
{
	/// <summary>PridaRo as the webforms mailbox's processor.</summary>
	[Collection("mail servers")]
	public class WebFormTests
	{
		internal static string Form(string email, string category)
		{
			// email and category are pasted into the XML as they are, so callers pass plain
			// addresses and category names.
			return "<?xml version=\"1.0\" encoding=\"utf-8\"?>\n<form><email>" + email + "</email><phone>0721 000</phone><category>" + category
				+ "</category><description>Quote wanted</description><remarks>Ten units.</remarks></form>";
		}

		[Fact]
		public void FormOfKnownContactLogsRequestWithMappedCategory()
		{
			Contact contact = HelpdeskTests.KnownContact();
			Drop("webforms", Mail("web@example.com", "webforms@example.com", "Form", Form(contact.Email, "Sales")));

			RunListener();

			Request request = Find<Request>("Email", contact.Email).Single();
			// The form's "Sales" category is expected to arrive as category id 2, and a new
			// request is expected to have job status 1.
			Assert.Equal(2, request.CategoryId.Value);
			Assert.Equal("Quote wanted", request.ShortDescription);
			Assert.Equal("0721 000", request.Phone);
			Assert.Equal(1, request.JobstatusId.Value);
			Assert.Equal(0, Waiting("webforms"));
		}

		[Fact]
		public void FormOfUnknownContactIsAnswered()
		{
			string email = Unique("visitor") + "@nowhere.example";
			Drop("webforms", Mail("web@example.com", "webforms@example.com", "Form", Form(email, "Support")));

			RunListener();

			MimeMessage answer = SentTo(email).Single();
			Assert.Equal("Unknown contact: Quote wanted", answer.Subject);
			Assert.Contains("Support, phone 0721 000", answer.TextBody);
			Assert.Empty(Find<Request>("Email", email));
		}

		[Fact]
		public void MailWithoutBodyStopsTheBatchAndStays()
		{
			Contact contact = HelpdeskTests.KnownContact();
			// Mail turns the null text into "", and the body is then replaced by an empty
			// multipart, so this mail has no text part at all.
			MimeMessage empty = Mail("web@example.com", "webforms@example.com", "Empty form", null);
			empty.Body = new Multipart("mixed");
			Drop("webforms", empty);
			Drop("webforms", Mail("web@example.com", "webforms@example.com", "Form", Form(contact.Email, "Sales")));

			RunListener();

			// Both mails stay, and no Request is stored for the valid form, so the empty mail
			// stopped the batch before the form behind it was handled.
			Assert.Equal(2, Waiting("webforms"));
			Assert.Empty(Find<Request>("Email", contact.Email));
			Empty("webforms");
		}
	}
}
