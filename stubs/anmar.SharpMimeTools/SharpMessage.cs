/*
 * Stand-in written for this build from the callers: replaces SharpMimeTools' SharpMessage, a mail
 * parsed from its raw text, with SharpMimeAddress and SharpAttachment. MimeKit parses it. Body is
 * the HTML part when there is one (HasHtmlBody), else the text part; every other leaf part that is
 * an attachment or not text becomes a SharpAttachment holding its decoded content.
 */
using System.Collections.Generic;
using System.IO;
using System.Text;
using MimeKit;
using MimeKit.Utils;

namespace anmar.SharpMimeTools
{
	public class SharpMessage
	{
		private string m_subject;
		private SharpMimeAddress[] m_to;
		private SharpMimeAddress[] m_cc;
		private string m_from;
		private string m_fromAddress;
		private bool m_hasHtmlBody;
		private string m_body;
		private SharpAttachment[] m_attachments;

		public SharpMessage(string message)
		{
			// Text from a POP3 fetch holds one byte per char (ISO-8859-1); other text is taken as UTF-8.
			Encoding bytes = Encoding.GetEncoding(28591);
			foreach (char c in message)
			{
				if (c > '\xff')
				{
					bytes = Encoding.UTF8;
					break;
				}
			}
			MimeMessage msg = MimeMessage.Load(new MemoryStream(bytes.GetBytes(message)));
			m_subject = msg.Subject;
			m_to = Addresses(msg.To);
			m_cc = Addresses(msg.Cc);
			foreach (MailboxAddress from in msg.From.Mailboxes)
			{
				m_from = from.Name;
				m_fromAddress = from.Address;
				break;
			}
			m_hasHtmlBody = msg.HtmlBody != null;
			m_body = m_hasHtmlBody ? msg.HtmlBody : msg.TextBody;
			List<SharpAttachment> attachments = new List<SharpAttachment>();
			foreach (MimeEntity part in msg.BodyParts)
			{
				if (part.IsAttachment || !(part is TextPart))
					attachments.Add(new SharpAttachment(part));
			}
			m_attachments = attachments.ToArray();
		}

		private static SharpMimeAddress[] Addresses(InternetAddressList list)
		{
			List<SharpMimeAddress> addresses = new List<SharpMimeAddress>();
			foreach (MailboxAddress m in list.Mailboxes)
				addresses.Add(new SharpMimeAddress(m.Name, m.Address));
			return addresses.ToArray();
		}

		public string Subject
		{
			get { return m_subject; }
		}

		public SharpMimeAddress[] To
		{
			get { return m_to; }
		}

		public SharpMimeAddress[] Cc
		{
			get { return m_cc; }
		}

		/// <summary>The sender's display name.</summary>
		public string From
		{
			get { return m_from; }
		}

		public string FromAddress
		{
			get { return m_fromAddress; }
		}

		public bool HasHtmlBody
		{
			get { return m_hasHtmlBody; }
		}

		public string Body
		{
			get { return m_body; }
		}

		public SharpAttachment[] Attachments
		{
			get { return m_attachments; }
		}
	}

	public class SharpMimeAddress
	{
		private string m_name;
		private string m_address;

		public SharpMimeAddress(string name, string address)
		{
			m_name = name;
			m_address = address;
		}

		public string Name
		{
			get { return m_name; }
		}

		public string Address
		{
			get { return m_address; }
		}

		/// <summary>
		/// The bare address without a name, else Name&lt;address&gt;, the name quoted when it holds
		/// specials and RFC 2047 encoded when it is not ASCII.
		/// </summary>
		public override string ToString()
		{
			if (string.IsNullOrEmpty(m_name))
				return m_address;
			return Encoding.ASCII.GetString(Rfc2047.EncodePhrase(Encoding.UTF8, m_name)) + "<" + m_address + ">";
		}
	}

	public class SharpAttachment
	{
		private string m_mimeTopLevelMediaType;
		private string m_mimeMediaSubType;
		private string m_name;
		private string m_contentID;
		private Stream m_stream;
		private long m_size;

		public SharpAttachment(MimeEntity part)
		{
			m_mimeTopLevelMediaType = part.ContentType.MediaType;
			m_mimeMediaSubType = part.ContentType.MediaSubtype;
			m_name = part.ContentDisposition != null ? part.ContentDisposition.FileName : null;
			if (m_name == null)
				m_name = part.ContentType.Name;
			m_contentID = part.ContentId;
			MemoryStream data = new MemoryStream();
			if (part is MessagePart)
				((MessagePart)part).Message.WriteTo(data);
			else if (((MimePart)part).Content != null)
				((MimePart)part).Content.DecodeTo(data);
			m_size = data.Length;
			data.Position = 0;
			m_stream = data;
		}

		public string MimeTopLevelMediaType
		{
			get { return m_mimeTopLevelMediaType; }
		}

		public string MimeMediaSubType
		{
			get { return m_mimeMediaSubType; }
		}

		public string Name
		{
			get { return m_name; }
		}

		public string ContentID
		{
			get { return m_contentID; }
		}

		/// <summary>The decoded content, positioned at its start.</summary>
		public Stream Stream
		{
			get { return m_stream; }
		}

		public long Size
		{
			get { return m_size; }
		}
	}
}
