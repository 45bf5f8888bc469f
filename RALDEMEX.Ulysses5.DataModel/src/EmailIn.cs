/*
 * Holds one received e-mail as flat text: message id, sender and reply details, recipient lists,
 * subject, body, encoding and priority texts, plus sent and received times. Every string is stored
 * as set and trimmed only at the end when read, so header and body text come back without trailing
 * spaces or line breaks. Nothing here parses or decodes these values.
 */
using System;
using Nullables;

namespace RALDEMEX.Ulysses5.DataModel
{
    public class EmailIn
    {
        /// <summary>
        /// The key is a plain int, so it reads 0 on a new object until it is assigned.
        /// </summary>
        protected int m_emailInId;
        protected string m_msgid;
        protected string m_sender;
        protected string m_fromname;
        protected string m_replyto;
        protected string m_flags;
        protected string m_tolist;
        protected string m_cclist;
        protected string m_bcclist;
        protected string m_subject;
        protected string m_body;
        protected string m_organization;
        protected string m_charset;
        protected string m_contenttransferencoding;
        protected string m_contenttype;
        protected NullableDateTime m_sentDatetime;
        protected string m_isencoded;
        protected string m_priorityflag;
        protected NullableDateTime m_receivedDatetime;
                                        
        public EmailIn()
        {
        }

        public virtual int EmailInId
        {
            get{ return m_emailInId; }
            set{ m_emailInId=value; }
        }

        public virtual string Msgid
        {
            // Msgid is also trimmed on read, so two ids that differ only by trailing white space
            // read back equal.
            get{ return null != m_msgid ? m_msgid.TrimEnd() : null; }
            set{ m_msgid=value; }
        }

        public virtual string Sender
        {
            get{ return null != m_sender ? m_sender.TrimEnd() : null; }
            set{ m_sender=value; }
        }

        public virtual string Fromname
        {
            get{ return null != m_fromname ? m_fromname.TrimEnd() : null; }
            set{ m_fromname=value; }
        }

        public virtual string Replyto
        {
            get{ return null != m_replyto ? m_replyto.TrimEnd() : null; }
            set{ m_replyto=value; }
        }

        public virtual string Flags
        {
            get{ return null != m_flags ? m_flags.TrimEnd() : null; }
            set{ m_flags=value; }
        }

        public virtual string Tolist
        {
            // The To, Cc and Bcc lists are held as single strings each, and the class does not
            // split them into separate addresses.
            get{ return null != m_tolist ? m_tolist.TrimEnd() : null; }
            set{ m_tolist=value; }
        }

        public virtual string Cclist
        {
            get{ return null != m_cclist ? m_cclist.TrimEnd() : null; }
            set{ m_cclist=value; }
        }

        public virtual string Bcclist
        {
            get{ return null != m_bcclist ? m_bcclist.TrimEnd() : null; }
            set{ m_bcclist=value; }
        }

        public virtual string Subject
        {
            get{ return null != m_subject ? m_subject.TrimEnd() : null; }
            set{ m_subject=value; }
        }

        public virtual string Body
        {
            // The body is trimmed like every other text, so trailing blank lines are lost:
            // "Hello\r\n\r\n" reads back as "Hello". Leading white space is kept.
            get{ return null != m_body ? m_body.TrimEnd() : null; }
            set{ m_body=value; }
        }

        public virtual string Organization
        {
            get{ return null != m_organization ? m_organization.TrimEnd() : null; }
            set{ m_organization=value; }
        }

        public virtual string Charset
        {
            get{ return null != m_charset ? m_charset.TrimEnd() : null; }
            set{ m_charset=value; }
        }

        public virtual string Contenttransferencoding
        {
            // Contenttransferencoding, Charset, Contenttype and Isencoded are kept as raw text,
            // and the class applies none of them to Body.
            get{ return null != m_contenttransferencoding ? m_contenttransferencoding.TrimEnd() : null; }
            set{ m_contenttransferencoding=value; }
        }

        public virtual string Contenttype
        {
            get{ return null != m_contenttype ? m_contenttype.TrimEnd() : null; }
            set{ m_contenttype=value; }
        }

        public virtual NullableDateTime SentDatetime
        {
            // Sent and received times are separate nullable dates, and the class neither compares
            // them nor requires either one.
            get{ return m_sentDatetime; }
            set{ m_sentDatetime=value; }
        }

        public virtual string Isencoded
        {
            get{ return null != m_isencoded ? m_isencoded.TrimEnd() : null; }
            set{ m_isencoded=value; }
        }

        public virtual string Priorityflag
        {
            get{ return null != m_priorityflag ? m_priorityflag.TrimEnd() : null; }
            set{ m_priorityflag=value; }
        }

        public virtual NullableDateTime ReceivedDatetime
        {
            get{ return m_receivedDatetime; }
            set{ m_receivedDatetime=value; }
        }
    }
}
