/*
 * Holds one saved query record: a name, a short description, the query text, a key field name, a
 * status, a hold flag and created/amended audit stamps. Each string getter returns null when the
 * stored value is null and otherwise strips trailing whitespace, so text padded to a fixed width
 * reads back without the padding. Setters store exactly what they are given. The Nullables number
 * and date types let status and the audit dates hold "no value", which is kept apart from zero or
 * a default date.
 */
using System;
using Nullables;

namespace RALDEMEX.Ulysses5.DataModel
{
	public class SqlQuery
	{
		#region Variables
		/// <summary>
		/// Plain int, so a new record reads 0 until an id is assigned.
		/// </summary>
		protected int m_sqlQueryId;
		protected string m_sqlQuery;
		protected string m_shortDescription;
		protected string m_sql;
		protected string m_keyField;
		protected Nullables.NullableInt16 m_status;
		protected string m_hold;
		protected string m_createdBy;
		protected string m_amendedBy;
		protected Nullables.NullableDateTime m_createdDatetime;
		protected Nullables.NullableDateTime m_amendedDatetime;
		#endregion

		#region Contruction ( SqlQuery () )
		public SqlQuery ()
		{
		}
		#endregion

		#region Properties
		public virtual int SqlQueryId
		{
			get { return m_sqlQueryId; }
			set { m_sqlQueryId = value; }
		}
		public virtual string SqlQueryName
		{
			// SqlQueryName reads m_sqlQuery, so "Open jobs   " comes back as "Open jobs". A value
			// made only of spaces comes back as an empty string, not null.
			get { return m_sqlQuery == null ? (string)null : m_sqlQuery.TrimEnd(); }
			set { m_sqlQuery = value; }
		}
		public virtual string ShortDescription
		{
			get { return m_shortDescription == null ? (string)null : m_shortDescription.TrimEnd(); }
			set { m_shortDescription = value; }
		}
		public virtual string Sql
		{
			// Only the end is trimmed, so leading spaces and line breaks inside the query text are
			// returned as stored.
			get { return m_sql == null ? (string)null : m_sql.TrimEnd(); }
			set { m_sql = value; }
		}
		public virtual string KeyField
		{
			get { return m_keyField == null ? (string)null : m_keyField.TrimEnd(); }
			set { m_keyField = value; }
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
		#endregion
	} // End of Class
} // End of Namespace
