/*
 * Defines a request source with a name, short description, status, hold, audit stamps and a list
 * of its requests. Text values are trimmed of trailing whitespace when read. The request list is
 * created on demand, so it is never null when read.
 */
using System;
using Nullables;
using System.Collections;

namespace RALDEMEX.Ulysses5.DataModel
{

    public class Source
    {
        public Source() { }

        protected int m_sourceId;
        public virtual int SourceId { get { return m_sourceId; } set { m_sourceId = value; } }
        protected string m_source;
        public virtual string SourceName { get { return m_source == null ? (string) null : m_source.TrimEnd(null); } set { m_source = value; } }
        protected string m_shortDescription;
        public virtual string ShortDescription { get { return m_shortDescription == null ? (string) null : m_shortDescription.TrimEnd(null); } set { m_shortDescription = value; } }
        /// <summary>
        /// Status uses the nullable 16-bit type, as in Carrier and WorkRate.
        /// </summary>
        protected NullableInt16 m_status;
        public virtual NullableInt16 Status { get { return m_status; } set { m_status = value; } }
        protected string m_hold;
        public virtual string Hold { get { return m_hold == null ? (string) null : m_hold.TrimEnd(null); } set { m_hold = value; } }
        protected string m_createdBy;
        public virtual string CreatedBy { get { return m_createdBy == null ? (string) null : m_createdBy.TrimEnd(null); } set { m_createdBy = value; } }
        protected string m_amendedBy;
        public virtual string AmendedBy { get { return m_amendedBy == null ? (string) null : m_amendedBy.TrimEnd(null); } set { m_amendedBy = value; } }
        protected NullableDateTime m_createdDatetime;
        public virtual NullableDateTime CreatedDatetime { get { return m_createdDatetime; } set { m_createdDatetime = value; } }
        protected NullableDateTime m_amendedDatetime;
        public virtual NullableDateTime AmendedDatetime { get { return m_amendedDatetime; } set { m_amendedDatetime = value; } }
        private IList m_requests;
        public virtual IList Requests
        {
            // The first read of a null list stores a new ArrayList, so callers can add to it
            // straight away. Setting the list to null makes the next read create a fresh empty
            // list.
            get { if (null == m_requests) m_requests = new ArrayList(); return m_requests; }
            set { m_requests = value; }
        }
    }
}
