/*
 * Sends an IEmail over SMTP. SendMail converts the message with EmailToOpenMail into a
 * DotNetOpenMail EmailMessage, then builds an SmtpServer from the Server, Port, HeloHost, Username
 * and Password properties and sends. By default the constructor fills those properties from
 * CustomParam rows through SessionContext.Retriever, so a session has to be available when the
 * object is created. The properties are read again on every send, so setting them after
 * construction changes the next mail.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using RALDEMEX.Ulysses5.Client.Mailing;
using DotNetOpenMail;
using DotNetOpenMail.SmtpAuth;
using Ulysses.SessionMgmt;
using RALDEMEX.Ulysses5.DataModel;
using System.IO;

namespace RALDEMEX.Ulysses5.Client.Core.Mailing {
    /// <summary>
    /// This is the implementation of IMailer that uses SMTP to send the mail. It looks in
    /// the Ulysses5 CustomParamater style table for the following parameters if it is configured with
    /// setupFromUlysses = true:
    /// <list type="bullet">
    /// <item>EMAIL_SMTPSERVER: The server to connect to.</item>
    /// <item>EMAIL_SMTPUSER: The username to authenticate with.</item>
    /// <item>EMAIL_SMTPPASSWORD: The password for the username to authenticate with.</item>
    /// <item>EMAIL_SMTPPORT: The port on the server to contact for SMTP. You should not override this
    /// unless you are told specifically to do so by the server administrator.</item>
    /// <item>EMAIL_SMTPHELO: The "helo" string to send when authenticating to the SMTP server.</item>
    /// </list>
    /// </summary>
    [MailerAttribute()]
    public class SmtpMailer : IMailer {
        private string m_server;
        private string m_username;
        private string m_password;
        /// <summary>
        /// The default of 25 is also set again in the constructor, and it stays when the database
        /// gives no positive port.
        /// </summary>
        private int m_port = 25;
        private string m_heloHost = null;
        public string Server {
            get { return m_server; }
            set { m_server = value; }
        }
        public string Username {
            get { return m_username; }
            set { m_username = value; }
        }
        public string Password {
            get { return m_password; }
            set { m_password = value; }
        }
        public int Port {
            get { return m_port; }
            set { m_port = value; }
        }
        public string HeloHost {
            get { return m_heloHost; }
            set { m_heloHost = value; }
        }
        public bool SendMail(IEmail mail) {
            EmailMessage msg = EmailToOpenMail( mail);
            SmtpServer svr;
            // A port of 0 or below uses the SmtpServer constructor without a port and leaves the
            // port to the library.
            if( Port > 0) {
                svr = new SmtpServer( Server, Port);
            } else {
                svr = new SmtpServer( Server);
            }
            if( !String.IsNullOrEmpty( HeloHost)) {
                svr.HeloHost = HeloHost;
            }
            // Authentication is added only when a username is set. The password is passed as it
            // is, even when it is null.
            if( !String.IsNullOrEmpty( Username)) {
                svr.SmtpAuthToken = new SmtpAuthToken( Username, Password);
            }

            return msg.Send( svr);
        }

        /// <summary>
        /// To, CC, BCC and Parts are enumerated without a null check, so each of them must be a
        /// collection, possibly empty. A missing From leaves the library's FromAddress unset.
        /// </summary>
        private static EmailMessage EmailToOpenMail( IEmail msg) {
            EmailMessage retval = new EmailMessage();
            foreach( IAddress addr in msg.To) {
                retval.ToAddresses.Add( new EmailAddress( addr.EmailAddress, addr.Name));
            }
            foreach( IAddress addr in msg.CC) {
                retval.CcAddresses.Add( new EmailAddress( addr.EmailAddress, addr.Name));
            }
            foreach( IAddress addr in msg.BCC) {
                retval.BccAddresses.Add( new EmailAddress( addr.EmailAddress, addr.Name));
            }
            if( null != msg.From) retval.FromAddress = new EmailAddress( msg.From.EmailAddress, msg.From.Name);
            retval.Subject = msg.Subject;
            // When both bodies are null or empty, the placeholder is written back into the
            // caller's IEmail, so that object still holds it after the send.
            if( string.IsNullOrEmpty( msg.TextBody) && string.IsNullOrEmpty(msg.HtmlBody))
                msg.HtmlBody = "<html><body>&nbsp;</body></html>";
            // The test is only for null, so an empty but non-null TextBody still produces an empty
            // text part.
            if( null != msg.TextBody) retval.TextPart = new TextAttachment( msg.TextBody);
            if( null != msg.HtmlBody) retval.HtmlPart = new HtmlAttachment( msg.HtmlBody);
            foreach( IMimePart mp in msg.Parts) {
                FileAttachment fa = null;
                // In-memory Data takes priority over FileName. A part with no data whose file does
                // not exist produces no attachment and is skipped without error.
                if( null != mp.Data) {
                    fa = new FileAttachment( mp.Data);
                    fa.FileName = mp.Name;
                } else if( File.Exists( mp.FileName)) {
                    using( FileStream fs = new FileStream( mp.FileName, FileMode.Open))
                        using( BinaryReader sr = new BinaryReader( fs)) {
                            fa = new FileAttachment(sr);
                            fa.FileName = mp.FileName;
                        }
                }

                if( null != fa) {
                    fa.ContentType = mp.ContentType;
                    fa.Encoding = DotNetOpenMail.Encoding.EncodingType.Base64;
                    // This replaces the FileName set above, so the attachment name is always
                    // mp.Name, even for parts read from disk.
                    fa.FileName = mp.Name;
                    fa.ContentId = mp.ContentId;
                    retval.AddMixedAttachment( fa);
                }
            }
            return retval;
        }

        /// <summary>
        /// The parameterless constructor always reads the SMTP settings from the database.
        /// </summary>
        public SmtpMailer() : this( true) {}
        public SmtpMailer( bool setupFromUlysses) {
            Port = 25;
            if( setupFromUlysses) {
                // The rows are filtered by Name against the five parameter names, and the loop
                // below then sorts each row by its trimmed name.
                IList l = SessionContext.Retriever.FindEntities( "CustomParam",
                    new string[] {"=", "=", "=", "=", "="},
                    new string[] {"Name", "Name", "Name", "Name", "Name"},
                    new object[] {"EMAIL_SMTPSERVER", "EMAIL_SMTPPORT", "EMAIL_SMTPUSER", "EMAIL_SMTPPASSWORD", "EMAIL_SMTPHELO"},
                    false);
                // Names are trimmed and then compared case-sensitively. A null StringValue becomes
                // "". A port is taken only when NumValue is present and greater than 0, so 0 or
                // null keeps 25. When two rows have the same name, the later row wins.
                foreach( CustomParam p in l) {
                    if( string.Equals( "EMAIL_SMTPSERVER", p.Name.Trim())) 
                        Server = null != p.StringValue ? p.StringValue.Trim() : "";
                    else if( string.Equals( "EMAIL_SMTPPORT", p.Name.Trim()) && null != p.NumValue && p.NumValue.Value > 0) 
                        Port = (int) p.NumValue.Value;
                    else if( string.Equals( "EMAIL_SMTPUSER", p.Name.Trim()))
                        Username = null != p.StringValue ? p.StringValue.Trim() : "";
                    else if( string.Equals( "EMAIL_SMTPPASSWORD", p.Name.Trim()))
                        Password = null != p.StringValue ? p.StringValue.Trim() : "";
                    else if( string.Equals( "EMAIL_SMTPHELO", p.Name.Trim()))
                        HeloHost = null != p.StringValue ? p.StringValue.Trim() : "";
                }
            }
        }
    }
}
