/*
 * Lookup entry for a contact role: an int id, a name, short and long descriptions, a status, a
 * hold flag and created/amended audit stamps. Text getters return the stored value with trailing
 * whitespace removed, while setters keep it as given.
 */
using System;

using Nullables;
using RALDEMEX.Core;

namespace RALDEMEX.Ulysses5.DataModel
{
	public class Contactrole
	{
		/// <summary>
		/// Plain int, so it reads 0 until assigned.
		/// </summary>
		protected int m_contactroleId;
		protected string m_contactrole;
		protected string m_shortDescription;
		protected string m_longDescription;
		protected NullableInt16 m_status;
		/// <summary>
		/// Held as text, not a bool; its getter trims trailing whitespace, so tests should compare
		/// the trimmed value.
		/// </summary>
		protected string m_hold;
		protected string m_createdBy;
		protected NullableDateTime m_createdDatetime;
		protected string m_amendedBy;
		protected NullableDateTime m_amendedDatetime;
  
		public Contactrole ()
		{}

		public virtual int ContactroleId 
		{
			get { return m_contactroleId; }
			set { m_contactroleId = value; }
		}

		public virtual string ContactroleName 
		{
			// Backs ContactroleName from m_contactrole; "Sales  " is returned as "Sales", and null
			// stays null.
			get { return (null == m_contactrole ? null : m_contactrole.TrimEnd()); }
			set { m_contactrole = value; }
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
		/// NullableInt16, so an unset status reads as null; the setter accepts any short value.
		/// </summary>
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
