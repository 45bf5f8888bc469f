/*
 * Holds one audit log header: the name and key of an affected table row, an operation text, and
 * the user and time it is recorded against. Text properties return their stored value trimmed at
 * the end, and the key, user id and time can be empty.
 */
using System;
using Nullables;

namespace RALDEMEX.Ulysses5.DataModel
{
    public class LogHeader
    {
        protected int m_logHeaderId;
        protected string m_tableName;
        /// <summary>
        /// Tablepkid is nullable, and nothing in this class ties it to TableName, so either can be
        /// set without the other.
        /// </summary>
        protected NullableInt32 m_tablepkid;
        protected string m_operation;
        protected NullableInt32 m_userId;
        protected string m_userName;
        protected string m_userAddress;
        /// <summary>
        /// Userdatetime is returned exactly as stored, because the class sets no time of its own.
        /// </summary>
        protected NullableDateTime m_userdatetime;
                        
        public LogHeader()
        {
        }

        public virtual int LogHeaderId
        {
            get{ return m_logHeaderId; }
            set{ m_logHeaderId=value; }
        }

        public virtual string TableName
        {
            get{ return null != m_tableName ? m_tableName.TrimEnd() : null; }
            set{ m_tableName=value; }
        }

        public virtual NullableInt32 Tablepkid
        {
            get{ return m_tablepkid; }
            set{ m_tablepkid=value; }
        }

        public virtual string Operation
        {
            get{ return null != m_operation ? m_operation.TrimEnd() : null; }
            set{ m_operation=value; }
        }

        public virtual NullableInt32 UserId
        {
            get{ return m_userId; }
            set{ m_userId=value; }
        }

        public virtual string UserName
        {
            get{ return null != m_userName ? m_userName.TrimEnd() : null; }
            set{ m_userName=value; }
        }

        public virtual string UserAddress
        {
            get{ return null != m_userAddress ? m_userAddress.TrimEnd() : null; }
            set{ m_userAddress=value; }
        }

        public virtual NullableDateTime Userdatetime
        {
            get{ return m_userdatetime; }
            set{ m_userdatetime=value; }
        }
    }
}
