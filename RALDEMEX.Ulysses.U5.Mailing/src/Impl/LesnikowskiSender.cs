/*
 * Sends mail over SMTP with Mail.dll through one Smtp client kept in m_mailer; a null m_mailer
 * means not connected. A caller can call Connect, send several messages and then Close. Without a
 * prior Connect, each send connects, sends and closes on its own.
 */
using System;
using Lesnikowski.Client;
using Lesnikowski.Mail;
using Lesnikowski.StringCoding;

namespace RALDEMEX.Ulysses.U5.Mailing.Impl
{
    public class LesnikowskiSender : IMailSender
    {
        Smtp m_mailer = null;
        string m_server;
        string m_username;
        string m_password;
        int m_port;
        bool m_authNeeded;
        /// <summary>
        /// When set, a HELO with this string is sent after connecting; when null, no greeting is
        /// sent.
        /// </summary>
        string m_heloString = null;

        public string HeloString
        {
            get
            {
                return m_heloString;
            }
            set
            {
                m_heloString = value;
            }
        }
        #region IMailSender


        public void Setup(string server, string username, string password, int port, bool authNeeded, string ehlo)
        {
            m_server = server;
            m_username = username;
            m_password = password;
            m_port = port;
            m_authNeeded = authNeeded;
            m_mailer = null;
            m_heloString = ehlo;
        }
        /// <summary>
        /// Connects, optionally greets, and logs in only when authentication was requested. A port
        /// of zero or less uses the library's default port.
        /// </summary>
        public bool Connect()
        {
            if (m_mailer == null)
                m_mailer = new Smtp();

            if (m_port > 0)
                m_mailer.Connect(m_server, m_port);
            else
                m_mailer.Connect(m_server);
            if (m_heloString != null)
            {
                m_mailer.Ehlo(HeloType.HELO, m_heloString);
            }
            if (m_authNeeded)
            {
                m_mailer.User = m_username;
                m_mailer.Password = m_password;
                m_mailer.Login();
            }
            return true;
        }
        public bool SendMail(IMailMessage msg)
        {
            // Remembers whether this call opened the connection, so it closes only a connection it
            // created itself.
            bool bcon = false;
            if (null == m_mailer)
            {
                Connect();
                bcon = true;
            }
            try
            {
                SimpleMailMessage mailmsg = new SimpleMailMessage();
                foreach (MailAttachment att in msg.Attachments)
                {
                    MimeData mb = new MimeData();
                    if (att.ContentType != null)
                    {
                        char[] seps = new char[1];
                        seps[0] = '/';
                        // Splits on the first slash only. "application/pdf" gives "application" and
                        // "pdf", and "text/plain; charset=utf-8" keeps "plain; charset=utf-8" as the
                        // subtype. A value without a slash gives one element, which leaves the content
                        // type unset.
                        string[] tmp = att.ContentType.Split(seps, 2);
                        if ((tmp != null) && (2 == tmp.Length))
                        {
                            mb.ContentType = new ContentType();
                            mb.ContentType.TypeName = tmp[0];
                            mb.ContentType.SubtypeName = tmp[1];
                        }
                    }

                    if (att.FileName != null)
                    {
                        mb.LoadFromFile(att.FileName);
                        mb.FileName = System.IO.Path.GetFileName(att.FileName);
                    }
                    else
                    {
                        mb.Data = att.Data;
                        mb.FileName = att.Name;
                    }
                    if (att.Name != null)
                        mb.FileName = att.Name;
                    // Attachments are always Base64-encoded for transfer.
                    mb.ContentTransferEncoding = new ContentEncoding(MimeEncoding.Base64);
                    mailmsg.Attachments.Add(mb);

                }
                foreach (MailAddress ma in msg.ToAddresses)
                {
                    mailmsg.To.Add(new MailBox(ma.Email, ma.Name));
                }
                foreach (MailAddress ma in msg.CcAddresses)
                {
                    mailmsg.Cc.Add(new MailBox(ma.Email, ma.Name));
                }
                foreach (MailAddress ma in msg.BccAddresses)
                {
                    mailmsg.Bcc.Add(new MailBox(ma.Email, ma.Name));
                }

                mailmsg.Subject = msg.Subject;
                if (null != msg.TextBody)
                    mailmsg.TextDataString = msg.TextBody;
                if (null != msg.HtmlBody)
                    mailmsg.HtmlDataString = msg.HtmlBody;
                if (null != msg.Sender)
                    mailmsg.Sender = new MailBox(msg.Sender.Email, msg.Sender.Name);
                // Renders the assembled message into its MIME form before it is handed to the SMTP
                // client.
                SmtpMail mail = new SmtpMail(mailmsg.CreateMail());
                m_mailer.SendMessage(mail);
            }
            finally
            {
                if (bcon)
                    Close();
            }
            return true;
        }

        /// <summary>
        /// Explicit interface implementation, so this overload can only be called through an
        /// IMailSender reference. The body is always sent as plain text, stamped with the current
        /// local time.
        /// </summary>
        bool IMailSender.SendMail(string subject, string recipient, string from, string[] cc, string[] bcc, string body, string[] attachments)
        {
            bool bcon = false;
            if (null == m_mailer)
            {
                Connect();
                bcon = true;
            }
            try
            {
                SimpleMailMessage em = new SimpleMailMessage();
                em.Date = DateTime.Now;
                em.Subject = subject;
                em.To.Add(new MailBox(recipient, null));
                em.From.Add(new MailBox(from, null));
                em.TextDataString = body;
                if (null != cc)
                {
                    foreach (string s in cc)
                        em.Cc.Add(new MailBox(s, null));
                }
                if (null != bcc)
                {
                    foreach (string s in bcc)
                        em.Bcc.Add(new MailBox(s, null));
                }
                // Each path becomes a binary attachment read from disk, named after the file name
                // without its directory.
                if (null != attachments)
                {
                    foreach (string s in attachments)
                    {
                        MimeData mb = new MimeData();
                        mb.ContentTransferEncoding = new ContentEncoding(MimeEncoding.Base64);
                        mb.ContentTransferEncoding.MimeEncoding = MimeEncoding.Base64;
                        mb.ContentType = new ContentType("application", "octet-stream");
                        mb.LoadFromFile(s);
                        mb.ContentDisposition.DispositionName = "attachment";
                        mb.ContentDisposition.FileName = System.IO.Path.GetFileName(s);
                        em.Attachments.Add(mb);
                    }
                }
                SmtpMail mail = new SmtpMail(em.CreateMail());
                m_mailer.SendMessage(mail);
            }
            finally
            {
                if (bcon)
                    Close();
            }

            return true;
        }
        /// <summary>
        /// Clearing m_mailer makes the next send reconnect. A second Close call does nothing and
        /// still returns true.
        /// </summary>
        public bool Close()
        {
            if (null != m_mailer)
            {
                m_mailer.Close();
                m_mailer = null;
            }
            return true;
        }
        #endregion
    }
}
