/*
 * Lookup entry for a work order charge type with an int id, a name, descriptions, audit stamps, a
 * nullable status and a text hold flag. Every text getter strips trailing whitespace from the
 * stored value, and the setters store values untouched, so the field and the property can differ.
 */
using System;

using Nullables;
using RALDEMEX.Core;

namespace RALDEMEX.Ulysses5.DataModel
{
	public class WorkOrderChargeType
	{
		/// <summary>
		/// Non-nullable int key, so an unassigned entry reports 0.
		/// </summary>
		protected int m_workOrderChargeTypeId;
		protected string m_workOrderChargeType;
		protected string m_shortDescription;
		protected string m_longDescription;
		protected string m_createdBy;
		protected string m_amendedBy;
		protected NullableDateTime m_createdDatetime;
		protected NullableDateTime m_amendedDatetime;
		protected NullableInt16 m_status;
		protected string m_hold;
  
		public WorkOrderChargeType ()
		{}

		public virtual int WorkOrderChargeTypeId 
		{
			get { return m_workOrderChargeTypeId; }
			set { m_workOrderChargeTypeId = value; }
		}

		public virtual string WorkOrderChargeTypeName 
		{
			// The name is trimmed on read: a stored "Labour   " comes back as "Labour", and a null
			// field returns null instead of throwing.
			get { return (null == m_workOrderChargeType ? null : m_workOrderChargeType.TrimEnd()); }
			set { m_workOrderChargeType = value; }
		}

		public virtual string ShortDescription 
		{
			get { return (null == m_shortDescription ? null : m_shortDescription.TrimEnd()); }
			set { m_shortDescription = value; }
		}

		public virtual string LongDescription 
		{
			get { return (null == m_longDescription ? null : m_longDescription.TrimEnd()); }
			set { m_longDescription = value; }
		}

		public virtual string CreatedBy 
		{
			get { return (null == m_createdBy ? null : m_createdBy.TrimEnd()); }
			set { m_createdBy = value; }
		}

		public virtual string AmendedBy 
		{
			get { return (null == m_amendedBy ? null : m_amendedBy.TrimEnd()); }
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

		/// <summary>
		/// Nullable 16-bit status; null means not set, and no range is enforced.
		/// </summary>
		public virtual NullableInt16 Status 
		{
			get { return m_status; }
			set { m_status = value; }
		}

		public virtual string Hold 
		{
			// Hold is free text trimmed on read, so " Y" keeps its leading space while "Y  "
			// becomes "Y".
			get { return (null == m_hold ? null : m_hold.TrimEnd()); }
			set { m_hold = value; }
		}
	}
}
