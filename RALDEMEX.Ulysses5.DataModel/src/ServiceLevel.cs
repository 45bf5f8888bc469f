/*
 * Holds one service level record as a bag of values: each value sits in a protected field behind a
 * virtual property that stores whatever it is given, with no validation. String properties trim
 * trailing whitespace only when read. Numeric and date values use the Nullables structs, so an
 * absent value is kept apart from zero. No property depends on another and no call order is
 * needed.
 */
using System;
using RALDEMEX.Core;
using Nullables;

namespace RALDEMEX.Ulysses5.DataModel
{
	public class ServiceLevel
	{
		#region Member Variables

		/// <summary>
		/// A plain int rather than a nullable, so a new instance reads 0 until an id is assigned.
		/// </summary>
		protected int m_serviceLevelId;
		/// <summary>
		/// The property for this field is named ServiceLevelName because C# forbids a member with
		/// the same name as its enclosing type.
		/// </summary>
		protected string m_serviceLevel;
		protected NullableInt32 m_days;
		protected NullableInt32 m_hours;
		protected NullableDecimal m_sellingPrice;
		protected NullableDecimal m_esellingPrice;
		protected string m_shortDescription;
		protected string m_longDescription;
		protected string m_createdBy;
		protected string m_amendedBy;
		protected NullableDateTime m_createdDatetime;
		protected NullableDateTime m_amendedDatetime;
		protected NullableInt16 m_status;
		protected string m_hold;
		protected NullableInt32 m_sparePartId;
		/// <summary>
		/// FsellingPrice, RsellingPrice, DsellingPrice and CidsellingPrice sit beside SellingPrice
		/// as a decimal, decimal, date and int. Nothing here derives one from another, so each is
		/// set on its own.
		/// </summary>
		protected NullableDecimal m_fsellingPrice;
		protected NullableDecimal m_rsellingPrice;
		protected NullableDateTime m_dsellingPrice;
		protected NullableInt32 m_cidsellingPrice;
		/// <summary>
		/// Decimal rather than int, so fractional hours such as 1.5 fit. Days and Hours above are
		/// whole numbers, and nothing here converts between the two forms.
		/// </summary>
		protected NullableDecimal m_hoursToRespond;
		protected NullableDecimal m_hoursToFix;

		#endregion Member Variables

		#region Constructors

		public ServiceLevel()
		{
		}

		#endregion Constructors

		#region Public Properties

		public virtual int ServiceLevelId
		{
			get { return m_serviceLevelId; }
			set { m_serviceLevelId = value; }
		}

		public virtual string ServiceLevelName
		{
			// Trims on read only: after setting "Gold  " the field keeps the spaces but this
			// returns "Gold". A value of only spaces returns an empty string, and null stays null.
			get { return ((m_serviceLevel != null) ? m_serviceLevel.TrimEnd() : null); }
			set { m_serviceLevel = value; }
		}

		public virtual NullableInt32 Days
		{
			get { return m_days; }
			set { m_days = value; }
		}

		public virtual NullableInt32 Hours
		{
			get { return m_hours; }
			set { m_hours = value; }
		}

		public virtual NullableDecimal SellingPrice
		{
			get { return m_sellingPrice; }
			set { m_sellingPrice = value; }
		}

		public virtual NullableDecimal EsellingPrice
		{
			get { return m_esellingPrice; }
			set { m_esellingPrice = value; }
		}

		public virtual string ShortDescription
		{
			get { return ((m_shortDescription != null) ? m_shortDescription.TrimEnd() : null); }
			set { m_shortDescription = value; }
		}

		public virtual string LongDescription
		{
			get { return ((m_longDescription != null) ? m_longDescription.TrimEnd() : null); }
			set { m_longDescription = value; }
		}

		public virtual string CreatedBy
		{
			get { return ((m_createdBy != null) ? m_createdBy.TrimEnd() : null); }
			set { m_createdBy = value; }
		}

		public virtual string AmendedBy
		{
			get { return ((m_amendedBy != null) ? m_amendedBy.TrimEnd() : null); }
			set { m_amendedBy = value; }
		}

		public virtual NullableDateTime CreatedDatetime
		{
			get { return m_createdDatetime; }
			set { m_createdDatetime = value; }
		}

		public virtual NullableDateTime AmendedDatetime
		{
			get { return m_amendedDatetime; }
			set { m_amendedDatetime = value; }
		}

		public virtual NullableInt16 Status
		{
			get { return m_status; }
			set { m_status = value; }
		}

		public virtual string Hold
		{
			get { return ((m_hold != null) ? m_hold.TrimEnd() : null); }
			set { m_hold = value; }
		}

		public virtual NullableInt32 SparePartId
		{
			get { return m_sparePartId; }
			set { m_sparePartId = value; }
		}

		public virtual NullableDecimal FsellingPrice
		{
			get { return m_fsellingPrice; }
			set { m_fsellingPrice = value; }
		}

		public virtual NullableDecimal RsellingPrice
		{
			get { return m_rsellingPrice; }
			set { m_rsellingPrice = value; }
		}

		public virtual NullableDateTime DsellingPrice
		{
			get { return m_dsellingPrice; }
			set { m_dsellingPrice = value; }
		}

		public virtual NullableInt32 CidsellingPrice
		{
			get { return m_cidsellingPrice; }
			set { m_cidsellingPrice = value; }
		}
		
		public virtual NullableDecimal HoursToRespond
		{
			get { return m_hoursToRespond; }
			set { m_hoursToRespond = value; }
		}
		
		public virtual NullableDecimal HoursToFix
		{
			get { return m_hoursToFix; }
			set { m_hoursToFix = value; }
		}
		
		
		#endregion Public Properties
		
	}
}
