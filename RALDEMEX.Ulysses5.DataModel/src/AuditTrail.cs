/*
 * Holds one audit-trail row: the table, record and field that changed, the user who changed it,
 * when, and the old and new values as text. Both values are plain strings, so a change to a number
 * or date column has to be turned into text before it is stored here. Text getters trim trailing
 * white-space on every read and return null for null, while RecordId and Datetime return their
 * nullable wrappers unchanged.
 */
#region Using Directives

using System;
using Nullables;

#endregion

namespace RALDEMEX.Ulysses5.DataModel
{
    /// <summary>
    /// Represents a AuditTrail record
    /// </summary>
    public class AuditTrail
    {
        #region Private Declarations

        #region Primary key

        /// <summary>Stores value of column [AuditTrailId]</summary>
        protected int m_auditTrailId;

        #endregion

        #region Non-Primary key

        /// <summary>Stores value of column [TableName]</summary>
        protected string m_tableName;

        /// <summary>Stores value of column [AuditAction]</summary>
        protected string m_auditAction;

        /// <summary>Stores value of column [UserName]</summary>
        protected string m_userName;

        /// <summary>Stores value of column [Datetime]</summary>
        protected NullableDateTime m_datetime;

        /// <summary>Stores value of column [RecordId]</summary>
        protected NullableInt32 m_recordId;

        /// <summary>Stores value of column [Fieldname]</summary>
        protected string m_fieldname;

        /// <summary>Stores value of column [ValueOld]</summary>
        protected string m_valueOld;

        /// <summary>Stores value of column [ValueNew]</summary>
        protected string m_valueNew;

        #endregion

        #endregion

        #region Public Properties

        #region Primary key

        /// <summary>
        /// Represents column [AuditTrailId] in the database
        /// </summary>
        public virtual int AuditTrailId
        {
            // A plain int key that reads 0 until assigned, with no uniqueness check here.
            get { return m_auditTrailId;  }
            set { m_auditTrailId = value; }
        }

        #endregion

        #region Non-Primary key

        /// <summary>
        /// Represents column [TableName] in the database
        /// </summary>
        public virtual String TableName
        {
            get { return (null == m_tableName) ? (String)null : m_tableName.TrimEnd(); }
            set { m_tableName = value; }
        }

        /// <summary>
        /// Represents column [AuditAction] in the database
        /// </summary>
        public virtual String AuditAction
        {
            // AuditAction is free text, and no set of allowed values is enforced here.
            get { return (null == m_auditAction) ? (String)null : m_auditAction.TrimEnd(); }
            set { m_auditAction = value; }
        }

        /// <summary>
        /// Represents column [UserName] in the database
        /// </summary>
        public virtual String UserName
        {
            get { return (null == m_userName) ? (String)null : m_userName.TrimEnd(); }
            set { m_userName = value; }
        }

        /// <summary>
        /// Represents column [Datetime] in the database
        /// </summary>
        public virtual NullableDateTime Datetime
        {
            get { return m_datetime;  }
            set { m_datetime = value; }
        }

        /// <summary>
        /// Represents column [RecordId] in the database
        /// </summary>
        public virtual NullableInt32 RecordId
        {
            // Because this is nullable, an entry can exist without pointing at any record, and
            // nothing checks the id against TableName.
            get { return m_recordId;  }
            set { m_recordId = value; }
        }

        /// <summary>
        /// Represents column [Fieldname] in the database
        /// </summary>
        public virtual String Fieldname
        {
            get { return (null == m_fieldname) ? (String)null : m_fieldname.TrimEnd(); }
            set { m_fieldname = value; }
        }

        /// <summary>
        /// Represents column [ValueOld] in the database
        /// </summary>
        public virtual String ValueOld
        {
            // Because trimming happens on read, an old value of "Smith   " and a new value of
            // "Smith" read back as equal, even though the stored fields differ.
            get { return (null == m_valueOld) ? (String)null : m_valueOld.TrimEnd(); }
            set { m_valueOld = value; }
        }

        /// <summary>
        /// Represents column [ValueNew] in the database
        /// </summary>
        public virtual String ValueNew
        {
            // A null ValueNew reads back as null, not as an empty string, so a caller comparing
            // old and new values has to handle null on either side.
            get { return (null == m_valueNew) ? (String)null : m_valueNew.TrimEnd(); }
            set { m_valueNew = value; }
        }

        #endregion

        #endregion
    }
}
