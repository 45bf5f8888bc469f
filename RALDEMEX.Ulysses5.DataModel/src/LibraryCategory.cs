/*
 * Holds one document library category: a name, a short description, a public flag, status, hold,
 * audit stamps, an optional parent category id, and a depth. ParentCategoryId and Depth are stored
 * exactly as given. Nothing here derives one from the other or checks them against each other, so
 * whoever sets them must keep them consistent. String getters return null for null and otherwise
 * trim trailing whitespace.
 */
using System;
using Nullables;

namespace RALDEMEX.Ulysses5.DataModel
{
	public class LibraryCategory
	{
		#region Variables
		/// <summary>
		/// Plain int, 0 until set.
		/// </summary>
		protected int m_libraryCategoryId;
		protected string m_libraryCategory;
		protected string m_shortDescription;
		/// <summary>
		/// IsPublic is text rather than a bool. Its getter trims trailing spaces, and null reads as
		/// null.
		/// </summary>
		protected string m_isPublic;
		protected Nullables.NullableInt16 m_status;
		protected string m_hold;
		protected string m_createdBy;
		protected Nullables.NullableDateTime m_createdDatetime;
		protected string m_amendedBy;
		protected Nullables.NullableDateTime m_amendedDatetime;
		/// <summary>
		/// Nullable, so a category may have no parent id at all, which is distinct from 0.
		/// </summary>
		protected Nullables.NullableInt32 m_parentCategoryId;
		/// <summary>
		/// Stored independently of ParentCategoryId; changing the parent leaves Depth as it was.
		/// </summary>
		protected Nullables.NullableInt32 m_depth;
		#endregion

		#region Contruction ( LibraryCategory () )
		public LibraryCategory ()
		{
		}
		#endregion

		#region Properties
		public virtual int LibraryCategoryId
		{
			get { return m_libraryCategoryId; }
			set { m_libraryCategoryId = value; }
		}
		public virtual string LibraryCategoryName
		{
			get { return m_libraryCategory == null ? (string)null : m_libraryCategory.TrimEnd(); }
			set { m_libraryCategory = value; }
		}
		public virtual string ShortDescription
		{
			get { return m_shortDescription == null ? (string)null : m_shortDescription.TrimEnd(); }
			set { m_shortDescription = value; }
		}
		public virtual string IsPublic
		{
			get { return m_isPublic == null ? (string)null : m_isPublic.TrimEnd(); }
			set { m_isPublic = value; }
		}
		public virtual Nullables.NullableInt16 Status
		{
			get { return m_status; }
			set { m_status = value; }
		}
		public virtual string Hold
		{
			get { return m_hold == null ? (string)null : m_hold.TrimEnd(); }
			set { m_hold = value; }
		}
		public virtual string CreatedBy
		{
			get { return m_createdBy == null ? (string)null : m_createdBy.TrimEnd(); }
			set { m_createdBy = value; }
		}
		public virtual Nullables.NullableDateTime CreatedDatetime
		{
			get { return m_createdDatetime; }
			set { m_createdDatetime = value; }
		}
		public virtual string AmendedBy
		{
			get { return m_amendedBy == null ? (string)null : m_amendedBy.TrimEnd(); }
			set { m_amendedBy = value; }
		}
		public virtual Nullables.NullableDateTime AmendedDatetime
		{
			get { return m_amendedDatetime; }
			set { m_amendedDatetime = value; }
		}
		public virtual Nullables.NullableInt32 ParentCategoryId
		{
			get { return m_parentCategoryId; }
			set { m_parentCategoryId = value; }
		}
		public virtual Nullables.NullableInt32 Depth
		{
			get { return m_depth; }
			set { m_depth = value; }
		}
		#endregion
	} // End of Class
} // End of Namespace
