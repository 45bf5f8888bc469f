/*
 * Stand-in written for this build from the callers: replaces Mail.dll's SimpleMailMessage (a mail
 * as addresses, subject, date, text and HTML bodies and attachments), MailBox and SmtpMail. Parse
 * reads a raw mail with MimeKit; CreateMail builds the MimeKit message SmtpMail carries to Smtp.
 * Sender is the Sender header, or else the first From; a mail created with a Sender but no From
 * goes out with the Sender as From.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using MimeKit;

namespace Lesnikowski.Mail
{
	public class SimpleMailMessage
	{
		private List<MimeData> m_attachments = new List<MimeData>();
		private List<MailBox> m_to = new List<MailBox>();
		private List<MailBox> m_cc = new List<MailBox>();
		private List<MailBox> m_bcc = new List<MailBox>();
		private List<MailBox> m_from = new List<MailBox>();
		private MailBox m_sender;
		private string m_subject;
		private DateTime m_date;
		private MimeData m_textData;
		private MimeData m_htmlData;

		public List<MimeData> Attachments
		{
			get { return m_attachments; }
		}

		public List<MailBox> To
		{
			get { return m_to; }
		}

		public List<MailBox> Cc
		{
			get { return m_cc; }
		}

		public List<MailBox> Bcc
		{
			get { return m_bcc; }
		}

		public List<MailBox> From
		{
			get { return m_from; }
		}

		public MailBox Sender
		{
			get { return m_sender; }
			set { m_sender = value; }
		}

		public string Subject
		{
			get { return m_subject; }
			set { m_subject = value; }
		}

		/// <summary>DateTime.MinValue when unset; CreateMail then stamps the current time.</summary>
		public DateTime Date
		{
			get { return m_date; }
			set { m_date = value; }
		}

		/// <summary>The text body as UTF-8 bytes, null without one.</summary>
		public MimeData TextData
		{
			get { return m_textData; }
		}

		/// <summary>The HTML body as UTF-8 bytes, null without one.</summary>
		public MimeData HtmlData
		{
			get { return m_htmlData; }
		}

		public string TextDataString
		{
			get { return m_textData == null ? null : Encoding.UTF8.GetString(m_textData.Data); }
			set { m_textData = Body(value, "plain"); }
		}

		public string HtmlDataString
		{
			get { return m_htmlData == null ? null : Encoding.UTF8.GetString(m_htmlData.Data); }
			set { m_htmlData = Body(value, "html"); }
		}

		private static MimeData Body(string text, string subtype)
		{
			if (text == null)
				return null;
			MimeData data = new MimeData();
			data.ContentType = new ContentType("text", subtype);
			data.ContentDisposition.DispositionName = "inline";
			data.Data = Encoding.UTF8.GetBytes(text);
			return data;
		}

		public static SimpleMailMessage Parse(byte[] raw)
		{
			MimeMessage msg = MimeMessage.Load(new MemoryStream(raw));
			SimpleMailMessage mail = new SimpleMailMessage();
			Copy(msg.From, mail.From);
			Copy(msg.To, mail.To);
			Copy(msg.Cc, mail.Cc);
			Copy(msg.Bcc, mail.Bcc);
			if (msg.Sender != null)
				mail.Sender = new MailBox(msg.Sender.Address, msg.Sender.Name);
			else if (mail.From.Count > 0)
				mail.Sender = mail.From[0];
			mail.Subject = msg.Subject;
			if (msg.Headers.Contains(HeaderId.Date))
				mail.Date = msg.Date.LocalDateTime;
			mail.TextDataString = msg.TextBody;
			mail.HtmlDataString = msg.HtmlBody;
			foreach (MimeEntity part in msg.BodyParts)
			{
				if (part.IsAttachment || !(part is TextPart))
					mail.Attachments.Add(new MimeData(part));
			}
			return mail;
		}

		private static void Copy(InternetAddressList from, List<MailBox> to)
		{
			foreach (MailboxAddress m in from.Mailboxes)
				to.Add(new MailBox(m.Address, m.Name));
		}

		private static void Copy(List<MailBox> from, InternetAddressList to)
		{
			foreach (MailBox m in from)
				to.Add(m.ToAddress());
		}

		public MimeMessage CreateMail()
		{
			MimeMessage msg = new MimeMessage();
			Copy(From, msg.From);
			if (Sender != null && From.Count == 0)
				msg.From.Add(Sender.ToAddress());
			else if (Sender != null)
				msg.Sender = Sender.ToAddress();
			Copy(To, msg.To);
			Copy(Cc, msg.Cc);
			Copy(Bcc, msg.Bcc);
			if (Subject != null)
				msg.Subject = Subject;
			msg.Date = Date == DateTime.MinValue ? DateTimeOffset.Now : new DateTimeOffset(Date);
			BodyBuilder body = new BodyBuilder();
			body.TextBody = TextDataString;
			body.HtmlBody = HtmlDataString;
			foreach (MimeData data in Attachments)
				body.Attachments.Add(data.CreatePart());
			msg.Body = body.ToMessageBody();
			return msg;
		}
	}

	public class MailBox
	{
		private string m_address;
		private string m_name;

		public MailBox(string address, string name)
		{
			m_address = address;
			m_name = name;
		}

		public string Address
		{
			get { return m_address; }
			set { m_address = value; }
		}

		public string Name
		{
			get { return m_name; }
			set { m_name = value; }
		}

		internal MailboxAddress ToAddress()
		{
			return new MailboxAddress(Name, Address);
		}
	}

	/// <summary>
	/// A mail made by SimpleMailMessage.CreateMail, ready for Smtp.SendMessage.
	/// </summary>
	public class SmtpMail
	{
		private MimeMessage m_message;

		public SmtpMail(MimeMessage message)
		{
			m_message = message;
		}

		public MimeMessage Message
		{
			get { return m_message; }
		}
	}
}
