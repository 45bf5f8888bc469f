using System.Linq;
using RALDEMEX.Ulysses5.DataModel;
using Xunit;
using static RALDEMEX.Ulysses.MailListener.Tests.Servers;

namespace RALDEMEX.Ulysses.MailListener.Tests
{
	/// <summary>WelderiaFaxReceipts as the faxes mailbox's processor.</summary>
	[Collection("mail servers")]
	public class FaxReceiptTests
	{
		/// <summary>
		/// Saves a user with the given email and a note for that user on work order 42; receipt
		/// subjects point at this note's id.
		/// </summary>
		private static Note SentFax(string userEmail)
		{
			Username user = Save(new Username { UsernameName = Unique("u"), Email = userEmail });
			return Save(new Note { Screen = "WORK_ORDER", ShortDescription = "Fax sent", WorkOrderId = 42, UsernameId = user.UsernameId });
		}

		[Fact]
		public void ReceiptsBecomeNotesAndGoToTheNotesUser()
		{
			string userEmail = Unique("staff") + "@example.com";
			Note fax = SentFax(userEmail);
			Drop("faxes", Mail("fax@example.com", "faxes@example.com", "Fax delivered Re: ReceiptId:" + fax.NoteId, "Delivered."));
			Drop("faxes", Mail("fax@example.com", "faxes@example.com", "Unsuccessful fax transmission Re: ReceiptId:" + fax.NoteId, "Busy."));

			RunListener();

			// Every SentFax call uses work order 42, so the notes are narrowed to this fax's user
			// and the fax note itself is left out; sorting by type fixes the order the asserts
			// rely on.
			Note[] receipts = Find<Note>("WorkOrderId", (Nullables.NullableInt32)42).Where(n => n.UsernameId == fax.UsernameId && n.NoteId != fax.NoteId).OrderBy(n => n.NotesTypeId.Value).ToArray();
			// receipts[0], the one with type 2, holds "Delivered.", so a delivered receipt is
			// expected as type 2 and an unsuccessful one as type 3.
			Assert.Equal(new[] { 2, 3 }, receipts.Select(n => n.NotesTypeId.Value).ToArray());
			Assert.Equal("Delivered.", receipts[0].NoteContent.Trim());
			// Only the unsuccessful receipt's forwarded subject gets the "Fax receipt: " prefix;
			// the delivered one keeps its subject as sent.
			Assert.Equal(new[] { "Fax delivered Re: ReceiptId:" + fax.NoteId, "Fax receipt: Unsuccessful fax transmission Re: ReceiptId:" + fax.NoteId },
				SentTo(userEmail).Select(m => m.Subject).OrderBy(m => m).ToArray());
		}

		[Fact]
		public void ReceiptForMissingNoteOrWithoutIdGoesToAdministrator()
		{
			// 99999999 is expected to match no note, and the second subject has no "ReceiptId:" at
			// all.
			string subject = Unique("Fax ") + " Re: ReceiptId:99999999", noId = Unique("Fax ") + " Re: delivered";
			Drop("faxes", Mail("fax@example.com", "faxes@example.com", subject, "?"));
			Drop("faxes", Mail("fax@example.com", "faxes@example.com", noId, "?"));

			RunListener();

			string[] forwarded = SentTo("admin@example.com").Select(m => m.Subject).ToArray();
			Assert.Contains("[Ulysses Forward] Fax receipt: " + subject, forwarded);
			Assert.Contains("[Ulysses Forward] Fax receipt: " + noId, forwarded);
			// Both unmatched receipts must still be taken out of the mailbox.
			Assert.Equal(0, Waiting("faxes"));
		}
	}
}
