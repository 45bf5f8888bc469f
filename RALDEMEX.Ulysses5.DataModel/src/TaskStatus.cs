/*
 * Records one status change on a task: the task id, the job status id, a pause flag held as text,
 * the reason for the change and the audit stamps. Text values are trimmed of trailing whitespace
 * on read. Both ids are nullable, so a row can exist without either link.
 */
using System;
using Nullables;

namespace RALDEMEX.Ulysses5.DataModel
{

    public class TaskStatus
    {
        public TaskStatus() { }

        protected int m_taskStatusId;
        public virtual int TaskStatusId { get { return m_taskStatusId; } set { m_taskStatusId = value; } }
        protected NullableInt32 m_taskId;
        public virtual NullableInt32 TaskId { get { return m_taskId; } set { m_taskId = value; } }
        protected NullableInt32 m_jobstatusId;
        public virtual NullableInt32 JobstatusId { get { return m_jobstatusId; } set { m_jobstatusId = value; } }
        /// <summary>
        /// IsPause is a string, not a bool, so callers compare it as text, and trailing spaces in
        /// the stored value are dropped when it is read.
        /// </summary>
        protected string m_isPause;
        public virtual string IsPause { get { return m_isPause == null ? (string) null : m_isPause.TrimEnd(null); } set { m_isPause = value; } }
        protected string m_createdBy;
        public virtual string CreatedBy { get { return m_createdBy == null ? (string) null : m_createdBy.TrimEnd(null); } set { m_createdBy = value; } }
        protected NullableDateTime m_createdDatetime;
        public virtual NullableDateTime CreatedDatetime { get { return m_createdDatetime; } set { m_createdDatetime = value; } }
        protected string m_amendedBy;
        public virtual string AmendedBy { get { return m_amendedBy == null ? (string) null : m_amendedBy.TrimEnd(null); } set { m_amendedBy = value; } }
        protected NullableDateTime m_amendedDatetime;
        public virtual NullableDateTime AmendedDatetime { get { return m_amendedDatetime; } set { m_amendedDatetime = value; } }
        /// <summary>
        /// The reason is free text with no length limit or required value set by this class.
        /// </summary>
        protected string m_jobstatusChangeReason;
        public virtual string JobstatusChangeReason { get { return m_jobstatusChangeReason == null ? (string) null : m_jobstatusChangeReason.TrimEnd(null); } set { m_jobstatusChangeReason = value; } }
    }
}
