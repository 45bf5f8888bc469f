/*
 * Describes one attachment whose content comes either from bytes held in memory or from a file
 * path, along with a display name and a MIME type.
 */
namespace RALDEMEX.Ulysses5.Mailing.Common
{
	/// <summary>
	/// A mail attachment.
	/// </summary>
    public class MailAttachment
    {
        private string		m_name;
        private string		m_contentType;
        private string		m_fileName;
        private byte []		m_data;

		/// <summary>
		/// Initializes a new instance of the <see cref="MailAttachment"/> class.
		/// </summary>
        public MailAttachment()
        {
            m_name = null;
            // The content type defaults to the generic binary type until a caller sets a more
            // specific one.
            m_contentType = "application/octet-stream";
            m_fileName = null;
            m_data = null;
        }

		/// <summary>
		/// Gets or sets the attachment name.
		/// </summary>
		/// <value>The name.</value>
        public string Name
        {
            get { return m_name;}
            set { m_name = value; }
        }

		/// <summary>
		/// Gets or sets the type of the content.
		/// </summary>
		/// <value>Type of the content.</value>
        public string ContentType
        {
            get { return m_contentType;}
            set { m_contentType = value; }
        }

		/// <summary>
		/// Gets or sets the name of the file to use as the attachment.
		/// </summary>
		/// <value>The name of the file.</value>
        public string FileName
        {
            get { return m_fileName; }
            set 
			{ 
				// Setting a non-null file name drops any held bytes, so at most one content source
				// is set; setting null clears only this field.
				m_fileName = value;
				if (null != value)
					m_data = null;
			}
        }

		/// <summary>
		/// Gets or sets the attachment data.
		/// </summary>
		/// <value>The data.</value>
        public byte[] Data
        {
            get { return m_data; }
            set
            {
                // Mirrors the FileName rule: non-null data clears the file name. SmtpService sends
                // Data when present and otherwise reads the file at FileName.
                m_data = value;
                if (null != value)
                    m_fileName = null;
            }
        }

    }
}
