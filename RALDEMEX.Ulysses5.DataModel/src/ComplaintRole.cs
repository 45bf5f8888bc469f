/*
 * Holds one complaint role row: id, role name, status, hold flag, audit fields and two
 * descriptions, with every text value trimmed at the end when read.
 */
using System;
using RALDEMEX.Core;
using Nullables;

namespace RALDEMEX.Ulysses5.DataModel
{
	/// <summary>
	/// There is no documentation for this table in SQL Server
	/// </summary>
	public class ComplaintRole
	{
		#region Attributes
		/// <summary>
		/// Unset ids read 0 because the field is a plain int.
		/// </summary>
		protected int m_complaintRoleId;
		/// <summary>
		/// Surfaced as ComplaintRoleName because C# forbids a member named like its enclosing
		/// class.
		/// </summary>
		protected string m_complaintRole;
		protected NullableInt16 m_status;
		protected string m_hold;
		protected string m_createdBy;
		protected string m_amendedBy;
		protected NullableDateTime m_createdDatetime;
		protected NullableDateTime m_amendedDatetime;
		protected string m_shortDescription;
		protected string m_longDescription;


		#endregion
		// Default constructor
		public ComplaintRole() {}

		#region Public Properties

		public virtual int ComplaintRoleId  
		{
			get { return m_complaintRoleId; }
			set { m_complaintRoleId = value; }
		}

		public virtual string ComplaintRoleName 
		{
			get
			{
				// The null check comes first because TrimEnd cannot be called on null; an
				// all-space name returns an empty string.
				if (m_complaintRole == null)
					return null;
     			return m_complaintRole.TrimEnd(null);
			}
			set
			{
				// Stored untrimmed; only reads remove trailing white space.
				m_complaintRole = value;
			} 
		}

		/// <summary>
		/// Status passes through unchanged, and no value range is enforced.
		/// </summary>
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

		/// <summary>
		/// Hold is text, not a bool, and is trimmed before it is returned, so comparisons against
		/// it should go through the getter.
		/// </summary>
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

		public virtual string LongDescription 
		{
			get
			{
				if (m_longDescription == null)
					return null;
     			// Only trailing white space goes, so "  Lead role  " reads as "  Lead role".
     			return m_longDescription.TrimEnd(null);
			}
			set
			{
				m_longDescription = value;
			} 
		}


		#endregion
	}

}
