/*
 * Application-level mail message used by both senders and produced by the fetcher. Its recipient
 * and attachment lists are created once and only ever changed in place.
 */
namespace RALDEMEX.Ulysses.U5.Mailing
{
    public class MailMessage : IMailMessage
    {
        string m_subject;
        string m_textBody;
        string m_htmlBody;
        AttachmentList m_attachments;
        MailAddressList m_toAddresses;
        MailAddressList m_ccAddresses;
        MailAddressList m_bccAddresses;
        MailAddress m_sender;

        /// <summary>
        /// The lists are created here and exposed read-only, so they are never null; the subject,
        /// bodies and sender start as null.
        /// </summary>
        public MailMessage()
        {
            m_toAddresses = new MailAddressList();
            m_ccAddresses = new MailAddressList();
            m_bccAddresses = new MailAddressList();
            m_attachments = new AttachmentList();
        }
        public string Subject
        {
            get
            {
                return m_subject;
            }
            set
            {
                m_subject = value;
            }
        }
        public string TextBody
        {
            get
            {
                return m_textBody;
            }
            set
            {
                m_textBody = value;
            }
        }
        public string HtmlBody
        {
            get
            {
                return m_htmlBody;
            }
            set
            {
                m_htmlBody = value;
            }
        }

        public AttachmentList Attachments
        {
            get
            {
                return m_attachments;
            }
        }

        public MailAddressList ToAddresses
        {
            get
            {
                return m_toAddresses;
            }
        }

        public MailAddressList CcAddresses
        {
            get
            {
                return m_ccAddresses;
            }
        }
        public MailAddressList BccAddresses
        {
            get
            {
                return m_bccAddresses;
            }
        }

        public MailAddress Sender
        {
            get
            {
                return m_sender;
            }
            set
            {
                m_sender = value;
            }
        }
        /// <summary>
        /// Redirects the message in place. It replaces every To recipient with the parsed
        /// recipient, while Cc, Bcc and attachments stay as they are. Only TextBody gets the body
        /// prefix. For example, Subject "Invoice" with prefix "Fwd: " becomes "Fwd: Invoice", and a
        /// null Subject becomes just "Fwd: ". Calling it again stacks the prefixes.
        /// </summary>
        public void Forward(string recipient, string subjectPrefix, string bodyPrefix)
        {
            ToAddresses.Clear();
            ToAddresses.Add(MailAddress.Parse(recipient));
            if (null != subjectPrefix)
                Subject = subjectPrefix + Subject;
            if (null != bodyPrefix)
                TextBody = bodyPrefix + TextBody;
        }
    }
}
