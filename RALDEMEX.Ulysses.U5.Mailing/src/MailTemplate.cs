/*
 * Holds the parts of an e-mail template as NVelocity template text.
 * TemplateProcessor.SendTemplatedMail evaluates From, To, Subject and Body; CC, BCC and IsHtml are
 * only stored here.
 */
namespace RALDEMEX.Ulysses.U5.Mailing
{
	public class MailTemplate
	{
		private string m_from;
		private string m_to;
		private string m_cc;
		private string m_bcc;

		private string m_subject;
		private string m_body;
		/// <summary>
		/// Marks the body as HTML rather than plain text.
		/// </summary>
		private bool m_html;

		public string From
		{
			get { return m_from; }
			set { m_from = value; }
		}
		public string To
		{
			get { return m_to; }
			set { m_to = value; }
		}
		public string CC
		{
			get { return m_cc; }
			set { m_cc = value; }
		}
		public string BCC
		{
			get { return m_bcc; }
			set { m_bcc = value; }
		}
		public string Subject
		{
			get { return m_subject; }
			set { m_subject = value; }
		}
		public string Body
		{
			get { return m_body; }
			set { m_body = value; }
		}
		public bool IsHtml
		{
			get { return m_html; }
			set { m_html = value; }
		}
	}
}
