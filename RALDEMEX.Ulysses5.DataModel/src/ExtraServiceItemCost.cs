/*
 * Holds one extra cost line: the service item it belongs to by id, a name, the date, amount and
 * cost type, then descriptions, status, hold, ten user slots and audit stamps. Each value is a
 * protected field behind a virtual property. Text reads drop trailing whitespace while the stored
 * field keeps what was set. The link to the service item is only the nullable ServiceItemsId, with
 * no object reference or list, so loading the item is left to the caller.
 */
using System;
using Nullables;

namespace RALDEMEX.Ulysses5.DataModel
{
	
	public class ExtraServiceItemCost
	{
		#region Attributes

		///<summary>
		/// extraServiceItemCostId	
		///</summary>
		protected int m_extraServiceItemCostId;

		///<summary>
		/// serviceItemsId	
		///</summary>
		protected NullableInt32 m_serviceItemsId;

		///<summary>
		/// extraServiceItemCost	
		///</summary>
		protected string m_extraServiceItemCost;

		///<summary>
		/// costDate	
		///</summary>
		protected NullableDateTime m_costDate;

		///<summary>
		/// costAmount	
		///</summary>
		protected NullableDecimal m_costAmount;

		///<summary>
		/// costTypeId	
		///</summary>
		protected NullableInt32 m_costTypeId;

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

		#endregion

		// Constructor
		public ExtraServiceItemCost()
		{
		}

		#region Public Properties

		/// <summary>
		/// Plain int key, 0 until assigned.
		/// </summary>
		public virtual int ExtraServiceItemCostId
		{
			get { return m_extraServiceItemCostId; }
			set { m_extraServiceItemCostId = value; }
		}

		public virtual NullableInt32 ServiceItemsId
		{
			// Nullable, so a cost can exist without an item; nothing here checks that the id
			// matches an existing service item.
			get { return m_serviceItemsId; }
			set { m_serviceItemsId = value; }
		}

		public virtual string ExtraServiceItemCostName
		{
			// Backed by m_extraServiceItemCost because a member cannot share its class's name;
			// trailing whitespace is dropped on read and null stays null.
			get { return (null == m_extraServiceItemCost) ? null : m_extraServiceItemCost.TrimEnd(); }
			set { m_extraServiceItemCost = value; }
		}

		public virtual NullableDateTime CostDate
		{
			// No relation to CreatedDatetime is enforced, so a cost may be dated before or after
			// its record was made.
			get { return m_costDate; }
			set { m_costDate = value; }
		}

		public virtual NullableDecimal CostAmount
		{
			// NullableDecimal keeps a missing amount distinct from 0, and any sign is stored as
			// given; decimal avoids binary rounding, so summing 0.1 and 0.2 gives exactly 0.3.
			get { return m_costAmount; }
			set { m_costAmount = value; }
		}

		public virtual NullableInt32 CostTypeId
		{
			// Only the type id is held; no cost type object is attached, and the value is not
			// checked.
			get { return m_costTypeId; }
			set { m_costTypeId = value; }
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
			// Nullable Int16 with no range check.
			get { return m_status; }
			set { m_status = value; }
		}

		public virtual string Hold
		{
			// Text flag read back trimmed.
			get { return (null == m_hold) ? null : m_hold.TrimEnd(); }
			set { m_hold = value; }
		}

		public virtual string User0
		{
			// User0 to User9 are unvalidated text slots, each trimmed on read.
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
			// Last of the audit stamps; like the others it is assigned from outside and is not
			// updated when another property changes.
			get { return m_amendedDatetime; }
			set { m_amendedDatetime = value; }
		}

		#endregion
	}
}
