/*
 * Lookup entry for a staff role: int id, name, short and long descriptions, nullable status, text
 * hold flag and created/amended audit stamps. Getters for text trim trailing whitespace on each
 * read, and setters store exactly what they are given, so subclasses reading the protected fields
 * see the untrimmed values.
 */
using System;

using Nullables;
using RALDEMEX.Core;

namespace RALDEMEX.Ulysses5.DataModel
{
	public class StaffRole
	{
		/// <summary>
		/// Plain int, so a new entry reports 0 as its id until one is set.
		/// </summary>
		protected int m_staffRoleId;
		protected string m_staffRole;
		protected string m_shortDescription;
		protected string m_longDescription;
		protected NullableInt16 m_status;
		protected string m_hold;
		protected string m_createdBy;
		protected NullableDateTime m_createdDatetime;
		protected string m_amendedBy;
		protected NullableDateTime m_amendedDatetime;
  
		public StaffRole ()
		{}

		public virtual int StaffRoleId 
		{
			get { return m_staffRoleId; }
			set { m_staffRoleId = value; }
		}

		public virtual string StaffRoleName 
		{
			// Returns m_staffRole with trailing whitespace removed; "Engineer  " gives "Engineer",
			// and null gives null.
			get { return (null == m_staffRole ? null : m_staffRole.TrimEnd()); }
			set { m_staffRole = value; }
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
		/// Nullable 16-bit status with no checks; null means unset.
		/// </summary>
		public virtual NullableInt16 Status 
		{
			get { return m_status; }
			set { m_status = value; }
		}

		/// <summary>
		/// Hold is a string rather than a flag type and is trimmed on read like the other text
		/// values.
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

		public virtual NullableDateTime CreatedDatetime 
		{
			get { return m_createdDatetime; }
			set { m_createdDatetime = value; }
		}

		public virtual string AmendedBy 
		{
			get { return (null == m_amendedBy ? null : m_amendedBy.TrimEnd()); }
			set { m_amendedBy = value; }
		}

		public virtual NullableDateTime AmendedDatetime 
		{
			get { return m_amendedDatetime; }
			set { m_amendedDatetime = value; }
		}
	}
}
