/*
 * Holds one email as plain data: subject, text and HTML bodies, a sender, To, Cc and Bcc address
 * lists, and attachments. The list properties are read-only and created in the constructor, so
 * callers fill them in place and never see null. Pop3Service builds these from fetched messages,
 * TemplateProcessor builds them from templates, and SmtpService converts them for sending.
 */
using System.Collections.Generic;
using RALDEMEX.Ulysses5.Services.Common;
using MailAddress = RALDEMEX.Ulysses.U5.Mailing.MailAddress;

namespace RALDEMEX.Ulysses5.Mailing.Common
{
	/// <summary>
	/// A simple email
	/// </summary>
	public class SimpleEmail
	{
		private string		m_subject;
		private string		m_textBody;
		private string		m_htmlBody;
		private IList<MailAttachment>	m_attachments;
		private IList<MailAddress>		m_toAddresses;
		private IList<MailAddress>		m_ccAddresses;
		private IList<MailAddress>		m_bccAddresses;
		private MailAddress		m_sender;

		/// <summary>
		/// Initializes a new instance of the <see cref="SimpleEmail"/> class.
		/// </summary>
		public SimpleEmail()
		{
			// All four lists start empty here, and because no setter exists these same instances
			// stay for the object's lifetime.
			m_toAddresses = new List<MailAddress>();
			m_ccAddresses = new List<MailAddress>();
			m_bccAddresses = new List<MailAddress>();
			m_attachments = new List<MailAttachment>();
		}

		/// <summary>
		/// Gets or sets the subject.
		/// </summary>
		/// <value>The subject.</value>
		public string Subject
		{
			get { return m_subject; }
			set { m_subject = value; }
		}

		/// <summary>
		/// Gets or sets the text body.
		/// </summary>
		/// <value>The text body.</value>
		public string TextBody
		{
			get { return m_textBody; }
			set { m_textBody = value; }
		}

		/// <summary>
		/// Gets or sets the HTML body.
		/// </summary>
		/// <value>The HTML body.</value>
		public string HtmlBody
		{
			get { return m_htmlBody; }
			set { m_htmlBody = value; }
		}

		/// <summary>
		/// Gets the attachments.
		/// </summary>
		/// <value>The attachments.</value>
		public IList<MailAttachment> Attachments
		{
			get { return m_attachments; }
		}

		/// <summary>
		/// Gets the TO addresses.
		/// </summary>
		/// <value>The TO addresses.</value>
		public IList<MailAddress> ToAddresses
		{
			get { return m_toAddresses; }
		}

		/// <summary>
		/// Gets the CC addresses.
		/// </summary>
		/// <value>The CC addresses.</value>
		public IList<MailAddress> CcAddresses
		{
			get { return m_ccAddresses; }
		}

		/// <summary>
		/// Gets the BCC addresses.
		/// </summary>
		/// <value>The BCC addresses.</value>
		public IList<MailAddress> BccAddresses
		{
			get { return m_bccAddresses; }
		}

		/// <summary>
		/// Gets or sets the sender of this email.
		/// </summary>
		/// <value>The sender.</value>
		public MailAddress Sender
		{
			get { return m_sender; }
			set { m_sender = value; }
		}

		/// <summary>
		/// Gets the sender's email.
		/// </summary>
		/// <value>From email.</value>
		public string FromEmail
		{
			get 
			{ 
				// With no sender set this returns an empty string rather than null, so callers can
				// use the value without a check.
				if (null != m_sender)
					return m_sender.Email;
				return ""; 
			}
		}

		/// <summary>
		/// Gets the sender's name.
		/// </summary>
		/// <value>From name.</value>
		public string FromName
		{
			get
			{
				// Same empty-string fallback as FromEmail when no sender is set.
				if (null != m_sender)
					return m_sender.Name;
				return "";
			}
		}

		/// <summary>
		/// Forwards this mail over to another recipient.
		/// </summary>
		/// <param name="recipient">The recipient.</param>
		/// <param name="subjectPrefix">A prefix to add to the subject.</param>
		/// <param name="bodyPrefix">A prefix to add to the body.</param>
		public void Forward(string recipient, string subjectPrefix, string bodyPrefix)
		{
			// Replaces every To recipient with the single parsed one; the Cc and Bcc lists are
			// kept as they are.
			ToAddresses.Clear();
			ToAddresses.Add(MailAddress.Parse(recipient));
			// A null prefix leaves the field alone. Example: prefix "Fwd: " with Subject "Hi"
			// gives "Fwd: Hi"; with a null Subject the result is just "Fwd: ", since C#
			// concatenation treats null as empty.
			if (null != subjectPrefix)
				Subject = subjectPrefix + Subject;
			// Only the text body is prefixed; HtmlBody is left unchanged.
			if (null != bodyPrefix)
				TextBody = bodyPrefix + TextBody;
		}
	}
}
