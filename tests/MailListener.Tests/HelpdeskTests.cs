/*
 * Checks how the helpdesk mailbox is handled by the listener. Mail from a known contact becomes
 * one request tied to that contact and its customer. The request's attachment is written to a
 * file, and the sender gets a "[Request #id]" reply. A reply that quotes a request id adds a note
 * and moves the request to status 2, while an unknown id gets a "not found" answer. An unknown
 * sender gets an "Unknown contact" mail and no request is saved, unless the sender's domain
 * matches a customer's web address. A request whose attachment cannot be written is not saved, and
 * its mail stays in the mailbox.
 */
using System.IO;
using System.Linq;
using MimeKit;
using RALDEMEX.Ulysses5.DataModel;
using Xunit;
using static RALDEMEX.Ulysses.MailListener.Tests.Servers;

namespace RALDEMEX.Ulysses.MailListener.Tests
{
	/// <summary>SimpleMailListener as the helpdesk mailbox's processor.</summary>
	[Collection("mail servers")]
	public class HelpdeskTests
	{
		/// <summary>
		/// Saves a customer and a contact under it with its own email address, so that address is
		/// sent from a known contact.
		/// </summary>
		internal static Contact KnownContact()
		{
			Customer customer = Save(new Customer { CustomerName = Unique("Org ") });
			return Save(new Contact { Firstname = "Ada", Surname = "Lovelace", Email = Unique("ada") + "@known.example",
				CustomerId = customer.CustomerId, Organisation = customer.CustomerName, Phone = "555" });
		}

		[Fact]
		public void KnownContactGetsRequestWithAttachmentOnlyOnce()
		{
			Contact contact = KnownContact();
			MimeMessage mail = Mail(contact.Email, "helpdesk@example.com", "Screen flickers", null);
			BodyBuilder body = new BodyBuilder { TextBody = "Since Monday." };
			body.Attachments.Add("screen.png", new byte[] { 1, 2, 3 });
			mail.Body = body.ToMessageBody();
			Drop("helpdesk", mail);

			// The listener runs twice; the Single calls below prove that the second run neither
			// adds a request nor sends a second reply.
			RunListener();
			RunListener();

			Request request = Find<Request>("Email", contact.Email).Single();
			Assert.Equal(contact.ContactId, request.ContactId.Value);
			Assert.Equal(contact.CustomerId, request.CustomerId);
			Assert.Equal("Since Monday.", request.LongDescription.Trim());
			// A new request is expected with status 1 and priority 1; a reply later moves it to
			// status 2.
			Assert.Equal(1, request.JobstatusId.Value);
			Assert.Equal(1, request.PriorityId.Value);
			OleLink link = Find<OleLink>("RequestId", (Nullables.NullableInt32)request.RequestId).Single();
			// The link's FilePK names the file that was written, and that file must hold the
			// attachment's bytes.
			Assert.Equal(new byte[] { 1, 2, 3 }, File.ReadAllBytes(link.FilePK.FileName));
			Assert.Equal("[Request #" + request.RequestId + "] Screen flickers", SentTo(contact.Email).Single().Subject);
			Assert.Equal(0, Waiting("helpdesk"));
		}

		[Fact]
		public void RequestWhoseAttachmentCannotBeWrittenIsNotSaved()
		{
			Contact contact = KnownContact();
			MimeMessage mail = Mail(contact.Email, "helpdesk@example.com", "Long name", null);
			BodyBuilder body = new BodyBuilder { TextBody = "See attached." };
			// A 300-character name is longer than the 255 characters most file systems allow in a
			// single name, so writing the attachment is expected to fail.
			body.Attachments.Add(new string('x', 300) + ".txt", new byte[] { 1 });
			mail.Body = body.ToMessageBody();
			Drop("helpdesk", mail);
			// the web form's request is saved later in the same pass, through the same session
			Drop("webforms", Mail("web@example.com", "webforms@example.com", "Form", WebFormTests.Form(contact.Email, "Sales")));

			RunListener();

			// The only request for this address is the web form's, so the failed helpdesk request
			// was not saved along with it.
			Assert.Equal("Quote wanted", Find<Request>("Email", contact.Email).Single().ShortDescription);
			// The failed mail stays in the mailbox; Empty then clears it so later tests start
			// clean.
			Assert.Equal(1, Waiting("helpdesk"));
			Empty("helpdesk");
		}

