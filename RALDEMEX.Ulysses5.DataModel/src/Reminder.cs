/*
 * Defines a reminder with a name, a duration, a short description, a hold flag, a status and audit
 * stamps. Text values are trimmed of trailing whitespace when read, and null stays null. Numbers
 * and dates are returned exactly as stored.
 */
using System;
using Nullables;

namespace RALDEMEX.Ulysses5.DataModel
{

    public class Reminder
    {
        public Reminder() { }

        protected int m_reminderId;
        public virtual int ReminderId { get { return m_reminderId; } set { m_reminderId = value; } }
        protected string m_reminder;
        public virtual string ReminderName { get { return m_reminder == null ? (string) null : m_reminder.TrimEnd(null); } set { m_reminder = value; } }
        /// <summary>
        /// Duration is a nullable decimal, so it can hold a fraction; this class does not say what
        /// unit it is in.
        /// </summary>
        protected NullableDecimal m_duration;
        public virtual NullableDecimal Duration { get { return m_duration; } set { m_duration = value; } }
        protected string m_shortDescription;
        public virtual string ShortDescription { get { return m_shortDescription == null ? (string) null : m_shortDescription.TrimEnd(null); } set { m_shortDescription = value; } }
        protected string m_hold;
        public virtual string Hold { get { return m_hold == null ? (string) null : m_hold.TrimEnd(null); } set { m_hold = value; } }
        /// <summary>
        /// Status here is a 32-bit nullable number, unlike the 16-bit Status in Carrier, WorkRate
        /// and Source, so values are not assignable between them without conversion.
        /// </summary>
        protected NullableInt32 m_status;
        public virtual NullableInt32 Status { get { return m_status; } set { m_status = value; } }
        protected string m_createdBy;
        public virtual string CreatedBy { get { return m_createdBy == null ? (string) null : m_createdBy.TrimEnd(null); } set { m_createdBy = value; } }
        protected NullableDateTime m_createdDatetime;
        public virtual NullableDateTime CreatedDatetime { get { return m_createdDatetime; } set { m_createdDatetime = value; } }
        protected string m_amendedBy;
        public virtual string AmendedBy { get { return m_amendedBy == null ? (string) null : m_amendedBy.TrimEnd(null); } set { m_amendedBy = value; } }
        protected NullableDateTime m_amendedDatetime;
        public virtual NullableDateTime AmendedDatetime { get { return m_amendedDatetime; } set { m_amendedDatetime = value; } }
    }
}
