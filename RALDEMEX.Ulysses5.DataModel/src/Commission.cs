/*
 * Holds one commission row as a property bag. Text fields are trimmed of trailing white space when
 * read, while decimal, date and integer values pass through untouched. Nothing is calculated here,
 * so any relation between UnitCost, FunitCost, RunitCost, DunitCost and CidunitCost is kept by
 * whoever assigns them. The row points to an agreement only through the optional
 * ServiceAgreementId, which may be left without a value.
 */
using System;
using Nullables;

namespace RALDEMEX.Ulysses5.DataModel 
{
	public class Commission 
	{
		public Commission()
		{
		}
		
		protected int m_commissionId;
		public virtual int CommissionId { get { return m_commissionId; } set { m_commissionId = value; } }
		
		protected string m_commissionType;
		public virtual string CommissionType { get { return (m_commissionType == null) ? null : m_commissionType.TrimEnd(); } set { m_commissionType = value; } }
		
		protected NullableDecimal m_unitCost;
		/// <summary>
		/// The decimal type keeps exact amounts and no rounding is applied here, so a value such as
		/// 12.50 reads back exactly as assigned.
		/// </summary>
		public virtual NullableDecimal UnitCost { get { return m_unitCost; } set { m_unitCost = value; } }
		
		protected string m_accountNo;
		public virtual string AccountNo { get { return (m_accountNo == null) ? null : m_accountNo.TrimEnd(); } set { m_accountNo = value; } }
		
		protected string m_thirdPartyName;
		public virtual string ThirdPartyName { get { return (m_thirdPartyName == null) ? null : m_thirdPartyName.TrimEnd(); } set { m_thirdPartyName = value; } }
		
		protected string m_shortDescription;
		public virtual string ShortDescription { get { return (m_shortDescription == null) ? null : m_shortDescription.TrimEnd(); } set { m_shortDescription = value; } }
		
		protected string m_hold;
		public virtual string Hold { get { return (m_hold == null) ? null : m_hold.TrimEnd(); } set { m_hold = value; } }
		
		protected string m_paid;
		/// <summary>
		/// Paid and Hold are free text with no parsing, so a flag such as "Y " reads back as "Y"
		/// after the trailing trim.
		/// </summary>
		public virtual string Paid { get { return (m_paid == null) ? null : m_paid.TrimEnd(); } set { m_paid = value; } }
		
		protected string m_createdBy;
		public virtual string CreatedBy { get { return (m_createdBy == null) ? null : m_createdBy.TrimEnd(); } set { m_createdBy = value; } }
		
		protected NullableDateTime m_createdDatetime;
		public virtual NullableDateTime CreatedDatetime { get { return m_createdDatetime; } set { m_createdDatetime = value; } }
		
		protected string m_amendedBy;
		public virtual string AmendedBy { get { return (m_amendedBy == null) ? null : m_amendedBy.TrimEnd(); } set { m_amendedBy = value; } }
		
		protected NullableDateTime m_amendedDatetime;
		public virtual NullableDateTime AmendedDatetime { get { return m_amendedDatetime; } set { m_amendedDatetime = value; } }
		
		protected NullableInt32 m_serviceAgreementId;
		public virtual NullableInt32 ServiceAgreementId { get { return m_serviceAgreementId; } set { m_serviceAgreementId = value; } }
		
		protected NullableDecimal m_funitCost;
		public virtual NullableDecimal FunitCost { get { return m_funitCost; } set { m_funitCost = value; } }
		
		protected NullableDecimal m_runitCost;
		public virtual NullableDecimal RunitCost { get { return m_runitCost; } set { m_runitCost = value; } }
		
		protected NullableDateTime m_dunitCost;
		/// <summary>
		/// This is the only date among the unit cost fields; it is stored and returned unchanged
		/// like the other dates.
		/// </summary>
		public virtual NullableDateTime DunitCost { get { return m_dunitCost; } set { m_dunitCost = value; } }
		
		protected NullableInt32 m_cidunitCost;
		/// <summary>
		/// An optional integer, with no check here that it refers to anything.
		/// </summary>
		public virtual NullableInt32 CidunitCost { get { return m_cidunitCost; } set { m_cidunitCost = value; } }
	}
}
