/*
 * Holds one office category row: an int id, a name, a description, audit fields, two text flags
 * and an optional ParentCategoryId, with text values trimmed at the end on read.
 */
using System;
using RALDEMEX.Core;
using Nullables;

namespace RALDEMEX.Ulysses5.DataModel
{
	/// <summary>
	/// There is no documentation for this table in SQL Server
	/// </summary>
	public class OfficeCategory
	{
		#region Attributes
		/// <summary>
		/// Plain int, so an unsaved object reads 0 rather than null.
		/// </summary>
		protected int m_officeCategoryId;
		/// <summary>
		/// Exposed as OfficeCategoryName because C# does not allow a member to share its enclosing
		/// class's name.
		/// </summary>
		protected string m_officeCategory;
		protected string m_shortDescription;
		protected NullableInt16 m_status;
		protected string m_hold;
		protected string m_createdBy;
		protected string m_amendedBy;
		protected NullableDateTime m_createdDatetime;
		protected NullableDateTime m_amendedDatetime;
		protected string m_screen;
		/// <summary>
		/// CanDelete is kept as text, not a bool. The getter only trims it, so callers compare the
		/// trimmed string themselves.
		/// </summary>
		protected string m_canDelete;
		/// <summary>
		/// The parent is held as a bare nullable id; no parent object is loaded here, and the value
		/// is not checked against any row.
		/// </summary>
		protected NullableInt32 m_parentCategoryId;


		#endregion
		// Default constructor
		public OfficeCategory() {}

		#region Public Properties

		public virtual int OfficeCategoryId  
		{
			get { return m_officeCategoryId; }
			set { m_officeCategoryId = value; }
		}

		public virtual string OfficeCategoryName 
		{
			get
			{
				if (m_officeCategory == null)
					return null;
     			// Empty or all-space names come back as empty strings, while null stays null.
     			return m_officeCategory.TrimEnd(null);
			}
			set
			{
				m_officeCategory = value;
			} 
		}

		public virtual string ShortDescription 
		{
			get
			{
				if (m_shortDescription == null)
					return null;
     			return m_shortDescription.TrimEnd(null);
			}
			set
			{
				m_shortDescription = value;
			} 
		}

		public virtual NullableInt16 Status 
		{
			get
			{
				return m_status;
			}
			set
			{
				m_status = value;
			} 
		}

		public virtual string Hold 
		{
			get
			{
				if (m_hold == null)
					return null;
     			return m_hold.TrimEnd(null);
			}
			set
			{
				m_hold = value;
			} 
		}

		public virtual string CreatedBy 
		{
			get
			{
				if (m_createdBy == null)
					return null;
     			return m_createdBy.TrimEnd(null);
			}
			set
			{
				m_createdBy = value;
			} 
		}

		public virtual string AmendedBy 
		{
			get
			{
				if (m_amendedBy == null)
					return null;
     			return m_amendedBy.TrimEnd(null);
			}
			set
			{
				m_amendedBy = value;
			} 
		}

		public virtual NullableDateTime CreatedDatetime 
		{
			get
			{
				return m_createdDatetime;
			}
			set
			{
				m_createdDatetime = value;
			} 
		}

		public virtual NullableDateTime AmendedDatetime 
		{
			get
			{
				return m_amendedDatetime;
			}
			set
			{
				m_amendedDatetime = value;
			} 
		}

		public virtual string Screen 
		{
			get
			{
				if (m_screen == null)
					return null;
     			return m_screen.TrimEnd(null);
			}
			set
			{
				m_screen = value;
			} 
		}

		public virtual string CanDelete 
		{
			get
			{
				if (m_canDelete == null)
					return null;
     			return m_canDelete.TrimEnd(null);
			}
			set
			{
				m_canDelete = value;
			} 
		}

		public virtual NullableInt32 ParentCategoryId 
		{
			get
			{
				return m_parentCategoryId;
			}
			set
			{
				m_parentCategoryId = value;
			} 
		}


		#endregion
	}

}
