/*
 * Stand-in written for this build from the callers: replaces the DotNetOpenMail library's
 * EmailMessage, handing the work to MimeKit and MailKit. Send builds a MimeMessage (the text and/or
 * HTML body, as alternatives when both are set, then each attachment as a base64 part with its file
 * name, content type and content id) and sends it with MailKit's SmtpClient, without TLS, logging in
 * only when the server has an SmtpAuthToken. Failures are thrown, not reported by the return value.
 */
using System.Collections.Generic;
using System.IO;
using MailKit.Net.Smtp;
using MailKit.Security;
using MimeKit;

namespace DotNetOpenMail
{
	public class EmailMessage
	{
		private readonly List<EmailAddress> m_toAddresses = new List<EmailAddress>();
		private readonly List<EmailAddress> m_ccAddresses = new List<EmailAddress>();
		private readonly List<EmailAddress> m_bccAddresses = new List<EmailAddress>();
		private readonly List<FileAttachment> m_attachments = new List<FileAttachment>();
		private EmailAddress m_fromAddress;
		private string m_subject;
		private TextAttachment m_textPart;
		private HtmlAttachment m_htmlPart;

		public List<EmailAddress> ToAddresses
		{
			get { return m_toAddresses; }
		}

		public List<EmailAddress> CcAddresses
		{
			get { return m_ccAddresses; }
		}

		public List<EmailAddress> BccAddresses
		{
			get { return m_bccAddresses; }
		}

		public EmailAddress FromAddress
		{
			get { return m_fromAddress; }
			set { m_fromAddress = value; }
		}

		public string Subject
		{
			get { return m_subject; }
			set { m_subject = value; }
		}

		public TextAttachment TextPart
		{
			get { return m_textPart; }
			set { m_textPart = value; }
		}

		public HtmlAttachment HtmlPart
		{
			get { return m_htmlPart; }
			set { m_htmlPart = value; }
		}

		public void AddMixedAttachment(FileAttachment attachment)
		{
			m_attachments.Add(attachment);
		}

		/// <summary>
		/// Returns true once the server has accepted the message.
		/// </summary>
		public bool Send(SmtpServer server)
		{
			MimeMessage message = new MimeMessage();
			AddAddresses(message.To, m_toAddresses);
			AddAddresses(message.Cc, m_ccAddresses);
			AddAddresses(message.Bcc, m_bccAddresses);
			if (m_fromAddress != null)
				AddAddresses(message.From, new EmailAddress[] { m_fromAddress });
			message.Subject = m_subject ?? "";
			message.Body = BuildBody();

			using (SmtpClient client = new SmtpClient())
			{
				if (!string.IsNullOrEmpty(server.HeloHost))
					client.LocalDomain = server.HeloHost;
				client.Connect(server.Host, server.Port, SecureSocketOptions.None);
				if (server.SmtpAuthToken != null)
					client.Authenticate(server.SmtpAuthToken.UserName ?? "", server.SmtpAuthToken.Password ?? "");
				client.Send(message);
				client.Disconnect(true);
			}
			return true;
		}

		private static void AddAddresses(InternetAddressList list, IEnumerable<EmailAddress> addresses)
		{
			foreach (EmailAddress a in addresses)
				list.Add(new MailboxAddress(a.Name ?? "", a.Email));
		}

		/// <summary>
		/// A message with neither text nor HTML gets an empty text body.
		/// </summary>
		private MimeEntity BuildBody()
		{
			MimeEntity body;
			MimeKit.TextPart text = m_textPart == null ? null : new MimeKit.TextPart("plain") { Text = m_textPart.Contents ?? "" };
			MimeKit.TextPart html = m_htmlPart == null ? null : new MimeKit.TextPart("html") { Text = m_htmlPart.Contents ?? "" };
			if (text != null && html != null)
				body = new MultipartAlternative { text, html };
			else
				body = html ?? text ?? new MimeKit.TextPart("plain") { Text = "" };
			if (m_attachments.Count == 0)
				return body;

			Multipart mixed = new Multipart("mixed") { body };
			foreach (FileAttachment fa in m_attachments)
			{
				ContentType type;
				if (!ContentType.TryParse(fa.ContentType ?? "", out type))
					type = new ContentType("application", "octet-stream");
				MimePart part = new MimePart(type);
				part.Content = new MimeContent(new MemoryStream(fa.Contents ?? new byte[0]));
				part.ContentDisposition = new ContentDisposition(ContentDisposition.Attachment);
				part.FileName = fa.FileName;
				// Base64 is the only encoding the callers ask for.
				part.ContentTransferEncoding = ContentEncoding.Base64;
				if (!string.IsNullOrEmpty(fa.ContentId))
					part.ContentId = fa.ContentId;
				mixed.Add(part);
			}
			return mixed;
		}
	}
}
