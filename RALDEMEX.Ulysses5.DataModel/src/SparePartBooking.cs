/*
 * Holds one spare-part booking as plain settable values with no logic between them except trimming
 * on read. Setters store whatever they are given, and getters for text values strip trailing
 * whitespace on the way out. Numeric, date and status values come back exactly as stored, and the
 * Nullables wrappers let each of them be absent. No call order is needed, and no value is checked
 * against another.
 */
using System;

namespace RALDEMEX.Ulysses5.DataModel {
	public class SparePartBooking {
		#region Private fields
		/// <summary>
		/// This is the only value field that cannot be absent, so a new instance reads 0 here until
		/// it is set.
		/// </summary>
		protected int m_sparePartBookingId;
		protected Nullables.NullableInt32 m_sparePartId;
		protected Nullables.NullableInt32 m_specialistId;
		protected Nullables.NullableInt32 m_locationId;
		protected Nullables.NullableInt32 m_taskId;
		/// <summary>
		/// Text fields keep the value exactly as assigned, trailing spaces included. Only the
		/// public getters trim, so a subclass that reads these fields directly sees the untrimmed
		/// text.
		/// </summary>
		protected string m_shortDescription;
		protected Nullables.NullableInt32 m_quantity;
		protected Nullables.NullableInt32 m_deliveredQuantity;
		protected string m_fulfilled;
		protected string m_partiallyFulfilled;
		protected string m_locked;
		protected Nullables.NullableDateTime m_bookingDate;
		protected Nullables.NullableDateTime m_fulfillmentDate;
		protected Nullables.NullableInt16 m_status;
		protected string m_createdBy;
		protected string m_amendedBy;
		protected Nullables.NullableDateTime m_createdDatetime;
		protected Nullables.NullableDateTime m_amendedDatetime;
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
		#endregion
		/// <summary>
		/// Default constructor.
		/// </summary>
		public SparePartBooking() {
		}

		#region Public Properties
		/// <summary>
		/// Every property is virtual, so a subclass can override reading or storing any single
		/// value.
		/// </summary>
		public virtual int SparePartBookingId {
			get {
				return m_sparePartBookingId;
			}
			set {
				m_sparePartBookingId=value;
			}
		}
		public virtual Nullables.NullableInt32 SparePartId {
			get {
				return m_sparePartId;
			}
			set {
				m_sparePartId=value;
			}
		}
		public virtual Nullables.NullableInt32 SpecialistId {
			get {
				return m_specialistId;
			}
			set {
				m_specialistId=value;
			}
		}
		public virtual Nullables.NullableInt32 LocationId {
			get {
				return m_locationId;
			}
			set {
				m_locationId=value;
			}
		}
		public virtual Nullables.NullableInt32 TaskId {
			get {
				return m_taskId;
			}
			set {
				m_taskId=value;
			}
		}
		public virtual string ShortDescription {
			get {
				// The stored value is left alone and only the returned copy is trimmed. Setting
				// "Pump seal   " reads back as "Pump seal", a value of only spaces reads back as
				// an empty string, and null stays null.
				return m_shortDescription==null ? null : m_shortDescription.TrimEnd();
			}
			set {
				m_shortDescription=value;
			}
		}
		/// <summary>
		/// Nothing here ties this to DeliveredQuantity or checks its sign, so either one can be
		/// absent or hold any Int32.
		/// </summary>
		public virtual Nullables.NullableInt32 Quantity {
			get {
				return m_quantity;
			}
			set {
				m_quantity=value;
			}
		}
		public virtual Nullables.NullableInt32 DeliveredQuantity {
			get {
				return m_deliveredQuantity;
			}
			set {
				m_deliveredQuantity=value;
			}
		}
		public virtual string Fulfilled {
			get {
				// The flag strings are trimmed the same way, so a comparison against the returned
				// value sees no trailing padding.
				return m_fulfilled==null ? null : m_fulfilled.TrimEnd();
			}
			set {
				m_fulfilled=value;
			}
		}
		public virtual string PartiallyFulfilled {
			get {
				return m_partiallyFulfilled==null ? null : m_partiallyFulfilled.TrimEnd();
			}
			set {
				m_partiallyFulfilled=value;
			}
		}
		public virtual string Locked {
			get {
				return m_locked==null ? null : m_locked.TrimEnd();
			}
			set {
				m_locked=value;
			}
		}
		public virtual Nullables.NullableDateTime BookingDate {
			get {
				return m_bookingDate;
			}
			set {
				m_bookingDate=value;
			}
		}
		public virtual Nullables.NullableDateTime FulfillmentDate {
			get {
				return m_fulfillmentDate;
			}
			set {
				m_fulfillmentDate=value;
			}
		}
		/// <summary>
		/// A 16-bit nullable with no range check; whatever short value is assigned is returned
		/// unchanged.
		/// </summary>
		public virtual Nullables.NullableInt16 Status {
			get {
				return m_status;
			}
			set {
				m_status=value;
			}
		}
		public virtual string CreatedBy {
			get {
				// Nothing in this class fills the audit names or timestamps automatically; the
				// caller has to set them.
				return m_createdBy==null ? null : m_createdBy.TrimEnd();
			}
			set {
				m_createdBy=value;
			}
		}
		public virtual string AmendedBy {
			get {
				return m_amendedBy==null ? null : m_amendedBy.TrimEnd();
			}
			set {
				m_amendedBy=value;
			}
		}
		public virtual Nullables.NullableDateTime CreatedDatetime {
			get {
				return m_createdDatetime;
			}
			set {
				m_createdDatetime=value;
			}
		}
		public virtual Nullables.NullableDateTime AmendedDatetime {
			get {
				return m_amendedDatetime;
			}
			set {
				m_amendedDatetime=value;
			}
		}
		public virtual string User0 {
			get {
				// User0 to User9 all follow the same trim-on-read rule and have no meaning within
				// this class.
				return m_user0==null ? null : m_user0.TrimEnd();
			}
			set {
				m_user0=value;
			}
		}
		public virtual string User1 {
			get {
				return m_user1==null ? null : m_user1.TrimEnd();
			}
			set {
				m_user1=value;
			}
		}
		public virtual string User2 {
			get {
				return m_user2==null ? null : m_user2.TrimEnd();
			}
			set {
				m_user2=value;
			}
		}
		public virtual string User3 {
			get {
				return m_user3==null ? null : m_user3.TrimEnd();
			}
			set {
				m_user3=value;
			}
		}
		public virtual string User4 {
			get {
				return m_user4==null ? null : m_user4.TrimEnd();
			}
			set {
				m_user4=value;
			}
		}
		public virtual string User5 {
			get {
				return m_user5==null ? null : m_user5.TrimEnd();
			}
			set {
				m_user5=value;
			}
		}
		public virtual string User6 {
			get {
				return m_user6==null ? null : m_user6.TrimEnd();
			}
			set {
				m_user6=value;
			}
		}
		public virtual string User7 {
			get {
				return m_user7==null ? null : m_user7.TrimEnd();
			}
			set {
				m_user7=value;
			}
		}
		public virtual string User8 {
			get {
				return m_user8==null ? null : m_user8.TrimEnd();
			}
			set {
				m_user8=value;
			}
		}
		public virtual string User9 {
			get {
				// Because the setter stores raw text and the getter trims, a value that is read
				// and then written back loses its trailing whitespace for good.
				return m_user9==null ? null : m_user9.TrimEnd();
			}
			set {
				m_user9=value;
			}
		}
		#endregion
	}
}
