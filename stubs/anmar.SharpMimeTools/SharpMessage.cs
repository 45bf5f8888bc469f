/*
 * Stand-in written for this build from the callers: replaces SharpMimeTools' SharpMessage, a mail
 * parsed from its raw text, with SharpMimeAddress and SharpAttachment. MimeKit parses it. Body is
 * the HTML part when there is one (HasHtmlBody), else the text part; every other leaf part that is
 * an attachment or not text becomes a SharpAttachment holding its decoded content.
 */
using System.IO;
using System.Linq;
using System.Text;
using MimeKit;
using MimeKit.Utils;

namespace anmar.SharpMimeTools
{
	public class SharpMessage
	{
		public SharpMessage(string message)
		{
			// Text from a POP3 fetch holds one byte per char (ISO-8859-1); other text is taken as UTF-8.
			Encoding bytes = message.Any(c => c > '\xff') ? Encoding.UTF8 : Encoding.GetEncoding(28591);
			MimeMessage msg = MimeMessage.Load(new MemoryStream(bytes.GetBytes(message)));
			Subject = msg.Subject;
			To = msg.To.Mailboxes.Select(m => new SharpMimeAddress(m.Name, m.Address)).ToArray();
			Cc = msg.Cc.Mailboxes.Select(m => new SharpMimeAddress(m.Name, m.Address)).ToArray();
			foreach (MailboxAddress from in msg.From.Mailboxes)
			{
				From = from.Name;
				FromAddress = from.Address;
				break;
			}
			HasHtmlBody = msg.HtmlBody != null;
			Body = HasHtmlBody ? msg.HtmlBody : msg.TextBody;
			Attachments = msg.BodyParts.Where(p => p.IsAttachment || !(p is TextPart)).Select(p => new SharpAttachment(p)).ToArray();
		}

		public string Subject { get; private set; }
		public SharpMimeAddress[] To { get; private set; }
		public SharpMimeAddress[] Cc { get; private set; }
		/// <summary>The sender's display name.</summary>
		public string From { get; private set; }
		public string FromAddress { get; private set; }
		public bool HasHtmlBody { get; private set; }
		public string Body { get; private set; }
		public SharpAttachment[] Attachments { get; private set; }
	}

	public class SharpMimeAddress
	{
		public SharpMimeAddress(string name, string address)
		{
			Name = name;
			Address = address;
		}

		public string Name { get; private set; }
		public string Address { get; private set; }

		/// <summary>
		/// The bare address without a name, else Name&lt;address&gt;, the name quoted when it holds
		/// specials and RFC 2047 encoded when it is not ASCII.
		/// </summary>
		public override string ToString()
		{
			if (string.IsNullOrEmpty(Name))
				return Address;
			return Encoding.ASCII.GetString(Rfc2047.EncodePhrase(Encoding.UTF8, Name)) + "<" + Address + ">";
		}
	}

	public class SharpAttachment
	{
		public SharpAttachment(MimeEntity part)
		{
			MimeTopLevelMediaType = part.ContentType.MediaType;
			MimeMediaSubType = part.ContentType.MediaSubtype;
			Name = part.ContentDisposition != null ? part.ContentDisposition.FileName : null;
			if (Name == null)
				Name = part.ContentType.Name;
			ContentID = part.ContentId;
			MemoryStream data = new MemoryStream();
			if (part is MessagePart)
				((MessagePart)part).Message.WriteTo(data);
			else if (((MimePart)part).Content != null)
				((MimePart)part).Content.DecodeTo(data);
			Size = data.Length;
			data.Position = 0;
			Stream = data;
		}

		public string MimeTopLevelMediaType { get; private set; }
		public string MimeMediaSubType { get; private set; }
		public string Name { get; private set; }
		public string ContentID { get; private set; }
		/// <summary>The decoded content, positioned at its start.</summary>
		public Stream Stream { get; private set; }
		public long Size { get; private set; }
	}
}
