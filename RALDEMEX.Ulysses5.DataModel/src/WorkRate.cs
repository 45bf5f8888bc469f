/*
 * Defines a work rate with a name, units, descriptions, status and hold, an optional contractor
 * and tax id, and a stock code. It holds two money values, Amount and Cost, and each has a
 * matching E-prefixed value and a group of F, R, D and Cid prefixed fields. Text is trimmed of
 * trailing whitespace on read, and the numbers and dates are passed through as stored. The class
 * does no arithmetic: it never computes Eamount, Ecost or any of the prefixed fields from the base
 * values.
 */
using System;
using Nullables;

namespace RALDEMEX.Ulysses5.DataModel
{

    public class WorkRate
    {
        public WorkRate() { }

        protected int m_workRateId;
        public virtual int WorkRateId { get { return m_workRateId; } set { m_workRateId = value; } }
        /// <summary>
        /// The field m_workRate is exposed as WorkRateName, and the getter returns a trimmed copy
        /// of it.
        /// </summary>
        protected string m_workRate;
        public virtual string WorkRateName { get { return m_workRate == null ? (string) null : m_workRate.TrimEnd(null); } set { m_workRate = value; } }
        /// <summary>
        /// Amount and Eamount are separate nullable decimals, and nothing here keeps them in step.
        /// </summary>
        protected NullableDecimal m_amount;
        public virtual NullableDecimal Amount { get { return m_amount; } set { m_amount = value; } }
        protected NullableDecimal m_eamount;
        public virtual NullableDecimal Eamount { get { return m_eamount; } set { m_eamount = value; } }
        protected string m_units;
        public virtual string Units { get { return m_units == null ? (string) null : m_units.TrimEnd(null); } set { m_units = value; } }
        protected string m_shortDescription;
        public virtual string ShortDescription { get { return m_shortDescription == null ? (string) null : m_shortDescription.TrimEnd(null); } set { m_shortDescription = value; } }
        protected string m_longDescription;
        public virtual string LongDescription { get { return m_longDescription == null ? (string) null : m_longDescription.TrimEnd(null); } set { m_longDescription = value; } }
        protected string m_createdBy;
        public virtual string CreatedBy { get { return m_createdBy == null ? (string) null : m_createdBy.TrimEnd(null); } set { m_createdBy = value; } }
        protected string m_amendedBy;
        public virtual string AmendedBy { get { return m_amendedBy == null ? (string) null : m_amendedBy.TrimEnd(null); } set { m_amendedBy = value; } }
        protected NullableDateTime m_createdDatetime;
        public virtual NullableDateTime CreatedDatetime { get { return m_createdDatetime; } set { m_createdDatetime = value; } }
        protected NullableDateTime m_amendedDatetime;
        public virtual NullableDateTime AmendedDatetime { get { return m_amendedDatetime; } set { m_amendedDatetime = value; } }
        /// <summary>
        /// Status is a nullable 16-bit number, the same type used by Carrier and Source.
        /// </summary>
        protected NullableInt16 m_status;
        public virtual NullableInt16 Status { get { return m_status; } set { m_status = value; } }
        protected string m_hold;
        public virtual string Hold { get { return m_hold == null ? (string) null : m_hold.TrimEnd(null); } set { m_hold = value; } }
        protected NullableInt32 m_contractorId;
        public virtual NullableInt32 ContractorId { get { return m_contractorId; } set { m_contractorId = value; } }
        protected NullableDecimal m_cost;
        public virtual NullableDecimal Cost { get { return m_cost; } set { m_cost = value; } }
        protected NullableDecimal m_ecost;
        public virtual NullableDecimal Ecost { get { return m_ecost; } set { m_ecost = value; } }
        protected NullableInt32 m_taxId;
        public virtual NullableInt32 TaxId { get { return m_taxId; } set { m_taxId = value; } }
        /// <summary>
        /// Famount and Ramount are decimals, Damount is a date and time, and Cidamount is an int.
        /// This four-field pattern repeats for Cost below.
        /// </summary>
        protected NullableDecimal m_famount;
        public virtual NullableDecimal Famount { get { return m_famount; } set { m_famount = value; } }
        protected NullableDecimal m_ramount;
        public virtual NullableDecimal Ramount { get { return m_ramount; } set { m_ramount = value; } }
        /// <summary>
        /// Damount is a NullableDateTime even though its name sits among money fields, so it cannot
        /// hold an amount.
        /// </summary>
        protected NullableDateTime m_damount;
        public virtual NullableDateTime Damount { get { return m_damount; } set { m_damount = value; } }
        protected NullableInt32 m_cidamount;
        public virtual NullableInt32 Cidamount { get { return m_cidamount; } set { m_cidamount = value; } }
        /// <summary>
        /// Fcost, Rcost, Dcost and Cidcost repeat the Amount group with the same types in the same
        /// order: decimal, decimal, date and time, int.
        /// </summary>
        protected NullableDecimal m_fcost;
        public virtual NullableDecimal Fcost { get { return m_fcost; } set { m_fcost = value; } }
        protected NullableDecimal m_rcost;
        public virtual NullableDecimal Rcost { get { return m_rcost; } set { m_rcost = value; } }
        protected NullableDateTime m_dcost;
        public virtual NullableDateTime Dcost { get { return m_dcost; } set { m_dcost = value; } }
        protected NullableInt32 m_cidcost;
        public virtual NullableInt32 Cidcost { get { return m_cidcost; } set { m_cidcost = value; } }
        protected string m_stockCode;
        public virtual string StockCode { get { return m_stockCode == null ? (string) null : m_stockCode.TrimEnd(null); } set { m_stockCode = value; } }
    }
}
