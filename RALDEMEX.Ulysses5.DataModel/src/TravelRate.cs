/*
 * Holds one travel-rate record. Money values sit in nullable decimals alongside nullable dates and
 * nullable integer ids, plus text for units, stock code and descriptions. Each field sits behind a
 * virtual get/set property and the class computes nothing, so Amount, Eamount, Famount, Ramount,
 * Cost, Ecost, Fcost and Rcost are never derived from one another here. Whatever fills the object
 * must keep them consistent. Strings are end-trimmed on read, and no call order is required.
 */
using System;
using RALDEMEX.Ulysses5.DataModel;
using Nullables;
using RALDEMEX.Core.DataModel;

namespace RALDEMEX.Ulysses5.DataModel
{
	/// <summary>
	/// This object represents the properties and methods of a TravelRate.
	/// </summary>
	public class TravelRate
	{
		protected int m_travelRateId;
		protected string m_travelRate;
		/// <summary>
		/// The money fields use NullableDecimal, so a value such as 0.10 is held exactly, and an
		/// unset amount stays distinct from 0.
		/// </summary>
		protected Nullables.NullableDecimal m_amount;
		protected Nullables.NullableDecimal m_eamount;
		protected string m_units;
		protected string m_shortDescription;
		protected string m_longDescription;
		protected string m_createdBy;
		protected string m_amendedBy;
		protected Nullables.NullableDateTime m_createdDatetime;
		protected Nullables.NullableDateTime m_amendedDatetime;
		protected Nullables.NullableInt16 m_status;
		protected string m_hold;
		protected Nullables.NullableDecimal m_cost;
		protected Nullables.NullableDecimal m_ecost;
		/// <summary>
		/// TaxId is only an optional link by id; this class applies no tax to any amount.
		/// </summary>
		protected Nullables.NullableInt32 m_taxId;
		protected Nullables.NullableDecimal m_famount;
		protected Nullables.NullableDecimal m_ramount;
		/// <summary>
		/// Damount and Dcost are nullable dates, and Cidamount and Cidcost are nullable ints.
		/// Nothing here ties any of them to the amount or cost fields with similar names.
		/// </summary>
		protected Nullables.NullableDateTime m_damount;
		protected Nullables.NullableInt32 m_cidamount;
		protected Nullables.NullableDecimal m_fcost;
		protected Nullables.NullableDecimal m_rcost;
		protected Nullables.NullableDateTime m_dcost;
		protected Nullables.NullableInt32 m_cidcost;
		protected string m_stockCode;
		#region Constructors
		public TravelRate() { }
		#endregion	// Constructors
		#region Public Properties
		/// <summary>
		/// TravelRateId is a plain int and reads 0 before it is set.
		/// </summary>
		public virtual int TravelRateId
		{
			get{ return m_travelRateId; }
			set{ m_travelRateId = value; }
		}
		public virtual string TravelRateName
		{
			get{ return null == m_travelRate ? (string)null : m_travelRate.TrimEnd(null); }
			set{ m_travelRate = value; }
		}
		public virtual Nullables.NullableDecimal Amount
		{
			get{ return m_amount; }
			set{ m_amount = value; }
		}
		public virtual Nullables.NullableDecimal Eamount
		{
			get{ return m_eamount; }
			set{ m_eamount = value; }
		}
		public virtual string Units
		{
			// Units is text, trimmed at the end on read, and nothing here checks it against the
			// amount fields.
			get{ return null == m_units ? (string)null : m_units.TrimEnd(null); }
			set{ m_units = value; }
		}
		public virtual string ShortDescription
		{
			get{ return null == m_shortDescription ? (string)null : m_shortDescription.TrimEnd(null); }
			set{ m_shortDescription = value; }
		}
		public virtual string LongDescription
		{
			get{ return null == m_longDescription ? (string)null : m_longDescription.TrimEnd(null); }
			set{ m_longDescription = value; }
		}
		public virtual string CreatedBy
		{
			get{ return null == m_createdBy ? (string)null : m_createdBy.TrimEnd(null); }
			set{ m_createdBy = value; }
		}
		public virtual string AmendedBy
		{
			get{ return null == m_amendedBy ? (string)null : m_amendedBy.TrimEnd(null); }
			set{ m_amendedBy = value; }
		}
		public virtual Nullables.NullableDateTime CreatedDatetime
		{
			get{ return m_createdDatetime; }
			set{ m_createdDatetime = value; }
		}
		public virtual Nullables.NullableDateTime AmendedDatetime
		{
			get{ return m_amendedDatetime; }
			set{ m_amendedDatetime = value; }
		}
		public virtual Nullables.NullableInt16 Status
		{
			get{ return m_status; }
			set{ m_status = value; }
		}
		public virtual string Hold
		{
			get{ return null == m_hold ? (string)null : m_hold.TrimEnd(null); }
			set{ m_hold = value; }
		}
		public virtual Nullables.NullableDecimal Cost
		{
			get{ return m_cost; }
			set{ m_cost = value; }
		}
		public virtual Nullables.NullableDecimal Ecost
		{
			get{ return m_ecost; }
			set{ m_ecost = value; }
		}
		public virtual Nullables.NullableInt32 TaxId
		{
			get{ return m_taxId; }
			set{ m_taxId = value; }
		}
		public virtual Nullables.NullableDecimal Famount
		{
			get{ return m_famount; }
			set{ m_famount = value; }
		}
		public virtual Nullables.NullableDecimal Ramount
		{
			get{ return m_ramount; }
			set{ m_ramount = value; }
		}
		public virtual Nullables.NullableDateTime Damount
		{
			get{ return m_damount; }
			set{ m_damount = value; }
		}
		public virtual Nullables.NullableInt32 Cidamount
		{
			get{ return m_cidamount; }
			set{ m_cidamount = value; }
		}
		public virtual Nullables.NullableDecimal Fcost
		{
			get{ return m_fcost; }
			set{ m_fcost = value; }
		}
		public virtual Nullables.NullableDecimal Rcost
		{
			get{ return m_rcost; }
			set{ m_rcost = value; }
		}
		public virtual Nullables.NullableDateTime Dcost
		{
			get{ return m_dcost; }
			set{ m_dcost = value; }
		}
		public virtual Nullables.NullableInt32 Cidcost
		{
			get{ return m_cidcost; }
			set{ m_cidcost = value; }
		}
		public virtual string StockCode
		{
			// StockCode has its trailing blanks dropped on read, so a padded "AB12   " reads as
			// "AB12" and matches an unpadded code in an equality test.
			get{ return null == m_stockCode ? (string)null : m_stockCode.TrimEnd(null); }
			set{ m_stockCode = value; }
		}
		#endregion	// Public Properties
	}
}
