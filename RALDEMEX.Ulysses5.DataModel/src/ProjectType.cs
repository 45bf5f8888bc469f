/*
 * Holds one project type record: id, name, short description, status number, hold text, and the
 * creating and amending user and time. Text getters return the stored value with trailing
 * whitespace removed, or null when nothing was stored; setters store what they receive. Nothing
 * here sets the audit values, so CreatedDatetime and AmendedDatetime stay as the caller leaves
 * them.
 */
using System;
using Nullables;

namespace RALDEMEX.Ulysses5.DataModel
{
    public class ProjectType
    {
        protected int m_projectTypeId;
        protected string m_projectType;
        protected string m_shortDescription;
        protected NullableInt16 m_status;
        protected string m_hold;
        protected string m_createdBy;
        protected NullableDateTime m_createdDatetime;
        protected string m_amendedBy;
        protected NullableDateTime m_amendedDatetime;


        /// <summary>
        /// A fresh instance has id 0, null text and default nullable values.
        /// </summary>
        public ProjectType()
        {
        }
        
        
        public virtual int ProjectTypeId
        {
            get { return m_projectTypeId; }
            set { m_projectTypeId = value; }
        }
        
        
        public virtual string ProjectTypeName
        {
            // Example: "Fit-out   " is stored as given and read back as "Fit-out".
            get { return m_projectType == null ? null : m_projectType.TrimEnd(); }
            set { m_projectType = value; }
        }
        
        
        public virtual string ShortDescription
        {
            get { return m_shortDescription == null ? null : m_shortDescription.TrimEnd(); }
            set { m_shortDescription = value; }
        }
        
        
        public virtual NullableInt16 Status
        {
            get { return m_status; }
            set { m_status = value; }
        }
        
        
        /// <summary>
        /// Hold is a string, not a flag type; any text is accepted and only its trailing whitespace
        /// is dropped when read.
        /// </summary>
        public virtual string Hold
        {
            get { return m_hold == null ? null : m_hold.TrimEnd(); }
            set { m_hold = value; }
        }
        
        
        public virtual string CreatedBy
        {
            get { return m_createdBy == null ? null : m_createdBy.TrimEnd(); }
            set { m_createdBy = value; }
        }
        
        
        public virtual NullableDateTime CreatedDatetime
        {
            get { return m_createdDatetime; }
            set { m_createdDatetime = value; }
        }
        
        
        public virtual string AmendedBy
        {
            get { return m_amendedBy == null ? null : m_amendedBy.TrimEnd(); }
            set { m_amendedBy = value; }
        }
        
        
        public virtual NullableDateTime AmendedDatetime
        {
            get { return m_amendedDatetime; }
            set { m_amendedDatetime = value; }
        }
    }
}
