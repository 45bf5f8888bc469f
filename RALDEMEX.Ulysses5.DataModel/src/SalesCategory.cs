/*
 * Lookup entry for a sales category: int id, name, descriptions, nullable status, text hold flag
 * and created/amended audit stamps. Text getters trim trailing whitespace from the stored value
 * each time they are read, while setters store the raw value, so comparisons should use the
 * properties rather than the protected fields.
 */
using System;

using Nullables;
using RALDEMEX.Core;

namespace RALDEMEX.Ulysses5.DataModel
{
	public class SalesCategory
	{
		/// <summary>
		/// Non-nullable int key that reads 0 until assigned.
		/// </summary>
		protected int m_salesCategoryId;
		protected string m_salesCategory;
		protected string m_shortDescription;
		protected string m_longDescription;
		protected NullableInt16 m_status;
		protected string m_hold;
		protected string m_createdBy;
		protected string m_amendedBy;
		protected NullableDateTime m_createdDatetime;
		protected NullableDateTime m_amendedDatetime;
  
		public SalesCategory ()
		{}

		public virtual int SalesCategoryId 
		{
			get { return m_salesCategoryId; }
			set { m_salesCategoryId = value; }
		}

		public virtual string SalesCategoryName 
		{
			// A stored "Retail   " comes back as "Retail"; a null name returns null, and an
			// all-space name returns an empty string.
			get { return (null == m_salesCategory ? null : m_salesCategory.TrimEnd()); }
			set { m_salesCategory = value; }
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

		/// <summary>
		/// NullableInt16, so the status can be null; any short value is accepted.
		/// </summary>
		public virtual NullableInt16 Status 
		{
			get { return m_status; }
			set { m_status = value; }
		}

		/// <summary>
		/// Text hold flag, trimmed on read like the other strings.
		/// </summary>
		public virtual string Hold 
		{
			get { return (null == m_hold ? null : m_hold.TrimEnd()); }
			set { m_hold = value; }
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
	}
}
