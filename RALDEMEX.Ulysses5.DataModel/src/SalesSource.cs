/*
 * Holds one sales source record with the same values as a sales step: id, name, short description,
 * status number, hold text, and the created and amended user and time. Text getters strip trailing
 * whitespace on every read and return null for null, while setters keep the raw value. Reading a
 * value and writing it back can therefore change what is stored. The dates and status pass through
 * as set.
 */
using System;
using Nullables;

namespace RALDEMEX.Ulysses5.DataModel
{
    public class SalesSource
    {
        protected int m_salesSourceId;
        protected string m_salesSource;
        protected string m_shortDescription;
        protected NullableInt16 m_status;
        protected string m_hold;
        protected string m_createdBy;
        protected string m_amendedBy;
        protected NullableDateTime m_createdDatetime;
        protected NullableDateTime m_amendedDatetime;


        /// <summary>
        /// Nothing is initialised: the id is 0 until a caller sets it.
        /// </summary>
        public SalesSource()
        {
        }
        
        
        public virtual int SalesSourceId
        {
            get { return m_salesSourceId; }
            set { m_salesSourceId = value; }
        }
        
        
        public virtual string SalesSourceName
        {
            // Trimming happens on each read, not once, so the stored name keeps any padding it was
            // given.
            get { return m_salesSource == null ? null : m_salesSource.TrimEnd(); }
            set { m_salesSource = value; }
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
        
        
        public virtual string Hold
        {
            get { return m_hold == null ? null : m_hold.TrimEnd(); }
            set { m_hold = value; }
        }
        
        
        /// <summary>
        /// CreatedBy and AmendedBy are plain text here; nothing in this class fills them in.
        /// </summary>
        public virtual string CreatedBy
        {
            get { return m_createdBy == null ? null : m_createdBy.TrimEnd(); }
            set { m_createdBy = value; }
        }
        
        
        public virtual string AmendedBy
        {
            get { return m_amendedBy == null ? null : m_amendedBy.TrimEnd(); }
            set { m_amendedBy = value; }
        }
        
        
        public virtual NullableDateTime CreatedDatetime
        {
            get { return m_createdDatetime; }
            set { m_createdDatetime = value; }
        }
        
        
        public virtual NullableDateTime AmendedDatetime
        {
            get { return m_amendedDatetime; }
            set { m_amendedDatetime = value; }
        }
    }
}
