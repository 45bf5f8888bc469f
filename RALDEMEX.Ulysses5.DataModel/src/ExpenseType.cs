/*
 * Holds one expense type: a name, a short description, a 16-bit status, a hold text, audit values
 * and a nullable transaction type number. String getters trim trailing white space on read, while
 * numeric and date values pass through unchanged.
 */
using System;
using Nullables;

namespace RALDEMEX.Ulysses5.DataModel
{
    public class ExpenseType
    {
        protected int m_expenseTypeId;
        /// <summary>
        /// Exposed as ExpenseTypeName rather than ExpenseType, because C# does not let a member
        /// share its enclosing type's name.
        /// </summary>
        protected string m_expenseType;
        protected string m_shortDescription;
        /// <summary>
        /// NullableInt16 holds values from -32768 to 32767 or no value, so a status outside that
        /// range cannot be stored here.
        /// </summary>
        protected NullableInt16 m_status;
        protected string m_hold;
        protected string m_createdBy;
        protected NullableDateTime m_createdDatetime;
        protected string m_amendedBy;
        protected NullableDateTime m_amendedDatetime;
        /// <summary>
        /// TransactionType is stored as a bare nullable number, and the class does not resolve it
        /// to anything else.
        /// </summary>
        protected NullableInt32 m_transactionType;
                        
        public ExpenseType()
        {
        }

        public virtual int ExpenseTypeId
        {
            get{ return m_expenseTypeId; }
            set{ m_expenseTypeId=value; }
        }

        public virtual string ExpenseTypeName
        {
            get{ return null != m_expenseType ? m_expenseType.TrimEnd() : null; }
            set{ m_expenseType=value; }
        }

        public virtual string ShortDescription
        {
            get{ return null != m_shortDescription ? m_shortDescription.TrimEnd() : null; }
            set{ m_shortDescription=value; }
        }

        /// <summary>
        /// Status and Hold are kept separately, and the class never derives one from the other.
        /// </summary>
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

        public virtual string CreatedBy
        {
            get{ return null != m_createdBy ? m_createdBy.TrimEnd() : null; }
            set{ m_createdBy=value; }
        }

        public virtual NullableDateTime CreatedDatetime
        {
            get{ return m_createdDatetime; }
            set{ m_createdDatetime=value; }
        }

        public virtual string AmendedBy
        {
            get{ return null != m_amendedBy ? m_amendedBy.TrimEnd() : null; }
            set{ m_amendedBy=value; }
        }

        public virtual NullableDateTime AmendedDatetime
        {
            get{ return m_amendedDatetime; }
            set{ m_amendedDatetime=value; }
        }

        public virtual NullableInt32 TransactionType
        {
            get{ return m_transactionType; }
            set{ m_transactionType=value; }
        }
    }
}
