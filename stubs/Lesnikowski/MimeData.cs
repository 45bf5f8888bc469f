/*
 * Stand-in written for this build from the callers: replaces Mail.dll's MimeData (one MIME part:
 * decoded bytes, media type, disposition with file name, transfer encoding) with its ContentType
 * and ContentDisposition. A new MimeData is an application/octet-stream attachment in Base64;
 * MimeKit builds the real part from it when a mail is created.
 */
using System;
using System.IO;
using Lesnikowski.StringCoding;

namespace Lesnikowski.Mail
{
	public class MimeData
	{
		private byte[] m_data;
		private ContentType m_contentType;
		private ContentDisposition m_contentDisposition;
		private ContentEncoding m_contentTransferEncoding;

		public MimeData()
		{
			ContentType = new ContentType("application", "octet-stream");
			ContentDisposition = new ContentDisposition();
			ContentDisposition.DispositionName = "attachment";
			ContentTransferEncoding = new ContentEncoding(MimeEncoding.Base64);
		}

		/// <summary>
		/// Copies a parsed part: its decoded content, media type, disposition and file name.
		/// </summary>
		internal MimeData(MimeKit.MimeEntity part) : this()
		{
			ContentType = new ContentType(part.ContentType.MediaType, part.ContentType.MediaSubtype);
			if (part.ContentDisposition != null)
				ContentDisposition.DispositionName = part.ContentDisposition.Disposition;
			FileName = part.ContentDisposition != null ? part.ContentDisposition.FileName : null;
			if (FileName == null)
				FileName = part.ContentType.Name;
			MemoryStream data = new MemoryStream();
			if (part is MimeKit.MessagePart)
				((MimeKit.MessagePart)part).Message.WriteTo(data);
			else if (((MimeKit.MimePart)part).Content != null)
				((MimeKit.MimePart)part).Content.DecodeTo(data);
			Data = data.ToArray();
		}

		public byte[] Data
		{
			get { return m_data; }
			set { m_data = value; }
		}

		public ContentType ContentType
		{
			get { return m_contentType; }
			set { m_contentType = value; }
		}

		public ContentDisposition ContentDisposition
		{
			get { return m_contentDisposition; }
			set { m_contentDisposition = value; }
		}

		public ContentEncoding ContentTransferEncoding
		{
			get { return m_contentTransferEncoding; }
			set { m_contentTransferEncoding = value; }
		}

		/// <summary>
		/// The file name of the disposition.
		/// </summary>
		public string FileName
		{
			get { return ContentDisposition.FileName; }
			set { ContentDisposition.FileName = value; }
		}

		public void LoadFromFile(string path)
		{
			Data = File.ReadAllBytes(path);
			FileName = Path.GetFileName(path);
		}

		/// <summary>
		/// Builds the MimeKit part; a type MimeKit cannot parse falls back to application/octet-stream.
		/// </summary>
		internal MimeKit.MimePart CreatePart()
		{
			MimeKit.ContentType type;
			if (ContentType == null || !MimeKit.ContentType.TryParse(ContentType.ToString(), out type))
				type = new MimeKit.ContentType("application", "octet-stream");
			MimeKit.MimePart part = new MimeKit.MimePart(type);
			part.Content = new MimeKit.MimeContent(new MemoryStream(Data ?? new byte[0]));
			part.ContentDisposition = new MimeKit.ContentDisposition(ContentDisposition.DispositionName ?? "attachment");
			part.FileName = FileName;
			part.ContentTransferEncoding = (MimeKit.ContentEncoding)Enum.Parse(typeof(MimeKit.ContentEncoding), ContentTransferEncoding.MimeEncoding.ToString());
			return part;
		}
	}

	public class ContentType
	{
		private string m_typeName;
		private string m_subtypeName;

		public ContentType()
		{
		}

		public ContentType(string typeName, string subtypeName)
		{
			TypeName = typeName;
			SubtypeName = subtypeName;
		}

		public string TypeName
		{
			get { return m_typeName; }
			set { m_typeName = value; }
		}

		public string SubtypeName
		{
			get { return m_subtypeName; }
			set { m_subtypeName = value; }
		}

		public override string ToString()
		{
			return TypeName + "/" + SubtypeName;
		}
	}

	public class ContentDisposition
	{
		private string m_dispositionName;
		private string m_fileName;

		/// <summary>attachment or inline.</summary>
		public string DispositionName
		{
			get { return m_dispositionName; }
			set { m_dispositionName = value; }
		}

		public string FileName
		{
			get { return m_fileName; }
			set { m_fileName = value; }
		}
	}
}
