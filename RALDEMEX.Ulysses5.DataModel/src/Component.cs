/*
 * Holds one component row fitted to a service item as a mutable record, linked by the nullable
 * ServiceItemsId, with text trimmed on read and no other logic.
 */
using System;

using Nullables;
using RALDEMEX.Ulysses5.DataModel;

namespace RALDEMEX.Ulysses5.DataModel
{
	/// <summary>
	/// Auto generated entity for table COMPONENT.
	/// </summary>
	public class Component
	{
		#region Class Members

		/// <summary>
		/// Plain int key, 0 until assigned.
		/// </summary>
		protected int m_componentId;
		/// <summary>
		/// Backing field for ComponentName; the property name differs from the field name.
		/// </summary>
		protected string m_component;
		/// <summary>
		/// Quantity is nullable and unchecked, so empty, zero or negative counts are all stored as
		/// given.
		/// </summary>
		protected NullableInt32 m_quantity;
		protected string m_shortDescription;
		protected string m_longDescription;
		protected string m_createdBy;
		protected string m_amendedBy;
		/// <summary>
		/// Audit fields are plain values, and nothing here stamps them.
		/// </summary>
		protected NullableDateTime m_createdDatetime;
		protected NullableDateTime m_amendedDatetime;
		protected NullableInt16 m_status;
		protected string m_hold;
		/// <summary>
		/// Optional link to the owning service item; an empty value leaves the component
		/// unattached, and nothing checks that the id exists.
		/// </summary>
		protected NullableInt32 m_serviceItemsId;

		#endregion Class Members

		#region Public Properties

		public virtual int ComponentId
		{
			get { return m_componentId; }
			set { m_componentId = value; }
		}
		public virtual string ComponentName
		{
			// Trims on read only: "Filter " is stored padded and returned as "Filter", and null
			// returns null.
			get { return (m_component == null) ? null : m_component.TrimEnd(); }
			set { m_component = value; }
		}
		public virtual NullableInt32 Quantity
		{
			get { return m_quantity; }
			set { m_quantity = value; }
		}
		public virtual string ShortDescription
		{
			get { return (m_shortDescription == null) ? null : m_shortDescription.TrimEnd(); }
			set { m_shortDescription = value; }
		}
		public virtual string LongDescription
		{
			get { return (m_longDescription == null) ? null : m_longDescription.TrimEnd(); }
			set { m_longDescription = value; }
		}
		public virtual string CreatedBy
		{
			get { return (m_createdBy == null) ? null : m_createdBy.TrimEnd(); }
			set { m_createdBy = value; }
		}
		public virtual string AmendedBy
		{
			get { return (m_amendedBy == null) ? null : m_amendedBy.TrimEnd(); }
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
			get { return (m_hold == null) ? null : m_hold.TrimEnd(); }
			set { m_hold = value; }
		}
        public virtual NullableInt32 ServiceItemsId
		{
			get { return m_serviceItemsId; }
			set { m_serviceItemsId = value; }
		}

		#endregion Public Properties
	}
}
