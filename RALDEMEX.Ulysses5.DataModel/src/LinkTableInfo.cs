/*
 * Describes one link table that joins two other tables. It holds the link table's own name, the
 * left and right table names, the key field for each side, descriptions, a table type, cascade
 * update and cascade delete settings, status, hold, and audit stamps. All names and settings are
 * plain strings, trimmed of trailing whitespace on read and stored unchanged on write. Code that
 * compares table or field names should therefore read them through the properties rather than the
 * fields. Only the id, the status and the two audit dates are not strings.
 */
using System;
using Nullables;

namespace RALDEMEX.Ulysses5.DataModel
{
	public class LinkTableInfo
	{
		#region Variables
		/// <summary>
		/// Plain int, 0 until assigned.
		/// </summary>
		protected int m_linkTableInfoId;
		protected string m_linkTableName;
		protected string m_leftTableName;
		protected string m_rightTableName;
		protected string m_leftKeyField;
		protected string m_rightKeyField;
		protected string m_shortDescription;
		protected string m_longDescription;
		protected string m_createdBy;
		protected string m_amendedBy;
		protected Nullables.NullableDateTime m_createdDatetime;
		protected Nullables.NullableDateTime m_amendedDatetime;
		protected Nullables.NullableInt16 m_status;
		protected string m_hold;
		protected string m_tableType;
		/// <summary>
		/// The cascade settings are text, not bools. A padded value is returned without its
		/// trailing spaces, and null is returned as null, so callers must treat a missing setting
		/// separately from any flag value.
		/// </summary>
		protected string m_cascadeUpdate;
		protected string m_cascadeDelete;
		#endregion

		#region Contruction ( LinkTableInfo () )
		public LinkTableInfo ()
		{
		}
		#endregion

		#region Properties
		public virtual int LinkTableInfoId
		{
			get { return m_linkTableInfoId; }
			set { m_linkTableInfoId = value; }
		}
		public virtual string LinkTableName
		{
			// Trimming is the only change made on read. Case and leading spaces are kept, so "
			// Link " reads back as " Link".
			get { return m_linkTableName == null ? (string)null : m_linkTableName.TrimEnd(); }
			set { m_linkTableName = value; }
		}
		public virtual string LeftTableName
		{
			get { return m_leftTableName == null ? (string)null : m_leftTableName.TrimEnd(); }
			set { m_leftTableName = value; }
		}
		public virtual string RightTableName
		{
			get { return m_rightTableName == null ? (string)null : m_rightTableName.TrimEnd(); }
			set { m_rightTableName = value; }
		}
		public virtual string LeftKeyField
		{
			// Each key field name is stored on its own, and nothing here checks it against the
			// table name next to it.
			get { return m_leftKeyField == null ? (string)null : m_leftKeyField.TrimEnd(); }
			set { m_leftKeyField = value; }
		}
		public virtual string RightKeyField
		{
			get { return m_rightKeyField == null ? (string)null : m_rightKeyField.TrimEnd(); }
			set { m_rightKeyField = value; }
		}
		public virtual string ShortDescription
		{
			get { return m_shortDescription == null ? (string)null : m_shortDescription.TrimEnd(); }
			set { m_shortDescription = value; }
		}
		public virtual string LongDescription
		{
			get { return m_longDescription == null ? (string)null : m_longDescription.TrimEnd(); }
			set { m_longDescription = value; }
		}
		public virtual string CreatedBy
		{
			get { return m_createdBy == null ? (string)null : m_createdBy.TrimEnd(); }
			set { m_createdBy = value; }
		}
		public virtual string AmendedBy
		{
			get { return m_amendedBy == null ? (string)null : m_amendedBy.TrimEnd(); }
			set { m_amendedBy = value; }
		}
		public virtual Nullables.NullableDateTime CreatedDatetime
		{
			get { return m_createdDatetime; }
			set { m_createdDatetime = value; }
		}
		public virtual Nullables.NullableDateTime AmendedDatetime
		{
			get { return m_amendedDatetime; }
			set { m_amendedDatetime = value; }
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
		public virtual string TableType
		{
			// TableType is free text; this class enforces no set of allowed values.
			get { return m_tableType == null ? (string)null : m_tableType.TrimEnd(); }
			set { m_tableType = value; }
		}
		public virtual string CascadeUpdate
		{
			get { return m_cascadeUpdate == null ? (string)null : m_cascadeUpdate.TrimEnd(); }
			set { m_cascadeUpdate = value; }
		}
		public virtual string CascadeDelete
		{
			get { return m_cascadeDelete == null ? (string)null : m_cascadeDelete.TrimEnd(); }
			set { m_cascadeDelete = value; }
		}
		#endregion
	} // End of Class
} // End of Namespace
