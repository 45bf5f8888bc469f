/*
 * Records one hold event on a complaint: the hold text, the event date, and optional links to a
 * complaint, a complaint issue and an activity. Only the text is trimmed of trailing whitespace
 * when read.
 */
using System;
using Nullables;

namespace RALDEMEX.Ulysses5.DataModel
{

    public class ComplaintHoldAudit
    {
        public ComplaintHoldAudit() { }

        protected int m_complaintHoldAuditId;
        public virtual int ComplaintHoldAuditId { get { return m_complaintHoldAuditId; } set { m_complaintHoldAuditId = value; } }
        protected string m_hold;
        public virtual string Hold { get { return m_hold == null ? (string) null : m_hold.TrimEnd(null); } set { m_hold = value; } }
        protected NullableDateTime m_eventDate;
        public virtual NullableDateTime EventDate { get { return m_eventDate; } set { m_eventDate = value; } }
        /// <summary>
        /// All three links are nullable and independent, so a row may point to any mix of them or
        /// to none.
        /// </summary>
        protected NullableInt32 m_complaintId;
        public virtual NullableInt32 ComplaintId { get { return m_complaintId; } set { m_complaintId = value; } }
        protected NullableInt32 m_complaintIssueId;
        public virtual NullableInt32 ComplaintIssueId { get { return m_complaintIssueId; } set { m_complaintIssueId = value; } }
        protected NullableInt32 m_activityId;
        public virtual NullableInt32 ActivityId { get { return m_activityId; } set { m_activityId = value; } }
    }
}
