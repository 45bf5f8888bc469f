/*
 * Holds one job status record: its name, descriptions, audit values, a 16-bit status, hold and
 * pause texts, a warning colour number and a list of related requests. String getters trim
 * trailing white space, and the list getter creates its list on first use, so reads never return a
 * null list.
 */
using System;
using System.Collections;
using Nullables;

namespace RALDEMEX.Ulysses5.DataModel
{
    public class Jobstatus
    {
        protected int m_jobstatusId;
        /// <summary>
        /// The property over this field is JobStatus, which differs from the class name Jobstatus
        /// only in case. C# does not allow a member with exactly the same name as its enclosing
        /// type.
        /// </summary>
        protected string m_jobStatus;
        protected string m_shortDescription;
        protected string m_longDescription;
        protected string m_createdBy;
        protected string m_amendedBy;
        protected NullableDateTime m_createdDatetime;
        protected NullableDateTime m_amendedDatetime;
        protected NullableInt16 m_status;
        protected string m_hold;
        protected NullableInt32 m_warningColour;
        protected string m_isPause;
        /// <summary>
        /// This is an untyped IList, so nothing stops items of any type from being added.
        /// </summary>
        protected IList m_requests;
                                        
        public Jobstatus()
        {
        }

        public virtual int JobstatusId
        {
            get{ return m_jobstatusId; }
            set{ m_jobstatusId=value; }
        }

        public virtual string JobStatus
        {
            get{ return null != m_jobStatus ? m_jobStatus.TrimEnd() : null; }
            set{ m_jobStatus=value; }
        }

        public virtual string ShortDescription
        {
            get{ return null != m_shortDescription ? m_shortDescription.TrimEnd() : null; }
            set{ m_shortDescription=value; }
        }

        public virtual string LongDescription
        {
            get{ return null != m_longDescription ? m_longDescription.TrimEnd() : null; }
            set{ m_longDescription=value; }
        }

        public virtual string CreatedBy
        {
            get{ return null != m_createdBy ? m_createdBy.TrimEnd() : null; }
            set{ m_createdBy=value; }
        }

        public virtual string AmendedBy
        {
            get{ return null != m_amendedBy ? m_amendedBy.TrimEnd() : null; }
            set{ m_amendedBy=value; }
        }

        public virtual NullableDateTime CreatedDatetime
        {
            get{ return m_createdDatetime; }
            set{ m_createdDatetime=value; }
        }

        public virtual NullableDateTime AmendedDatetime
        {
            get{ return m_amendedDatetime; }
            set{ m_amendedDatetime=value; }
        }

        public virtual NullableInt16 Status
        {
            get{ return m_status; }
            set{ m_status=value; }
        }

        public virtual string Hold
        {
            get{ return null != m_hold ? m_hold.TrimEnd() : null; }
            set{ m_hold=value; }
        }

        public virtual NullableInt32 WarningColour
        {
            get{ return m_warningColour; }
            set{ m_warningColour=value; }
        }

        public virtual string IsPause
        {
            get{ return null != m_isPause ? m_isPause.TrimEnd() : null; }
            set{ m_isPause=value; }
        }

        public virtual IList Requests
        {
            get
            {
                // Creates an empty ArrayList on the first read, and again after the setter stores
                // null, so callers can add items without a null check. Later reads return the same
                // list instance, so additions made through it change this object's list.
                if (null == m_requests) m_requests = new ArrayList();

                return m_requests;
            }
            // Stores the given reference as it is, so the object and the caller then share one
            // list.
            set{ m_requests=value; }
        }
    }
}
