/*
 * Holds one row of depreciation history for a service item as a mutable record, with one field and
 * one virtual get/set property per column and no logic beyond trimming text on read. Numeric, date
 * and status columns use the Nullables wrapper types, so an absent value is kept apart from zero;
 * only the key is a plain int. Nothing in the class checks or derives amounts: cost, book value,
 * depreciation totals and periods left are whatever the caller or loader assigns. No setter has
 * side effects, so the properties may be set in any order.
 */
using System;

using Nullables;

namespace RALDEMEX.Ulysses5.DataModel
{
	/// <summary>
	/// Auto generated entity for view DepreciationHistory.
	/// </summary>
	public class DepreciationHistory
	{
		#region Class Members

		/// <summary>
		/// This is the only column held as a plain int, so a new instance reports 0 here until a
		/// key is assigned; every other id below can be left empty.
		/// </summary>
		protected int m_depreciationHistoryId;
		/// <summary>
		/// The date of this entry is a NullableDateTime, so it can be left without a value instead
		/// of using a sentinel date.
		/// </summary>
		protected NullableDateTime m_depreciationDate;
		protected NullableInt32 m_financialPeriodId;
		protected NullableInt32 m_depreciationPeriodNo;
		/// <summary>
		/// The five money fields are independent and none is recalculated when another changes, so
		/// a caller that alters OriginalCost or DepreciationAmount must also set NetBookValue and
		/// the totals if they are to stay consistent.
		/// </summary>
		protected NullableDecimal m_depreciationAmount;
		protected NullableDecimal m_netBookValue;
		protected NullableDecimal m_totalExtraCost;
		protected NullableDecimal m_originalCost;
		protected NullableDecimal m_totalDepreciationAmount;
		protected NullableInt32 m_financialPeriodsLeft;
		/// <summary>
		/// These foreign keys place the entry against a service item, customer, branch, contact,
		/// dealer, rep, sales team, agreement, location and region, and each may be empty on its
		/// own.
		/// </summary>
		protected NullableInt32 m_serviceItemsId;
		protected NullableInt32 m_customerId;
		protected NullableInt32 m_branchId;
		protected NullableInt32 m_contactId;
		protected NullableInt32 m_dealerId;
		protected NullableInt32 m_repId;
		protected NullableInt32 m_salesTeamId;
		protected NullableInt32 m_serviceAgreementId;
		protected NullableInt32 m_locationId;
		protected NullableInt32 m_regionId;
		protected NullableDecimal m_meterPaidTo;
		protected string m_shortDescription;
		protected string m_longDescription;
		/// <summary>
		/// Status is a 16-bit nullable code while Hold is a string, and the class attaches no
		/// meaning to either value.
		/// </summary>
		protected NullableInt16 m_status;
		protected string m_hold;
		/// <summary>
		/// Ten free-form user text columns, returned trimmed like the other strings.
		/// </summary>
		protected string m_user0;
		protected string m_user1;
		protected string m_user2;
		protected string m_user3;
		protected string m_user4;
		protected string m_user5;
		protected string m_user6;
		protected string m_user7;
		protected string m_user8;
		protected string m_user9;
		protected string m_createdBy;
		protected NullableDateTime m_createdDatetime;
		protected string m_amendedBy;
		protected NullableDateTime m_amendedDatetime;

		#endregion Class Members

		#region Public Properties

