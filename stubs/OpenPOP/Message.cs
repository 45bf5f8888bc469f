/*
 * Stand-in written for this build from the callers: replaces OpenPOP's MIME parser classes Message
 * and Attachment. MimeKit parses the raw message. TO, CC and BCC give bare addresses; the body is
 * the text part when the mail has one, else the HTML part (HTML tells which); every other leaf
 * part that is an attachment or not text becomes an Attachment with its decoded bytes.
 */
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using MimeKit;

namespace OpenPOP.MIMEParser
{
	public class Message
	{
		public Message(byte[] raw)
		{
			// ISO-8859-1 maps every byte to one char, so the text gives back the exact bytes.
			RawMessage = Encoding.GetEncoding(28591).GetString(raw);
			MimeMessage msg = MimeMessage.Load(new MemoryStream(raw));
			Subject = msg.Subject;
			foreach (MailboxAddress from in msg.From.Mailboxes)
			{
				From = from.Name;
				FromEmail = from.Address;
				break;
			}
			TO = msg.To.Mailboxes.Select(m => m.Address).ToArray();
			CC = msg.Cc.Mailboxes.Select(m => m.Address).ToArray();
			BCC = msg.Bcc.Mailboxes.Select(m => m.Address).ToArray();
			MessageBody = new List<string>();
			HTML = msg.TextBody == null && msg.HtmlBody != null;
			if (HTML)
				MessageBody.Add(msg.HtmlBody);
			else if (msg.TextBody != null)
				MessageBody.Add(msg.TextBody);
			Attachments = new ArrayList();
			foreach (MimeEntity part in msg.BodyParts)
			{
				if (part.IsAttachment || !(part is TextPart))
					Attachments.Add(new Attachment(part));
			}
		}

		public string Subject { get; private set; }
		/// <summary>The sender's display name.</summary>
		public string From { get; private set; }
		public string FromEmail { get; private set; }
		public string[] TO { get; private set; }
		public string[] CC { get; private set; }
		public string[] BCC { get; private set; }
		public List<string> MessageBody { get; private set; }
		public bool HTML { get; private set; }
		public ArrayList Attachments { get; private set; }
		public string RawMessage { get; private set; }
	}

	public class Attachment
	{
		public Attachment(MimeEntity part)
		{
			ContentType = part.ContentType.MimeType;
			ContentFileName = part.ContentDisposition != null ? part.ContentDisposition.FileName : null;
			if (ContentFileName == null)
				ContentFileName = part.ContentType.Name;
			MemoryStream data = new MemoryStream();
			if (part is MessagePart)
				((MessagePart)part).Message.WriteTo(data);
			else if (((MimePart)part).Content != null)
				((MimePart)part).Content.DecodeTo(data);
			DecodedAttachment = data.ToArray();
		}

		/// <summary>The media type, such as image/png.</summary>
		public string ContentType { get; private set; }
		public string ContentFileName { get; private set; }
		public byte[] DecodedAttachment { get; private set; }
	}
}
