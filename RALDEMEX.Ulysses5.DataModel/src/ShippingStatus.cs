/*
 * Holds one shipping-status record plus the list of purchase order items tied to it. The scalar
 * fields sit behind virtual get/set properties with no checks between them. The only behaviour is
 * trailing-white-space trimming when strings are read and the lazy creation of the item list. No
 * call order is required, and the list is the only piece of state the object creates itself.
 */
using System;
using System.Collections;
using RALDEMEX.Ulysses5.DataModel;
using Nullables;
using RALDEMEX.Core.DataModel;

namespace RALDEMEX.Ulysses5.DataModel
{
	/// <summary>
	/// This object represents the properties and methods of a ShippingStatus.
	/// </summary>
	public class ShippingStatus
	{
		protected int m_shippingStatusId;
		protected string m_shippingStatus;
		protected string m_shortDescription;
		protected string m_longDescription;
		protected Nullables.NullableInt16 m_status;
		protected string m_hold;
		/// <summary>
		/// User0 to User9 are ten independent free-text slots with identical handling; nothing in
		/// this class gives them meaning or ties one to another.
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
		protected Nullables.NullableDateTime m_createdDatetime;
		protected Nullables.NullableDateTime m_amendedDatetime;
		protected string m_createdBy;
		protected string m_amendedBy;
		#region Constructors
		public ShippingStatus() { }
		#endregion	// Constructors
		#region Public Properties
		public virtual int ShippingStatusId
		{
			get{ return m_shippingStatusId; }
			set{ m_shippingStatusId = value; }
		}
		public virtual string ShippingStatusName
		{
			get{ return null == m_shippingStatus ? (string)null : m_shippingStatus.TrimEnd(null); }
			set{ m_shippingStatus = value; }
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
		public virtual string User0
		{
			// Each UserN getter trims only the end, so "  abc  " reads as "  abc" and its leading
			// blanks survive.
			get{ return null == m_user0 ? (string)null : m_user0.TrimEnd(null); }
			set{ m_user0 = value; }
		}
		public virtual string User1
		{
			get{ return null == m_user1 ? (string)null : m_user1.TrimEnd(null); }
			set{ m_user1 = value; }
		}
		public virtual string User2
		{
			get{ return null == m_user2 ? (string)null : m_user2.TrimEnd(null); }
			set{ m_user2 = value; }
		}
		public virtual string User3
		{
			get{ return null == m_user3 ? (string)null : m_user3.TrimEnd(null); }
			set{ m_user3 = value; }
		}
		public virtual string User4
		{
			get{ return null == m_user4 ? (string)null : m_user4.TrimEnd(null); }
			set{ m_user4 = value; }
		}
		public virtual string User5
		{
			get{ return null == m_user5 ? (string)null : m_user5.TrimEnd(null); }
			set{ m_user5 = value; }
		}
		public virtual string User6
		{
			get{ return null == m_user6 ? (string)null : m_user6.TrimEnd(null); }
			set{ m_user6 = value; }
		}
		public virtual string User7
		{
			get{ return null == m_user7 ? (string)null : m_user7.TrimEnd(null); }
			set{ m_user7 = value; }
		}
		public virtual string User8
		{
			get{ return null == m_user8 ? (string)null : m_user8.TrimEnd(null); }
			set{ m_user8 = value; }
		}
		public virtual string User9
		{
			get{ return null == m_user9 ? (string)null : m_user9.TrimEnd(null); }
			set{ m_user9 = value; }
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
		#endregion	// Public Properties
		#region Associations
		/// <summary>
		/// Starts as null and is only created by the getter, so an object that never reads
		/// PurchaseOrderItems carries no list at all.
		/// </summary>
		private System.Collections.IList m_purchaseOrderItems;
		/// <summary>
		/// Provides access to the collection of PurchaseOrderItems instances.
		/// </summary>
		public virtual System.Collections.IList PurchaseOrderItems
		{
			// The getter never returns null. On the first read, or after null was assigned, it
			// builds a new empty ArrayList and keeps it, so later reads return that same instance
			// and changes made through it persist.
			get
			{
				if (null == m_purchaseOrderItems)
					m_purchaseOrderItems = new ArrayList();
				return m_purchaseOrderItems;
			}
			// The setter stores the caller's list reference as is, so the object and the caller
			// then share one list. Because IList is untyped, items of any type can be added to it.
			set{ m_purchaseOrderItems = value; }
		}
		#endregion	// Associations
	}
}
