/*
 * Holds one contact-group record: virtual get/set pairs over protected fields, where every string
 * comes back with trailing whitespace trimmed and every other value passes through unchanged. A
 * group carries IsDynamic and DynamicType flags beside the SqlQuery and ShazamQuery texts, but
 * nothing here runs a query or makes these fields agree with each other.
 */
using System;
using Nullables;

namespace RALDEMEX.Ulysses5.DataModel
{
	public class Contactgroup
	{
		protected int m_contactgroupId;
		protected string m_shortDescription;
		protected string m_longDescription;
		protected NullableInt16 m_status;
		protected string m_hold;
		protected string m_transient;
		protected NullableDateTime m_lastGeneration;
		protected string m_createdBy;
		protected string m_amendedBy;
		protected NullableDateTime m_createdDatetime;
		protected NullableDateTime m_amendedDatetime;
		protected NullableInt32 m_dynContactgroupId;
		/// <summary>
		/// Backs ContactgroupName, so code that maps fields by name must pair them explicitly.
		/// </summary>
		protected string m_contactgroup;
		/// <summary>
		/// Stored as text rather than bool, so callers compare strings after the trim.
		/// </summary>
		protected string m_isDynamic;
		protected NullableInt32 m_dataModelId;
		protected string m_sqlQuery;
		protected string m_shazamQuery;
		protected string m_dynamicType;

		public Contactgroup()
		{
		}

		public virtual int ContactgroupId
		{
		  get { return m_contactgroupId; }
		  set { m_contactgroupId = value; }
		}

		public virtual string ShortDescription
		{
		  get { return m_shortDescription?.TrimEnd(); }
		  set { m_shortDescription = value; }
		}

		public virtual string LongDescription
		{
		  get { return m_longDescription?.TrimEnd(); }
		  set { m_longDescription = value; }
		}

		public virtual NullableInt16 Status
		{
		  get { return m_status; }
		  set { m_status = value; }
		}

		public virtual string Hold
		{
		  get { return m_hold?.TrimEnd(); }
		  set { m_hold = value; }
		}

		public virtual string Transient
		{
		  get { return m_transient?.TrimEnd(); }
		  set { m_transient = value; }
		}

		public virtual NullableDateTime LastGeneration
		{
		  get { return m_lastGeneration; }
		  set { m_lastGeneration = value; }
		}

		public virtual string CreatedBy
		{
		  get { return m_createdBy?.TrimEnd(); }
		  set { m_createdBy = value; }
		}

		public virtual string AmendedBy
		{
		  get { return m_amendedBy?.TrimEnd(); }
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

		public virtual NullableInt32 DynContactgroupId
		{
		  get { return m_dynContactgroupId; }
		  set { m_dynContactgroupId = value; }
		}

		/// <summary>
		/// Reads m_contactgroup; a null field stays null.
		/// </summary>
		public virtual string ContactgroupName
		{
		  get { return m_contactgroup?.TrimEnd(); }
		  set { m_contactgroup = value; }
		}

		public virtual string IsDynamic
		{
		  get { return m_isDynamic?.TrimEnd(); }
		  set { m_isDynamic = value; }
		}

		public virtual NullableInt32 DataModelId
		{
		  get { return m_dataModelId; }
		  set { m_dataModelId = value; }
		}

		public virtual string SqlQuery
		{
		  // Trailing spaces, tabs and line breaks are cut from the query text on read, while the
		  // stored text keeps them.
		  get { return m_sqlQuery?.TrimEnd(); }
		  set { m_sqlQuery = value; }
		}

		public virtual string ShazamQuery
		{
		  get { return m_shazamQuery?.TrimEnd(); }
		  set { m_shazamQuery = value; }
		}

		public virtual string DynamicType
		{
		  get { return m_dynamicType?.TrimEnd(); }
		  set { m_dynamicType = value; }
		}
	}
}
