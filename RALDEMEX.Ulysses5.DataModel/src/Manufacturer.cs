/*
 * Holds one manufacturer record: key, name, short and long descriptions, audit stamps, status and
 * hold. Properties are virtual wrappers over protected fields. Text getters return null for null
 * and otherwise strip trailing whitespace, while the setters store values unchanged.
 */
using System;
using Nullables;

namespace RALDEMEX.Ulysses5.DataModel
{
	/// <summary>
	/// Object representation of Manufacturer
	/// </summary>
	public class Manufacturer
	{
		#region MemberVariables
		protected int m_manufacturerId;
		/// <summary>
		/// Backs ManufacturerName; code using the field directly sees the untrimmed value.
		/// </summary>
		protected string m_manufacturer;
		protected string m_shortDescription;
		protected string m_longDescription;
		protected string m_createdBy;
		protected string m_amendedBy;
		protected NullableDateTime m_createdDatetime;
		protected NullableDateTime m_amendedDatetime;
		/// <summary>
		/// Status is a nullable 16-bit value, so an unset status is distinct from 0.
		/// </summary>
		protected NullableInt16 m_status;
		protected string m_hold;
		#endregion
		#region MemberProperties
		public virtual int ManufacturerId { get { return m_manufacturerId; } set { m_manufacturerId = value; } }
		/// <summary>
		/// A stored "Example  " reads back as "Example", and a name made only of spaces reads back
		/// as an empty string.
		/// </summary>
		public virtual string ManufacturerName { get { return m_manufacturer == null ? null : m_manufacturer.TrimEnd(); } set { m_manufacturer = value; } }
		public virtual string ShortDescription { get { return m_shortDescription == null ? null : m_shortDescription.TrimEnd(); } set { m_shortDescription = value; } }
		public virtual string LongDescription { get { return m_longDescription == null ? null : m_longDescription.TrimEnd(); } set { m_longDescription = value; } }
		public virtual string CreatedBy { get { return m_createdBy == null ? null : m_createdBy.TrimEnd(); } set { m_createdBy = value; } }
		public virtual string AmendedBy { get { return m_amendedBy == null ? null : m_amendedBy.TrimEnd(); } set { m_amendedBy = value; } }
		public virtual NullableDateTime CreatedDatetime { get { return m_createdDatetime; } set { m_createdDatetime = value; } }
		public virtual NullableDateTime AmendedDatetime { get { return m_amendedDatetime; } set { m_amendedDatetime = value; } }
		public virtual NullableInt16 Status { get { return m_status; } set { m_status = value; } }
		public virtual string Hold { get { return m_hold == null ? null : m_hold.TrimEnd(); } set { m_hold = value; } }
		#endregion
	}
}
