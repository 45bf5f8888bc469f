/*
 * Runs 009's three fetcher types and two sender types against the test POP3 and SMTP servers, then
 * checks a templated mail end to end. For a fetcher, each test calls Setup, Connect, then
 * NextMessage and DeleteCurrent for each mail, and finally Close. Mails are read back in the order
 * they were dropped, and the fetcher reports the end of the mailbox with null. Senders are checked
 * by reading back the messages delivered to a fresh address, which are expected in the order they
 * were sent.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using MimeKit;
using RALDEMEX.Ulysses.U5.Mailing;
using RALDEMEX.Ulysses.U5.Mailing.Impl;
using RALDEMEX.Ulysses.U5.Mailing.Impl.OpenMail;
using RALDEMEX.Ulysses.U5.Templating;
using Xunit;
using static RALDEMEX.Ulysses.MailListener.Tests.Servers;
using MailMessage = RALDEMEX.Ulysses.U5.Mailing.MailMessage;

namespace RALDEMEX.Ulysses.MailListener.Tests
{
	/// <summary>009's fetchers and senders against the POP3 and SMTP servers.</summary>
	[Collection("mail servers")]
	public class FetcherSenderTests
	{
		/// <summary>
		/// The same body runs once for each fetcher type, given as InlineData.
		/// </summary>
		[Theory]
		[InlineData(typeof(OpenPopMailFetcher))]
		[InlineData(typeof(OpenPopMailFetcher2))]
		[InlineData(typeof(LesnikowskiFetcher))]
		public void FetcherReadsParsesAndDeletes(Type fetcherType)
		{
			// The test expects exactly two messages and then null, so any mail left in faxes by
			// earlier tests would break the count.
			Empty("faxes");
			MimeMessage text = Mail("a@example.com", "faxes@example.com", "With file", null);
			text.From[0].Name = "Ann Smith";
			text.Cc.Add(new MailboxAddress("Carl", "carl@example.com"));
			BodyBuilder body = new BodyBuilder { TextBody = "See file." };
			// The file name ends in .bin, but the declared type is application/pdf; the assert
			// below expects the declared type to come through.
			body.Attachments.Add("data.bin", new byte[] { 7, 8, 9 }, new ContentType("application", "pdf"));
			text.Body = body.ToMessageBody();
			Drop("faxes", text);
			MimeMessage html = Mail("b@example.com", "faxes@example.com", "Html only", null);
			// A lone HTML part with no text alternative; only HtmlBody is checked for this
			// message, with Contains.
			html.Body = new TextPart("html") { Text = "<p>Hi</p>" };
			Drop("faxes", html);

			IMailFetcher fetcher = (IMailFetcher)Activator.CreateInstance(fetcherType);
			fetcher.Setup(Host, "faxes", Password, Pop3Port);
			fetcher.Connect();
			IMailMessage first = fetcher.NextMessage();
			fetcher.DeleteCurrent();
			IMailMessage second = fetcher.NextMessage();
			fetcher.DeleteCurrent();
			// A third NextMessage must return null once both messages have been read.
			Assert.Null(fetcher.NextMessage());
			fetcher.Close();

			Assert.Equal("With file", first.Subject);
			Assert.Equal("a@example.com", first.Sender.Email);
			Assert.Equal("Ann Smith", first.Sender.Name.Trim());
			Assert.Equal("faxes@example.com", first.ToAddresses[0].Email);
			Assert.Equal("See file.", first.TextBody.Trim());
			MailAttachment attachment = first.Attachments.Single();
			Assert.Equal(new byte[] { 7, 8, 9 }, attachment.Data);
			Assert.Equal("data.bin", attachment.Name);
			Assert.Equal("application/pdf", attachment.ContentType);
			Assert.Contains("<p>Hi</p>", second.HtmlBody);
			// Checked after Close, so the two deletions must have reached the server by the time
			// the session ends.
			Assert.Equal(0, Waiting("faxes"));
		}

		[Theory]
		[InlineData(typeof(OpenMailSender))]
		[InlineData(typeof(LesnikowskiSender))]
		public void SenderDeliversMessagesAndPlainMails(Type senderType)
		{
			string to = Unique("to") + "@example.com";
			IMailSender sender = (IMailSender)Activator.CreateInstance(senderType);
			// Only the host and SMTP port are given; the remaining arguments are null or false.
			sender.Setup(Host, null, null, SmtpPort, false, null);

			MailMessage message = new MailMessage();
			message.Subject = "Message";
			message.Sender = new RALDEMEX.Ulysses.U5.Mailing.MailAddress("Help Desk", "helpdesk@example.com");
			message.ToAddresses.Add(new RALDEMEX.Ulysses.U5.Mailing.MailAddress("Bob", to));
			message.CcAddresses.Add(new RALDEMEX.Ulysses.U5.Mailing.MailAddress("cc@example.com"));
			message.TextBody = "text";
			message.HtmlBody = "<b>html</b>";
			message.Attachments.Add(new MailAttachment { Name = "a.bin", ContentType = "application/octet-stream", Data = new byte[] { 1, 2 } });
			Assert.True(sender.SendMail(message));
			// The overload that takes separate values: the subject, the recipient, a CC list and
			// the text body are each checked below.
			Assert.True(sender.SendMail("Plain", to, "helpdesk@example.com", new[] { "cc2@example.com" }, null, "just text", null));

			List<MimeMessage> sent = SentTo(to);
			// The two mails are expected in the order they were sent.
			Assert.Equal(new[] { "Message", "Plain" }, sent.Select(m => m.Subject).ToArray());
			Assert.Equal("Help Desk", sent[0].From.Mailboxes.Single().Name);
			Assert.Equal("cc@example.com", sent[0].Cc.Mailboxes.Single().Address);
			Assert.Equal("<b>html</b>", sent[0].HtmlBody.Trim());
			// The attachment's content is opened as a stream and read to the end with
			// ReadAllBytes.
			Assert.Equal(new byte[] { 1, 2 }, ((MimePart)sent[0].Attachments.Single()).Content.Open().ReadAllBytes());
			Assert.Equal("just text", sent[1].TextBody.Trim());
			Assert.Equal("cc2@example.com", sent[1].Cc.Mailboxes.Single().Address);
		}

		[Fact]
		public void TemplatedMailIsEvaluatedAndSent()
		{
			string to = Unique("t") + "@example.com";
			// The "$message.Email" and "$message.Name" references resolve through the "message"
			// key of the values dictionary, for example giving "Hello Eve".
			MailTemplate template = new MailTemplate { From = "helpdesk@example.com", To = "$message.Email", Subject = "Hello $message.Name", Body = "Request from $message.Name" };
			// This sender is set up through its Server and Port properties rather than Setup.
			IMailSender sender = new OpenMailSender { Server = Host, Port = SmtpPort };
			Dictionary<string, object> values = new Dictionary<string, object> { { "message", new Dictionary<string, object> { { "Email", to }, { "Name", "Eve" } } } };

			Assert.True(TemplateProcessor.SendTemplatedMail(template, sender, values));

			MimeMessage sent = SentTo(to).Single();
			Assert.Equal("Hello Eve", sent.Subject);
			Assert.Equal("Request from Eve", sent.TextBody.Trim());
		}
	}

	internal static class StreamExtensions
	{
		/// <summary>
		/// Copies from the stream's current position to its end and returns the bytes as a new
		/// array.
		/// </summary>
		public static byte[] ReadAllBytes(this Stream stream)
		{
			MemoryStream copy = new MemoryStream();
			stream.CopyTo(copy);
			return copy.ToArray();
		}
	}
}
