/*
 * Lookup entry for a product group: int id, name, descriptions, audit stamps, nullable status,
 * text hold flag and an extra nullable stock category id. Text getters strip trailing whitespace
 * from the stored value on each read, while setters store values as given, so the protected fields
 * may hold untrimmed text.
 */
using System;

using Nullables;
using RALDEMEX.Core;

namespace RALDEMEX.Ulysses5.DataModel
{
	public class ProductGroup
	{
		/// <summary>
		/// Non-nullable int, so a new group reports 0 until an id is set.
		/// </summary>
		protected int m_productGroupId;
		protected string m_productGroup;
		protected string m_shortDescription;
		protected string m_longDescription;
		protected string m_createdBy;
		protected string m_amendedBy;
		protected NullableDateTime m_createdDatetime;
		protected NullableDateTime m_amendedDatetime;
		protected NullableInt16 m_status;
		protected string m_hold;
		/// <summary>
		/// NullableInt32 link id stored as given; null means no link, and no check is made that the
		/// id exists.
		/// </summary>
		protected NullableInt32 m_sageStockCatId;
  
		public ProductGroup ()
		{}

		public virtual int ProductGroupId 
		{
			get { return m_productGroupId; }
			set { m_productGroupId = value; }
		}

		public virtual string ProductGroupName 
		{
			// "Spares   " is returned as "Spares"; a null name returns null and an all-space name
			// returns an empty string.
			get { return (null == m_productGroup ? null : m_productGroup.TrimEnd()); }
			set { m_productGroup = value; }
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
		/// Nullable 16-bit status with no range check; null means unset.
		/// </summary>
		public virtual NullableInt16 Status 
		{
			get { return m_status; }
			set { m_status = value; }
		}

		public virtual string Hold 
		{
			// Hold is text trimmed on read, so only trailing whitespace is removed and leading
			// spaces stay.
			get { return (null == m_hold ? null : m_hold.TrimEnd()); }
			set { m_hold = value; }
		}

		public virtual NullableInt32 SageStockCatId 
		{
			get { return m_sageStockCatId; }
			set { m_sageStockCatId = value; }
		}
	}
}
