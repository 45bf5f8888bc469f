/*
 * Reads messages from a POP3 mailbox with Mail.dll. The call order is Setup, Connect, then
 * repeated NextMessage calls until it returns null, with DeleteCurrent acting on the message last
 * returned, and finally Close. Each fetched message is parsed by the library and then copied into
 * the application's MailMessage type.
 */
using Lesnikowski.Client;
using Lesnikowski.Mail;

namespace RALDEMEX.Ulysses.U5.Mailing.Impl
{
    public class LesnikowskiFetcher : IMailFetcher
    {
        /// <summary>
        /// A count of -1 marks that the mailbox size has not been read yet in this session.
        /// </summary>
        int m_count = -1;
        int m_current = -1;
        int m_port;
        string m_server;
        Pop3 m_pop3;
        #region IMailFetcher


        /// <summary>
        /// Creates the Pop3 client here, so Setup must run before Connect.
        /// </summary>
        public void Setup(string server, string username, string password, int port)
        {
            m_pop3 = new Pop3();
            m_pop3.User = username;
            m_pop3.Password = password;
            m_server = server;
            m_port = port;
        }
        public bool Connect()
        {
            if (m_port > 0)
                m_pop3.Connect(m_server, m_port);
            else
                m_pop3.Connect(m_server);

            // Uses APOP login when the server greeting carries a timestamp, and a plain USER/PASS
            // login otherwise.
            if (m_pop3.HasTimeStamp)
                m_pop3.APOPLogin();
            else
                m_pop3.Login();

            // Resetting the counters makes the next NextMessage call read the mailbox size again
            // after a reconnect.
            m_count = -1;
            m_current = -1;

            return true;
        }
        /// <summary>
        /// Fetches the message count once, then walks the 1-based POP3 numbers. With 3 messages the
        /// calls return messages 1, 2 and 3, then null. Later calls keep returning null because
        /// m_current keeps growing past the count.
        /// </summary>
        public IMailMessage NextMessage()
        {
            if (m_count == -1)
            {
                m_pop3.GetAccountStat();
                m_count = m_pop3.MessageCount;
                m_current = 0;
            }
            ++m_current;
            if (m_current <= m_count)
            {
                return ParseMailMessage(SimpleMailMessage.Parse(m_pop3.GetMessage(m_current)));
            }
            return null;
        }
        public bool DeleteCurrent()
        {
            // Deletes by the number of the message last returned. In POP3, a deleted message keeps
            // its number until the session ends, so the numbering of the remaining messages is
            // unaffected.
            m_pop3.DeleteMessage(m_current);
            return true;
        }
        public bool Close()
        {
            m_pop3.Close();
            return true;
        }
        #endregion

        /// <summary>
        /// Copies a parsed library message into a MailMessage. The text and HTML bodies are copied
        /// only when the source has them.
        /// </summary>
        static IMailMessage ParseMailMessage(SimpleMailMessage msg)
        {
            MailMessage qmsg = new MailMessage();
            foreach (MimeData am in msg.Attachments)
            {
                MailAttachment att = new MailAttachment();
                att.Name = am.ContentDisposition.FileName;
                // Clones the bytes so the attachment owns its own array. Setting Data also clears
                // FileName.
                att.Data = (byte[])am.Data.Clone();
                att.ContentType = am.ContentType.ToString();

                qmsg.Attachments.Add(att);
            }
            foreach (MailBox mb in msg.To)
            {
                qmsg.ToAddresses.Add(new MailAddress(mb.Name, mb.Address));
            }
            foreach (MailBox mb in msg.Cc)
            {
                qmsg.CcAddresses.Add(new MailAddress(mb.Name, mb.Address));
            }
            foreach (MailBox mb in msg.Bcc)
            {
                qmsg.BccAddresses.Add(new MailAddress(mb.Name, mb.Address));
            }
            if (msg.Sender != null)
                qmsg.Sender = new MailAddress(msg.Sender.Name, msg.Sender.Address);
            if (null != msg.HtmlData)
                qmsg.HtmlBody = msg.HtmlDataString;

            if (null != msg.TextData)
                qmsg.TextBody = msg.TextDataString;

            qmsg.Subject = msg.Subject;
            return qmsg;
        }
    }
}
