/*
 * Describes one field of a linked table: its stored name, the table info record it belongs to, a
 * display name, a numeric data type, text flags for nullability and display, and a sequence
 * number. It also carries descriptions, audit stamps, status and hold. Properties are virtual
 * wrappers over protected fields, with the same trailing-whitespace trimming on text reads.
 * Nothing here orders fields or interprets the data type; the values are carried as given.
 */
using System;
using Nullables;

namespace RALDEMEX.Ulysses5.DataModel
{
	/// <summary>
	/// Object representation of LinkTableField
	/// </summary>
	public class LinkTableField
	{
		#region MemberVariables
		protected int m_linkTableFieldId;
		protected string m_linkTableFieldName;
		/// <summary>
		/// Nullable key of the owning table info record; null leaves the field unattached.
		/// </summary>
		protected NullableInt32 m_linkTableInfoId;
		protected string m_displayName;
		/// <summary>
		/// Data type as a nullable int code; its values are not defined in this class.
		/// </summary>
		protected NullableInt32 m_dataType;
		/// <summary>
		/// CanBeNull and DoDisplay are text flags, trimmed on read, not booleans.
		/// </summary>
		protected string m_canBeNull;
		protected string m_doDisplay;
		/// <summary>
		/// Nullable sequence number; two fields can carry the same number, since nothing here
		/// enforces uniqueness.
		/// </summary>
		protected NullableInt32 m_sequenceNumber;
		protected string m_shortDescription;
		protected string m_longDescription;
		protected string m_createdBy;
		protected string m_amendedBy;
		protected NullableDateTime m_createdDatetime;
		protected NullableDateTime m_amendedDatetime;
		protected NullableInt16 m_status;
		protected string m_hold;
		#endregion
		#region MemberProperties
		public virtual int LinkTableFieldId { get { return m_linkTableFieldId; } set { m_linkTableFieldId = value; } }
		public virtual string LinkTableFieldName { get { return m_linkTableFieldName == null ? null : m_linkTableFieldName.TrimEnd(); } set { m_linkTableFieldName = value; } }
		public virtual NullableInt32 LinkTableInfoId { get { return m_linkTableInfoId; } set { m_linkTableInfoId = value; } }
		public virtual string DisplayName { get { return m_displayName == null ? null : m_displayName.TrimEnd(); } set { m_displayName = value; } }
		public virtual NullableInt32 DataType { get { return m_dataType; } set { m_dataType = value; } }
		public virtual string CanBeNull { get { return m_canBeNull == null ? null : m_canBeNull.TrimEnd(); } set { m_canBeNull = value; } }
		public virtual string DoDisplay { get { return m_doDisplay == null ? null : m_doDisplay.TrimEnd(); } set { m_doDisplay = value; } }
		public virtual NullableInt32 SequenceNumber { get { return m_sequenceNumber; } set { m_sequenceNumber = value; } }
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
