/*
 * Stores the figures for one service item over one period: start and end dates, the value and cost
 * of the period, a quota and how much of it was used. It also holds the F, R, D and Cid prefixed
 * companion fields for both the value and the cost. Every field passes through unchanged, and
 * there is no text to trim. The class never checks that EndDate is after StartDate or that
 * QuotaUsed stays within Quota.
 */
using Nullables;

namespace RALDEMEX.Ulysses5.DataModel
{
    public class ServiceItemHistory
    {
        public ServiceItemHistory() { }

        protected int m_historyId;
        public virtual int HistoryId { get { return m_historyId; } set { m_historyId = value; } }
        protected NullableDateTime m_startDate;
        public virtual NullableDateTime StartDate { get { return m_startDate; } set { m_startDate = value; } }
        protected NullableDateTime m_endDate;
        public virtual NullableDateTime EndDate { get { return m_endDate; } set { m_endDate = value; } }
        protected NullableDecimal m_periodValue;
        public virtual NullableDecimal PeriodValue { get { return m_periodValue; } set { m_periodValue = value; } }
        protected NullableDecimal m_periodCost;
        public virtual NullableDecimal PeriodCost { get { return m_periodCost; } set { m_periodCost = value; } }
        /// <summary>
        /// Quota and QuotaUsed are independent nullable decimals, so a used figure can exist
        /// without a quota, and nothing here computes what remains.
        /// </summary>
        protected NullableDecimal m_quota;
        public virtual NullableDecimal Quota { get { return m_quota; } set { m_quota = value; } }
        protected NullableDecimal m_quotaUsed;
        public virtual NullableDecimal QuotaUsed { get { return m_quotaUsed; } set { m_quotaUsed = value; } }
        protected NullableInt32 m_serviceItemId;
        public virtual NullableInt32 ServiceItemId { get { return m_serviceItemId; } set { m_serviceItemId = value; } }
        /// <summary>
        /// FperiodValue and RperiodValue are decimals, DperiodValue is a date and time, and
        /// CidperiodValue is an int. This is the same four-field pattern WorkRate uses for Amount.
        /// </summary>
        protected NullableDecimal m_fperiodValue;
        public virtual NullableDecimal FperiodValue { get { return m_fperiodValue; } set { m_fperiodValue = value; } }
        protected NullableDecimal m_rperiodValue;
        public virtual NullableDecimal RperiodValue { get { return m_rperiodValue; } set { m_rperiodValue = value; } }
        protected NullableDateTime m_dperiodValue;
        public virtual NullableDateTime DperiodValue { get { return m_dperiodValue; } set { m_dperiodValue = value; } }
        protected NullableInt32 m_cidperiodValue;
        public virtual NullableInt32 CidperiodValue { get { return m_cidperiodValue; } set { m_cidperiodValue = value; } }
        /// <summary>
        /// The cost group repeats the value group's types and order exactly.
        /// </summary>
        protected NullableDecimal m_fperiodCost;
        public virtual NullableDecimal FperiodCost { get { return m_fperiodCost; } set { m_fperiodCost = value; } }
        protected NullableDecimal m_rperiodCost;
        public virtual NullableDecimal RperiodCost { get { return m_rperiodCost; } set { m_rperiodCost = value; } }
        protected NullableDateTime m_dperiodCost;
        public virtual NullableDateTime DperiodCost { get { return m_dperiodCost; } set { m_dperiodCost = value; } }
        protected NullableInt32 m_cidperiodCost;
        public virtual NullableInt32 CidperiodCost { get { return m_cidperiodCost; } set { m_cidperiodCost = value; } }
    }
}
