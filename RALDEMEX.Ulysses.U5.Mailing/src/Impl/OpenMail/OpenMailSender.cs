/*
 * Sends outgoing mail with DotNetOpenMail: each SendMail overload converts its input into an
 * EmailMessage, and the shared private SendEmailMessage delivers it. No connection is held between
 * calls, because SendEmailMessage builds a new SmtpServer from the stored settings on every send.
 * Setup, or the matching properties, must supply those settings before the first send. Connect and
 * Close open and release nothing.
 */
using System;
using System.Text;
using DotNetOpenMail;
using DotNetOpenMail.SmtpAuth;
using DotNetOpenMail.Encoding;

namespace RALDEMEX.Ulysses.U5.Mailing.Impl.OpenMail
{
    public class OpenMailSender : IMailSender
    {
        string m_server;
        string m_user;
        string m_password;
        int m_port;
        bool m_authNeeded;

        public string Server
        {
            get
            {
                return m_server;
            }
            set
            {
                m_server = value;
            }
        }
        public string User
        {
            get
            {
                return m_user;
            }
            set
            {
                m_user = value;
            }
        }
        public string Password
        {
            get
            {
                return m_password;
            }
            set
            {
                m_password = value;
            }
        }
        public int Port
        {
            get
            {
                return m_port;
            }
            set
            {
                m_port = value;
            }
        }
        public bool AuthNeeded
        {
            get
            {
                return m_authNeeded;
            }
            set
            {
                m_authNeeded = value;
            }
        }
        /// <summary>
        /// Only copies the settings into fields; nothing is contacted until a message is sent.
        /// </summary>
        public void Setup(string server, string username, string password, int port, bool authNeeded, string ehlo)
        {
            m_server = server;
            m_user = username;
            m_password = password;
            m_port = port;
            m_authNeeded = authNeeded;
        }
        /// <summary>
        /// Reports success without doing any work, since each send opens its own server session.
        /// </summary>
        public bool Connect()
        {
            return true;
        }

        /// <summary>
        /// Translates the application message field by field: attachments, the three recipient
        /// lists, sender, subject, then the text and HTML parts. A body that is null is left unset,
        /// so a message can carry text only, HTML only, or both.
        /// </summary>
        public bool SendMail(IMailMessage msg)
        {
            EmailMessage em = new EmailMessage();

            foreach (MailAttachment att in msg.Attachments)
            {
                FileAttachment fa = null;
                // Data and FileName on a MailAttachment clear each other, so this branch picks
                // in-memory bytes over a file on disk whenever bytes are present.
                if (att.Data != null)
                {
                    fa = new FileAttachment(att.Data);
                    fa.FileName = att.Name;
                }
                else
                {
                    fa = new FileAttachment(new System.IO.FileInfo(att.FileName));
                    fa.FileName = System.IO.Path.GetFileName(att.FileName);
                }
                fa.ContentType = att.ContentType;
                // Every attachment goes out Base64-encoded, whatever its content type.
                fa.Encoding = EncodingType.Base64;
                if (att.Name != null)
                    fa.FileName = att.Name;
                em.AddMixedAttachment(fa);
            }

            // Each address keeps its display name; a null Name gives the library a bare address.
            foreach (MailAddress ma in msg.ToAddresses)
                em.ToAddresses.Add(new EmailAddress(ma.Email, ma.Name));
            foreach (MailAddress ma in msg.CcAddresses)
                em.CcAddresses.Add(new EmailAddress(ma.Email, ma.Name));
            foreach (MailAddress ma in msg.BccAddresses)
                em.BccAddresses.Add(new EmailAddress(ma.Email, ma.Name));

            // Without a Sender, FromAddress stays unset on the outgoing message.
            if (msg.Sender != null)
                em.FromAddress = new EmailAddress(msg.Sender.Email, msg.Sender.Name);

            em.Subject = msg.Subject;

            if (msg.TextBody != null)
                em.TextPart = new DotNetOpenMail.TextAttachment(msg.TextBody);
            if (msg.HtmlBody != null)
                em.HtmlPart = new DotNetOpenMail.HtmlAttachment(msg.HtmlBody);

            return SendEmailMessage(em);
        }
        /// <summary>
        /// Builds a message from plain strings, with no display names. The recipient and sender
        /// strings are used as bare addresses.
        /// </summary>
        public bool SendMail(string subject, string recipient, string from, string[] cc, string[] bcc, string body, string[] attachments)
        {
            EmailMessage em = new EmailMessage();
            em.Subject = subject;
            em.ToAddresses.Add(new EmailAddress(recipient));
            em.FromAddress = new EmailAddress(from);
            // Chooses HTML or text by a case-insensitive search for "<html>". For example
            // "<HTML><body>Hi</body>" becomes the HTML part, while "Hi there" becomes the text
            // part. The body must not be null, because ToLower is called on it.
            if (body.ToLower().IndexOf("<html>") >= 0)
            {
                em.HtmlPart = new DotNetOpenMail.HtmlAttachment(body);
            }
            else
                em.TextPart = new DotNetOpenMail.TextAttachment(body);
            // A null cc or bcc array means no copy recipients; it does not mean an error.
            if (null != cc)
            {
                foreach (string s in cc)
                    em.CcAddresses.Add(new EmailAddress(s));
            }
            if (null != bcc)
            {
                foreach (string s in bcc)
                    em.BccAddresses.Add(new EmailAddress(s));
            }
            if (null != attachments)
            {
                foreach (string path in attachments)
                {
                    FileAttachment fa = new FileAttachment(new System.IO.FileInfo(path));
                    fa.FileName = System.IO.Path.GetFileName(path);
                    fa.Encoding = EncodingType.Base64;
                    em.AddMixedAttachment(fa);
                }
            }

            return SendEmailMessage(em);
        }
        public bool Close()
        {
            return false;
        }

        /// <summary>
        /// Returns false only for a null message; otherwise true is returned once Send comes back.
        /// </summary>
        bool SendEmailMessage(EmailMessage msg)
        {
            if (null == msg)
                return false;

            SmtpServer server = null;
            // A port of zero or less lets the library use its default port.
            if (m_port > 0)
                server = new SmtpServer(m_server, m_port);
            else
                server = new SmtpServer(m_server);
            
            // Credentials are attached only when authentication was requested, so m_user and
            // m_password are ignored otherwise.
            if (m_authNeeded)
            {
                server.SmtpAuthToken = new SmtpAuthToken(m_user, m_password);
            }
            msg.Send(server);

            return true;
        }
    }
}
