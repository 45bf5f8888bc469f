/*
 * Describes one attachment whose content comes either from a file path or from a byte array, never
 * both at once. The setters enforce this, so callers can test which one is non-null.
 */
namespace RALDEMEX.Ulysses.U5.Mailing
{
    public class MailAttachment
    {
        string m_name;
        string m_contentType;
        string m_fileName;
        string m_contentId;
        byte[] m_data;

        public MailAttachment()
        {
            m_name = null;
            // New attachments default to a generic binary content type until a caller sets a real
            // one.
            m_contentType = "application/octet-stream";
            m_fileName = null;
            m_data = null;
            m_contentId = null;
        }
        public string Name
        {
            get
            {
                return m_name;
            }
            set
            {
                m_name = value;
            }
        }
        public string ContentType
        {
            get
            {
                return m_contentType;
            }
            set
            {
                m_contentType = value;
            }
        }
        public string FileName
        {
            get
            {
                return m_fileName;
            }
            set
            {
                m_fileName = value;
                // Setting a path discards any bytes, so the senders load this file rather than
                // stale data. Assigning null leaves Data untouched.
                if (value != null)
                    m_data = null;
            }
        }
        public string ContentId
        {
            get
            {
                return m_contentId;
            }
            set
            {
                m_contentId = value;
            }
        }

        public byte[] Data
        {
            get
            {
                return m_data;
            }
            set
            {
                m_data = value;
                // Setting bytes discards any path. For example, assigning Data after FileName =
                // "a.pdf" makes FileName null.
                if (value != null)
                    m_fileName = null;
            }
        }
    }
}
