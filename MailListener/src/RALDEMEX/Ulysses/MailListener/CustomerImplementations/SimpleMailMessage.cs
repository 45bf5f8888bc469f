/*
 * Plain data holders filled by SimpleMailListener.ProcessMessage from an incoming mail, then read
 * by its request-insert and note-append paths. They carry no validation or logic.
 */
using System.Collections.Generic;

namespace RALDEMEX.Ulysses.MailListener.CustomerImplementations
{
	public class SimpleAttachment
	{

		private	byte[] m_data;
		public	byte[] Data
		{
			get	{ return m_data; }
			set	{ m_data = value; }
		}
		
		private	string m_fileName;
		public	string FileName
		{
			get	{ return m_fileName; }
			set	{ m_fileName = value; }
		}

		private	string m_contentType;
		public	string ContentType
		{
			get	{ return m_contentType; }
			set	{ m_contentType = value; }
		}

		private	string m_name;
		public	string Name
		{
			get	{ return m_name; }
			set	{ m_name = value; }
		}
	}


	public class SimpleMailMessage
	{
		private string m_to;
		public string To
		{
			get { return m_to; }
			set { m_to = value; }
		}

		/// <summary>
		/// Holds the sender's address, which drives contact lookup and domain matching.
		/// </summary>
		private string m_from;
		public string Email
		{
			get { return m_from; }
			set { m_from = value; }
		}

		private string m_subject;
		public string Subject
		{
			get { return m_subject; }
			set { m_subject = value; }
		}

		private string m_body;
		public string Body
		{
			get { return m_body; }
			set { m_body = value; }
		}

		private string m_fullName;
		public string FullName
		{
			get { return m_fullName; }
			set { m_fullName = value; }
		}

		/// <summary>
		/// Starts as an empty list, so ProcessMessage can Add to it directly; the setter can
		/// replace it, including with null.
		/// </summary>
		private IList<SimpleAttachment> m_attachments = new List<SimpleAttachment>();
		public IList<SimpleAttachment> Attachments
		{
			get { return m_attachments; }
			set { m_attachments = value; }
		}

	}
}
