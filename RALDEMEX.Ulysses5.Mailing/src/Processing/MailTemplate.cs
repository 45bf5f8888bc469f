/*
 * Holds the raw NVelocity template strings for each mail field, plus an HTML flag, as plain
 * settable properties. TemplateProcessor.MergeEmail evaluates From, To, CC, BCC, Subject and Body
 * against a variable context to build a SimpleEmail; the template does no evaluation itself.
 */
using RALDEMEX.Ulysses5.Services.Common;
using RALDEMEX.Ulysses5.Services.Components;

namespace RALDEMEX.Ulysses5.Mailing.Processing
{
	/// <summary>
	/// An email template, which can be parsed
	/// </summary>
	[DesignableObject]
	public class MailTemplate
	{
		/// <summary>
		/// Each string field holds unevaluated template text; a null or empty value evaluates to an
		/// empty string, which MergeEmail treats as no address for To, CC and BCC.
		/// </summary>
		private string	m_from;
		private string	m_to;
		private string	m_cc;
		private string	m_bcc;
		private string	m_subject;
		/// <summary>
		/// Body is evaluated like the header fields, so it can reference the same context
		/// variables.
		/// </summary>
		private string	m_body;
		private bool	m_html;

		/// <summary>
		/// Gets or sets the (NVelocity) String to use for the "from" header.
		/// </summary>
		/// <value>The from template.</value>
        [Property("From", "The NVelocity template of the From header.")]
        public string From
        {
            get { return m_from; }
            set { m_from = value; }
        }

		/// <summary>
		/// Gets or sets the (NVelocity) String to use for the "to" header.
		/// </summary>
		/// <value>To.</value>
		[Property("To", "The NVelocity template of the To header.")]
		public string To
		{
			get { return m_to; }
			set { m_to = value; }
		}

		/// <summary>
		/// Gets or sets the (NVelocity) String to use for the "CC" header.
		/// </summary>
		/// <value>The CC.</value>
		[Property("CC", "The NVelocity template of the CC header.")]
		public string CC
		{
			get { return m_cc; }
			set { m_cc = value; }
		}

		/// <summary>
		/// Gets or sets the (NVelocity) String to use for the "BCC" header.
		/// </summary>
		/// <value>The BCC.</value>
		[Property("BCC", "The NVelocity template of the BCC header.")]
		public string BCC
		{
			get { return m_bcc; }
			set { m_bcc = value; }
		}

		/// <summary>
		/// Gets or sets the (NVelocity) String to use for the "subject" header.
		/// </summary>
		/// <value>The subject.</value>
		[Property("Subject", "The NVelocity template of the subject.")]
		public string Subject
		{
			get { return m_subject; }
			set { m_subject = value; }
		}

		/// <summary>
		/// Gets or sets the body.
		/// </summary>
		/// <value>The body.</value>
		[Property("Body", "The NVelocity template of the body.")]
		public string Body
		{
			get { return m_body; }
			set { m_body = value; }
		}

		/// <summary>
		/// Gets or sets a value indicating whether this message is html.
		/// </summary>
		/// <value><c>true</c> if this message is HTML; otherwise, <c>false</c>.</value>
		[Property("IsHtml", "Whether the body is HTML.")]
		public bool IsHtml
		{
			get { return m_html; }
			set { m_html = value; }
		}
	}
}
