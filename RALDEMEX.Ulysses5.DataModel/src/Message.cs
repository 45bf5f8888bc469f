/*
 * Holds one named message: an integer key, a name and the message text, each text trimmed of
 * trailing whitespace when read. The class only stores values and has no lookup or formatting of
 * its own.
 */
namespace RALDEMEX.Ulysses5.DataModel
{
    using System;
  using System.Data.SqlClient;
  using RALDEMEX.Core.Toolkit.Persistence;
  using RALDEMEX.Core.Toolkit.Persistence.SysObjectMgr;
  using RALDEMEX.Core.Toolkit.Persistence.GUIDMgr;
  using RALDEMEX.Core.Toolkit.Persistence.VersionMgr;
  using RALDEMEX.Core.Toolkit.Persistence.AuthMgr;
  using RALDEMEX.Core.Toolkit.Persistence.PersistenceExceptions;
  using RALDEMEX.Core.Toolkit.Persistence.IUser;
  using Nullables;

    public class Message 
    {
        protected int m_messagesId;
        protected string m_messageName;
        protected string m_messageText;

        public Message()
        {}

        public virtual int MessagesId
        {
            get { return m_messagesId; }
            set { m_messagesId = value; }
        }

        /// <summary>
        /// A name set as "Welcome " reads back as "Welcome", so compare names through the getter
        /// rather than the raw field.
        /// </summary>
        public virtual string MessageName
        {
            get
            {
                if(null == m_messageName) return null;
                else return m_messageName.TrimEnd(null);
            }

            set {  m_messageName = value; }
        }

        public virtual string MessageText
        {
            get
            {
                if(null == m_messageText) return null;
                else return m_messageText.TrimEnd(null);
            }

            set {  m_messageText = value; }
        }
    }
}
