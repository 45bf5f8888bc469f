/*
 * Lookup entry for a report category with an int id, a name, a short description, audit stamps, a
 * nullable status, text hold, screen and delete flags, and a nullable parent category id. Text
 * getters trim trailing whitespace on read and setters store raw values. The parent id lets
 * categories point at another category, but this class never loads or checks that parent.
 */
using System;

using Nullables;
using RALDEMEX.Core;

namespace RALDEMEX.Ulysses5.DataModel
{
	public class ReportCategory
	{
		/// <summary>
		/// Plain int key, reading 0 until assigned.
		/// </summary>
		protected int m_reportCategoryId;
		protected string m_reportCategory;
		protected string m_shortDescription;
		protected string m_createdBy;
		protected string m_amendedBy;
		protected NullableDateTime m_createdDatetime;
		protected NullableDateTime m_amendedDatetime;
		protected NullableInt16 m_status;
		protected string m_hold;
		protected string m_screen;
		/// <summary>
		/// Held as text rather than a bool; its getter trims trailing whitespace, so compare
		/// against the trimmed value.
		/// </summary>
		protected string m_canDelete;
		/// <summary>
		/// NullableInt32, so it can be null; nothing here checks that it names an existing category
		/// or differs from this category's own id.
		/// </summary>
		protected NullableInt32 m_parentCategoryId;
  
		public ReportCategory ()
		{}

		public virtual int ReportCategoryId 
		{
			get { return m_reportCategoryId; }
			set { m_reportCategoryId = value; }
		}

		public virtual string ReportCategoryName 
		{
			// A stored "Sales   " comes back as "Sales"; null returns null without calling
			// TrimEnd.
			get { return (null == m_reportCategory ? null : m_reportCategory.TrimEnd()); }
			set { m_reportCategory = value; }
		}

		public virtual string ShortDescription 
		{
			get { return (null == m_shortDescription ? null : m_shortDescription.TrimEnd()); }
			set { m_shortDescription = value; }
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

		public virtual NullableInt16 Status 
		{
			get { return m_status; }
			set { m_status = value; }
		}

		public virtual string Hold 
		{
			get { return (null == m_hold ? null : m_hold.TrimEnd()); }
			set { m_hold = value; }
		}

		public virtual string Screen 
		{
			// Screen is trimmed on read, so values stored with trailing spaces still compare equal
			// to their trimmed form through this property.
			get { return (null == m_screen ? null : m_screen.TrimEnd()); }
			set { m_screen = value; }
		}

		public virtual string CanDelete 
		{
			get { return (null == m_canDelete ? null : m_canDelete.TrimEnd()); }
			set { m_canDelete = value; }
		}

		/// <summary>
		/// Plain pass-through with no trimming or validation; null and any int are accepted.
		/// </summary>
		public virtual NullableInt32 ParentCategoryId 
		{
			get { return m_parentCategoryId; }
			set { m_parentCategoryId = value; }
		}
	}
}
