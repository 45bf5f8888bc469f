/*
 * Stand-in written for this build from the callers: replaces OpenPOP's MIME parser classes Message
 * and Attachment. MimeKit parses the raw message. TO, CC and BCC give bare addresses; the body is
 * the text part when the mail has one, else the HTML part (HTML tells which); every other leaf
 * part that is an attachment or not text becomes an Attachment with its decoded bytes.
 */
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Text;
using MimeKit;

namespace OpenPOP.MIMEParser
{
	public class Message
	{
		private string m_subject;
		private string m_from;
		private string m_fromEmail;
		private string[] m_to;
		private string[] m_cc;
		private string[] m_bcc;
		private List<string> m_messageBody = new List<string>();
		private bool m_html;
		private ArrayList m_attachments = new ArrayList();
		private string m_rawMessage;

		public Message(byte[] raw)
		{
			// ISO-8859-1 maps every byte to one char, so the text gives back the exact bytes.
			m_rawMessage = Encoding.GetEncoding(28591).GetString(raw);
			MimeMessage msg = MimeMessage.Load(new MemoryStream(raw));
			m_subject = msg.Subject;
			foreach (MailboxAddress from in msg.From.Mailboxes)
			{
				m_from = from.Name;
				m_fromEmail = from.Address;
				break;
			}
			m_to = Addresses(msg.To);
			m_cc = Addresses(msg.Cc);
			m_bcc = Addresses(msg.Bcc);
			m_html = msg.TextBody == null && msg.HtmlBody != null;
			if (m_html)
				m_messageBody.Add(msg.HtmlBody);
			else if (msg.TextBody != null)
				m_messageBody.Add(msg.TextBody);
			foreach (MimeEntity part in msg.BodyParts)
			{
				if (part.IsAttachment || !(part is TextPart))
					m_attachments.Add(new Attachment(part));
			}
		}

		private static string[] Addresses(InternetAddressList list)
		{
			List<string> addresses = new List<string>();
			foreach (MailboxAddress m in list.Mailboxes)
				addresses.Add(m.Address);
			return addresses.ToArray();
		}

		public string Subject
		{
			get { return m_subject; }
		}

		/// <summary>The sender's display name.</summary>
		public string From
		{
			get { return m_from; }
		}

		public string FromEmail
		{
			get { return m_fromEmail; }
		}

		public string[] TO
		{
			get { return m_to; }
		}

		public string[] CC
		{
			get { return m_cc; }
		}

		public string[] BCC
		{
			get { return m_bcc; }
		}

		public List<string> MessageBody
		{
			get { return m_messageBody; }
		}

		public bool HTML
		{
			get { return m_html; }
		}

		public ArrayList Attachments
		{
			get { return m_attachments; }
		}

		public string RawMessage
		{
			get { return m_rawMessage; }
		}
	}

	public class Attachment
	{
		private string m_contentType;
		private string m_contentFileName;
		private byte[] m_decodedAttachment;

		public Attachment(MimeEntity part)
		{
			m_contentType = part.ContentType.MimeType;
			m_contentFileName = part.ContentDisposition != null ? part.ContentDisposition.FileName : null;
			if (m_contentFileName == null)
				m_contentFileName = part.ContentType.Name;
			MemoryStream data = new MemoryStream();
			if (part is MessagePart)
				((MessagePart)part).Message.WriteTo(data);
			else if (((MimePart)part).Content != null)
				((MimePart)part).Content.DecodeTo(data);
			m_decodedAttachment = data.ToArray();
		}

		/// <summary>The media type, such as image/png.</summary>
		public string ContentType
		{
			get { return m_contentType; }
		}

		public string ContentFileName
		{
			get { return m_contentFileName; }
		}

		public byte[] DecodedAttachment
		{
			get { return m_decodedAttachment; }
		}
	}
}
