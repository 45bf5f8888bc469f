/*
 * Holds one stock-movement record: an optional spare part, source and destination location ids, a
 * quantity, a date, a movement type, optional links to related records, and audit stamps. All
 * fields sit behind virtual get/set properties with no checks between them. The class therefore
 * does not enforce that source and destination differ, that either one is set, or that the
 * quantity is positive. Only ShortDescription, CreatedBy and AmendedBy are transformed, by end
 * trimming on read, and no call order is required.
 */
using System;
using RALDEMEX.Ulysses5.DataModel;
using Nullables;
using RALDEMEX.Core.DataModel;

namespace RALDEMEX.Ulysses5.DataModel
{
	/// <summary>
	/// This object represents the properties and methods of a StockMovement.
	/// </summary>
	public class StockMovement
	{
		protected int m_stockMovementId;
		protected Nullables.NullableInt32 m_sparePartId;
		protected Nullables.NullableInt32 m_sourceLocationId;
		protected Nullables.NullableInt32 m_destinationLocationId;
		/// <summary>
		/// StockTransferred is a nullable whole number, so fractional quantities cannot be stored,
		/// and zero or negative values are kept unchanged.
		/// </summary>
		protected Nullables.NullableInt32 m_stockTransferred;
		/// <summary>
		/// MovementDate is separate from CreatedDatetime, and setting one never changes the other.
		/// </summary>
		protected Nullables.NullableDateTime m_movementDate;
		protected Nullables.NullableInt32 m_stockMovementTypeId;
		protected string m_shortDescription;
		/// <summary>
		/// Nine optional links follow as nullable ids. Any number of them may be set together, and
		/// none is cleared when another is assigned.
		/// </summary>
		protected Nullables.NullableInt32 m_purchaseorderItemId;
		protected Nullables.NullableInt32 m_salesitemId;
		protected Nullables.NullableInt32 m_specialistId;
		protected Nullables.NullableInt32 m_staffId;
		protected Nullables.NullableInt32 m_usernameId;
		protected Nullables.NullableInt32 m_repId;
		protected Nullables.NullableInt32 m_partBookingId;
		protected Nullables.NullableInt32 m_taskId;
		protected Nullables.NullableInt32 m_fsrPartId;
		protected string m_createdBy;
		protected string m_amendedBy;
		protected Nullables.NullableDateTime m_createdDatetime;
		protected Nullables.NullableDateTime m_amendedDatetime;
		#region Constructors
		public StockMovement() { }
		#endregion	// Constructors
		#region Public Properties
		/// <summary>
		/// StockMovementId is a plain int that reads 0 until assigned, unlike the nullable ids
		/// below, which can be left without a value.
		/// </summary>
		public virtual int StockMovementId
		{
			get{ return m_stockMovementId; }
			set{ m_stockMovementId = value; }
		}
		public virtual Nullables.NullableInt32 SparePartId
		{
			get{ return m_sparePartId; }
			set{ m_sparePartId = value; }
		}
		public virtual Nullables.NullableInt32 SourceLocationId
		{
			get{ return m_sourceLocationId; }
			set{ m_sourceLocationId = value; }
		}
		public virtual Nullables.NullableInt32 DestinationLocationId
		{
			get{ return m_destinationLocationId; }
			set{ m_destinationLocationId = value; }
		}
		public virtual Nullables.NullableInt32 StockTransferred
		{
			get{ return m_stockTransferred; }
			set{ m_stockTransferred = value; }
		}
		public virtual Nullables.NullableDateTime MovementDate
		{
			get{ return m_movementDate; }
			set{ m_movementDate = value; }
		}
		public virtual Nullables.NullableInt32 StockMovementTypeId
		{
			get{ return m_stockMovementTypeId; }
			set{ m_stockMovementTypeId = value; }
		}
		public virtual string ShortDescription
		{
			// A description stored as "moved to van  " reads back as "moved to van", and null
			// stays null.
			get{ return null == m_shortDescription ? (string)null : m_shortDescription.TrimEnd(null); }
			set{ m_shortDescription = value; }
		}
		public virtual Nullables.NullableInt32 PurchaseorderItemId
		{
			get{ return m_purchaseorderItemId; }
			set{ m_purchaseorderItemId = value; }
		}
		public virtual Nullables.NullableInt32 SalesitemId
		{
			get{ return m_salesitemId; }
			set{ m_salesitemId = value; }
		}
		public virtual Nullables.NullableInt32 SpecialistId
		{
			get{ return m_specialistId; }
			set{ m_specialistId = value; }
		}
		public virtual Nullables.NullableInt32 StaffId
		{
			get{ return m_staffId; }
			set{ m_staffId = value; }
		}
		public virtual Nullables.NullableInt32 UsernameId
		{
			get{ return m_usernameId; }
			set{ m_usernameId = value; }
		}
		public virtual Nullables.NullableInt32 RepId
		{
			get{ return m_repId; }
			set{ m_repId = value; }
		}
		public virtual Nullables.NullableInt32 PartBookingId
		{
			get{ return m_partBookingId; }
			set{ m_partBookingId = value; }
		}
		public virtual Nullables.NullableInt32 TaskId
		{
			get{ return m_taskId; }
			set{ m_taskId = value; }
		}
		public virtual Nullables.NullableInt32 FsrPartId
		{
			get{ return m_fsrPartId; }
			set{ m_fsrPartId = value; }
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
			// The created and amended timestamps are nullable, and nothing here fills them in, so
			// callers must set both.
			get{ return m_createdDatetime; }
			set{ m_createdDatetime = value; }
		}
		public virtual Nullables.NullableDateTime AmendedDatetime
		{
			get{ return m_amendedDatetime; }
			set{ m_amendedDatetime = value; }
		}
		#endregion	// Public Properties
	}
}