		[Fact]
		public void UnknownAddressOfCustomersDomainLogsRequestForThatCustomer()
		{
			string domain = Unique("d") + ".example";
			Customer customer = Save(new Customer { CustomerName = Unique("Org "), WebAddress = "www." + domain });
			string sender = "grace@" + domain;
			MimeMessage mail = Mail(sender, "helpdesk@example.com", "Need help", "Please call.");
			mail.From.Clear();
			mail.From.Add(new MailboxAddress("Grace Hopper", sender));
			Drop("helpdesk", mail);

			RunListener();

			Request request = Find<Request>("Email", sender).Single();
			Assert.Equal(customer.CustomerId, request.CustomerId.Value);
			// The sender's display name is split into a first name and a surname; no contact id is
			// set, since no contact exists.
			Assert.Equal("Grace", request.ContactFirstname);
			Assert.Equal("Hopper", request.ContactSurname);
			Assert.False(request.ContactId.HasValue);
		}

		[Fact]
		public void UnknownSenderGetsUnknownContactMailAndNoRequest()
		{
			string sender = Unique("stranger") + "@nowhere.example";
			Drop("helpdesk", Mail(sender, "helpdesk@example.com", "Hello", "Who am I?"));

			RunListener();

			// No request may be saved for an unknown sender, and the mail must still leave the
			// mailbox.
			Assert.Empty(Find<Request>("Email", sender));
			Assert.Equal("Unknown contact: Hello", SentTo(sender).Single().Subject);
			Assert.Equal(0, Waiting("helpdesk"));
		}

		[Fact]
		public void ReplyWithRequestIdAppendsNoteAndUnknownIdIsAnswered()
		{
			Contact contact = KnownContact();
			Drop("helpdesk", Mail(contact.Email, "helpdesk@example.com", "Disk full", "No space."));
			RunListener();
			Request request = Find<Request>("Email", contact.Email).Single();

			// A reply that carries the request's own id, followed by one whose id is expected to
			// match no request.
			Drop("helpdesk", Mail(contact.Email, "helpdesk@example.com", "Re: [Request #" + request.RequestId + "] Disk full", "Still full."));
			Drop("helpdesk", Mail(contact.Email, "helpdesk@example.com", "Re: [Request #999999999] Other", "?"));
			RunListener();

			Note note = Find<Note>("RequestId", (Nullables.NullableInt32)request.RequestId).Single();
			Assert.Contains("Still full.", note.NoteContent);
			Assert.Equal(2, Get<Request>(request.RequestId).JobstatusId.Value);
			// Neither reply may create a new request.
			Assert.Single(Find<Request>("Email", contact.Email));
			// Three mails are expected in this order: the first run's reply, the note confirmation
			// with the note's id, and the answer for the unknown id.
			Assert.Equal(new[] { "[Request #" + request.RequestId + "] Disk full", "[Request #" + request.RequestId + "] Note " + note.NoteId + " added", "Request 999999999 not found" },
				SentTo(contact.Email).Select(m => m.Subject).ToArray());
		}

		[Fact]
		public void KeepMessagesLeavesHandledMailInMailbox()
		{
			string sender = Unique("keep") + "@nowhere.example";
			Drop("helpdesk", Mail(sender, "helpdesk@example.com", "Kept", "x"));

			// With the KeepMessages setting, the mail is still answered but left in the mailbox;
			// Empty removes it afterwards.
			RunListener("KeepMessages", "true");

			Assert.Single(SentTo(sender));
			Assert.Equal(1, Waiting("helpdesk"));
			Empty("helpdesk");
		}
	}
}
