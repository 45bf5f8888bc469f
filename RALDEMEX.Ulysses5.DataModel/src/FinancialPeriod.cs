/*
 * Holds one financial period: a name, an optional ordinal index, a period end date and a separate
 * displayed end date, plus descriptions, status, hold, ten user slots and audit stamps. Every
 * value lives in a protected field behind a virtual property. Text properties drop trailing
 * whitespace when read, while the field keeps what was set. There are no relationships or derived
 * values, so nothing ties the index to the dates or orders one period against another.
 */
using System;
using Nullables;

namespace RALDEMEX.Ulysses5.DataModel
{
	
	public class FinancialPeriod
	{
		#region Attributes

		///<summary>
		/// financialPeriodId	
		///</summary>
		protected int m_financialPeriodId;

		///<summary>
		/// financialPeriod	
		///</summary>
		protected string m_financialPeriod;

		///<summary>
		/// financialPeriodIndex	
		///</summary>
		protected NullableInt32 m_financialPeriodIndex;

		///<summary>
		/// periodEndDate	
		///</summary>
		protected NullableDateTime m_periodEndDate;

		///<summary>
		/// shortDescription	
		///</summary>
		protected string m_shortDescription;

		///<summary>
		/// longDescription	
		///</summary>
		protected string m_longDescription;

		///<summary>
		/// status	
		///</summary>
		protected NullableInt16 m_status;

		///<summary>
		/// hold	
		///</summary>
		protected string m_hold;

		///<summary>
		/// user0	
		///</summary>
		protected string m_user0;

		///<summary>
		/// user1	
		///</summary>
		protected string m_user1;

		///<summary>
		/// user2	
		///</summary>
		protected string m_user2;

		///<summary>
		/// user3	
		///</summary>
		protected string m_user3;

		///<summary>
		/// user4	
		///</summary>
		protected string m_user4;

		///<summary>
		/// user5	
		///</summary>
		protected string m_user5;

		///<summary>
		/// user6	
		///</summary>
		protected string m_user6;

		///<summary>
		/// user7	
		///</summary>
		protected string m_user7;

		///<summary>
		/// user8	
		///</summary>
		protected string m_user8;

		///<summary>
		/// user9	
		///</summary>
		protected string m_user9;

		///<summary>
		/// createdBy	
		///</summary>
		protected string m_createdBy;

		///<summary>
		/// createdDatetime	
		///</summary>
		protected NullableDateTime m_createdDatetime;

		///<summary>
		/// amendedBy	
		///</summary>
		protected string m_amendedBy;

		///<summary>
		/// amendedDatetime	
		///</summary>
		protected NullableDateTime m_amendedDatetime;

		///<summary>
		/// displayedEndDate	
		///</summary>
		protected NullableDateTime m_displayedEndDate;

		#endregion

		// Constructor
		public FinancialPeriod()
		{
		}

		#region Public Properties

		/// <summary>
		/// Plain int key that reads 0 until assigned.
		/// </summary>
		public virtual int FinancialPeriodId
		{
			get { return m_financialPeriodId; }
			set { m_financialPeriodId = value; }
		}

		public virtual string FinancialPeriodName
		{
			// Backed by m_financialPeriod because a member cannot carry its class's name; a stored
			// "P01   " reads back as "P01".
			get { return (null == m_financialPeriod) ? null : m_financialPeriod.TrimEnd(); }
			set { m_financialPeriod = value; }
		}

		/// <summary>
		/// NullableInt32 so a period can exist without a position; the class does not check that
		/// indexes are unique or consecutive, so code sorting by it has to handle the empty case.
		/// </summary>
		public virtual NullableInt32 FinancialPeriodIndex
		{
			get { return m_financialPeriodIndex; }
			set { m_financialPeriodIndex = value; }
		}

		public virtual NullableDateTime PeriodEndDate
		{
			// Kept separately from DisplayedEndDate; each setter writes only its own field, so
			// setting one never changes the other.
			get { return m_periodEndDate; }
			set { m_periodEndDate = value; }
		}

		public virtual string ShortDescription
		{
			get { return (null == m_shortDescription) ? null : m_shortDescription.TrimEnd(); }
			set { m_shortDescription = value; }
		}

		public virtual string LongDescription
		{
			get { return (null == m_longDescription) ? null : m_longDescription.TrimEnd(); }
			set { m_longDescription = value; }
		}

		public virtual NullableInt16 Status
		{
			// Nullable Int16 with no range check, accepted as given.
			get { return m_status; }
			set { m_status = value; }
		}

		public virtual string Hold
		{
			// Text flag read back trimmed, so padded and unpadded values compare equal.
			get { return (null == m_hold) ? null : m_hold.TrimEnd(); }
			set { m_hold = value; }
		}

		public virtual string User0
		{
			// User0 to User9 are unvalidated text slots with the same read-time trim.
			get { return (null == m_user0) ? null : m_user0.TrimEnd(); }
			set { m_user0 = value; }
		}

		public virtual string User1
		{
			get { return (null == m_user1) ? null : m_user1.TrimEnd(); }
			set { m_user1 = value; }
		}

		public virtual string User2
		{
			get { return (null == m_user2) ? null : m_user2.TrimEnd(); }
			set { m_user2 = value; }
		}

		public virtual string User3
		{
			get { return (null == m_user3) ? null : m_user3.TrimEnd(); }
			set { m_user3 = value; }
		}

		public virtual string User4
		{
			get { return (null == m_user4) ? null : m_user4.TrimEnd(); }
			set { m_user4 = value; }
		}

		public virtual string User5
		{
			get { return (null == m_user5) ? null : m_user5.TrimEnd(); }
			set { m_user5 = value; }
		}

		public virtual string User6
		{
			get { return (null == m_user6) ? null : m_user6.TrimEnd(); }
			set { m_user6 = value; }
		}

		public virtual string User7
		{
			get { return (null == m_user7) ? null : m_user7.TrimEnd(); }
			set { m_user7 = value; }
		}

		public virtual string User8
		{
			get { return (null == m_user8) ? null : m_user8.TrimEnd(); }
			set { m_user8 = value; }
		}

		public virtual string User9
		{
			get { return (null == m_user9) ? null : m_user9.TrimEnd(); }
			set { m_user9 = value; }
		}

		public virtual string CreatedBy
		{
			get { return (null == m_createdBy) ? null : m_createdBy.TrimEnd(); }
			set { m_createdBy = value; }
		}

		public virtual NullableDateTime CreatedDatetime
		{
			// Audit stamps are not filled by this class and stay empty until assigned.
			get { return m_createdDatetime; }
			set { m_createdDatetime = value; }
		}

		public virtual string AmendedBy
		{
			get { return (null == m_amendedBy) ? null : m_amendedBy.TrimEnd(); }
			set { m_amendedBy = value; }
		}

		public virtual NullableDateTime AmendedDatetime
		{
			get { return m_amendedDatetime; }
			set { m_amendedDatetime = value; }
		}

		public virtual NullableDateTime DisplayedEndDate
		{
			// May differ from PeriodEndDate, fall before it, or be empty while it is set; no rule
			// between the two is enforced here.
			get { return m_displayedEndDate; }
			set { m_displayedEndDate = value; }
		}

		#endregion
	}
}
