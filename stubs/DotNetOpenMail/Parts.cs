/*
 * Stand-in written for this build from the callers: replaces the DotNetOpenMail library's message
 * parts: addresses, the text and HTML bodies, and file attachments. They only hold what the caller
 * gives; EmailMessage.Send turns them into MimeKit parts. A FileAttachment reads all its content
 * when it is made (from bytes, a file, or a reader the caller closes right after).
 */
using System.IO;

namespace DotNetOpenMail.Encoding
{
	/// <summary>
	/// Transfer encoding of an attachment.
	/// </summary>
	public enum EncodingType
	{
		Base64
	}
}

namespace DotNetOpenMail
{
	public class EmailAddress
	{
		private readonly string m_email;
		private readonly string m_name;

		public EmailAddress(string email) : this(email, null)
		{
		}

		/// <summary>
		/// A null or empty name gives a bare address.
		/// </summary>
		public EmailAddress(string email, string name)
		{
			m_email = email;
			m_name = name;
		}

		public string Email
		{
			get { return m_email; }
		}

		public string Name
		{
			get { return m_name; }
		}
	}

	public class TextAttachment
	{
		private readonly string m_contents;

		public TextAttachment(string contents)
		{
			m_contents = contents;
		}

		public string Contents
		{
			get { return m_contents; }
		}
	}

	public class HtmlAttachment
	{
		private readonly string m_contents;

		public HtmlAttachment(string contents)
		{
			m_contents = contents;
		}

		public string Contents
		{
			get { return m_contents; }
		}
	}

	public class FileAttachment
	{
		private readonly byte[] m_contents;
		private string m_fileName;
		private string m_contentType = "application/octet-stream";
		private DotNetOpenMail.Encoding.EncodingType m_encoding = DotNetOpenMail.Encoding.EncodingType.Base64;
		private string m_contentId;

		public FileAttachment(byte[] contents)
		{
			m_contents = contents;
		}

		/// <summary>
		/// Reads the file now; its name (without the folder) is the attachment's file name.
		/// </summary>
		public FileAttachment(FileInfo file) : this(File.ReadAllBytes(file.FullName))
		{
			m_fileName = file.Name;
		}

		/// <summary>
		/// Reads the reader's stream to its end now.
		/// </summary>
		public FileAttachment(BinaryReader reader)
		{
			MemoryStream all = new MemoryStream();
			byte[] chunk;
			while ((chunk = reader.ReadBytes(8192)).Length > 0)
				all.Write(chunk, 0, chunk.Length);
			m_contents = all.ToArray();
		}

		public byte[] Contents
		{
			get { return m_contents; }
		}

		public string FileName
		{
			get { return m_fileName; }
			set { m_fileName = value; }
		}

		/// <summary>
		/// A MIME type such as "application/pdf"; application/octet-stream when not set.
		/// </summary>
		public string ContentType
		{
			get { return m_contentType; }
			set { m_contentType = value; }
		}

		public DotNetOpenMail.Encoding.EncodingType Encoding
		{
			get { return m_encoding; }
			set { m_encoding = value; }
		}

		public string ContentId
		{
			get { return m_contentId; }
			set { m_contentId = value; }
		}
	}
}