		/// <summary>
		/// Every property is virtual, so a derived type can intercept reads and writes, but the
		/// backing fields are protected and a subclass that writes them directly bypasses any such
		/// override.
		/// </summary>
		public virtual int DepreciationHistoryId
		{
			get { return m_depreciationHistoryId; }
			set { m_depreciationHistoryId = value; }
		}
		public virtual NullableDateTime DepreciationDate
		{
			get { return m_depreciationDate; }
			set { m_depreciationDate = value; }
		}
		public virtual NullableInt32 FinancialPeriodId
		{
			get { return m_financialPeriodId; }
			set { m_financialPeriodId = value; }
		}
		public virtual NullableInt32 DepreciationPeriodNo
		{
			get { return m_depreciationPeriodNo; }
			set { m_depreciationPeriodNo = value; }
		}
		public virtual NullableDecimal DepreciationAmount
		{
			get { return m_depreciationAmount; }
			set { m_depreciationAmount = value; }
		}
		public virtual NullableDecimal NetBookValue
		{
			get { return m_netBookValue; }
			set { m_netBookValue = value; }
		}
		public virtual NullableDecimal TotalExtraCost
		{
			get { return m_totalExtraCost; }
			set { m_totalExtraCost = value; }
		}
		public virtual NullableDecimal OriginalCost
		{
			get { return m_originalCost; }
			set { m_originalCost = value; }
		}
		public virtual NullableDecimal TotalDepreciationAmount
		{
			get { return m_totalDepreciationAmount; }
			set { m_totalDepreciationAmount = value; }
		}
		public virtual NullableInt32 FinancialPeriodsLeft
		{
			get { return m_financialPeriodsLeft; }
			set { m_financialPeriodsLeft = value; }
		}
		public virtual NullableInt32 ServiceItemsId
		{
			get { return m_serviceItemsId; }
			set { m_serviceItemsId = value; }
		}
		public virtual NullableInt32 CustomerId
		{
			get { return m_customerId; }
			set { m_customerId = value; }
		}
		public virtual NullableInt32 BranchId
		{
			get { return m_branchId; }
			set { m_branchId = value; }
		}
		public virtual NullableInt32 ContactId
		{
			get { return m_contactId; }
			set { m_contactId = value; }
		}
		public virtual NullableInt32 DealerId
		{
			get { return m_dealerId; }
			set { m_dealerId = value; }
		}
		public virtual NullableInt32 RepId
		{
			get { return m_repId; }
			set { m_repId = value; }
		}
		public virtual NullableInt32 SalesTeamId
		{
			get { return m_salesTeamId; }
			set { m_salesTeamId = value; }
		}
		public virtual NullableInt32 ServiceAgreementId
		{
			get { return m_serviceAgreementId; }
			set { m_serviceAgreementId = value; }
		}
		public virtual NullableInt32 LocationId
		{
			get { return m_locationId; }
			set { m_locationId = value; }
		}
		public virtual NullableInt32 RegionId
		{
			get { return m_regionId; }
			set { m_regionId = value; }
		}
		public virtual NullableDecimal MeterPaidTo
		{
			get { return m_meterPaidTo; }
			set { m_meterPaidTo = value; }
		}
		/// <summary>
		/// The getter trims on every read but the setter stores the value untouched, so the field
		/// keeps any padding: setting "Pump  " stores "Pump  " and reads back "Pump".
		/// </summary>
		public virtual string ShortDescription
		{
			// TrimEnd with no arguments strips all trailing white space, not only spaces, so a
			// value made only of blanks reads back as an empty string, while null stays null.
			get { return (m_shortDescription == null) ? null : m_shortDescription.TrimEnd(); }
			set { m_shortDescription = value; }
		}
		public virtual string LongDescription
		{
			get { return (m_longDescription == null) ? null : m_longDescription.TrimEnd(); }
			set { m_longDescription = value; }
		}
		public virtual NullableInt16 Status
		{
			get { return m_status; }
			set { m_status = value; }
		}
		public virtual string Hold
		{
			get { return (m_hold == null) ? null : m_hold.TrimEnd(); }
			set { m_hold = value; }
		}
		public virtual string User0
		{
			get { return (m_user0 == null) ? null : m_user0.TrimEnd(); }
			set { m_user0 = value; }
		}
		public virtual string User1
		{
			get { return (m_user1 == null) ? null : m_user1.TrimEnd(); }
			set { m_user1 = value; }
		}
		public virtual string User2
		{
			get { return (m_user2 == null) ? null : m_user2.TrimEnd(); }
			set { m_user2 = value; }
		}
		public virtual string User3
		{
			get { return (m_user3 == null) ? null : m_user3.TrimEnd(); }
			set { m_user3 = value; }
		}
		public virtual string User4
		{
			get { return (m_user4 == null) ? null : m_user4.TrimEnd(); }
			set { m_user4 = value; }
		}
		public virtual string User5
		{
			get { return (m_user5 == null) ? null : m_user5.TrimEnd(); }
			set { m_user5 = value; }
		}
		public virtual string User6
		{
			get { return (m_user6 == null) ? null : m_user6.TrimEnd(); }
			set { m_user6 = value; }
		}
		public virtual string User7
		{
			get { return (m_user7 == null) ? null : m_user7.TrimEnd(); }
			set { m_user7 = value; }
		}
		public virtual string User8
		{
			get { return (m_user8 == null) ? null : m_user8.TrimEnd(); }
			set { m_user8 = value; }
		}
		public virtual string User9
		{
			get { return (m_user9 == null) ? null : m_user9.TrimEnd(); }
			set { m_user9 = value; }
		}
		public virtual string CreatedBy
		{
			get { return (m_createdBy == null) ? null : m_createdBy.TrimEnd(); }
			set { m_createdBy = value; }
		}
		/// <summary>
		/// Audit stamps are plain data, and nothing here fills CreatedBy, CreatedDatetime,
		/// AmendedBy or AmendedDatetime automatically.
		/// </summary>
		public virtual NullableDateTime CreatedDatetime
		{
			get { return m_createdDatetime; }
			set { m_createdDatetime = value; }
		}
		public virtual string AmendedBy
		{
			get { return (m_amendedBy == null) ? null : m_amendedBy.TrimEnd(); }
			set { m_amendedBy = value; }
		}
		public virtual NullableDateTime AmendedDatetime
		{
			get { return m_amendedDatetime; }
			set { m_amendedDatetime = value; }
		}

		#endregion Public Properties
	}
}
