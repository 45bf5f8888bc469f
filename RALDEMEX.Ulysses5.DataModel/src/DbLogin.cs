/*
 * Records, for a named module and a username id, a database name and password, with a short
 * description, status, hold and audit values. All members are plain properties over protected
 * fields. String getters trim trailing whitespace, so values come back as stored apart from their
 * end.
 */
namespace RALDEMEX.Ulysses5.DataModel
{
	using System;

	using Nullables;

	public class DbLogin
	{
		#region Private Members

		protected int m_dbLoginId;
		protected string m_modulename;
		/// <summary>
		/// Bare nullable id; no user object is attached, and an empty value is distinct from 0.
		/// </summary>
		protected NullableInt32 m_usernameId;
		protected string m_dbName;
		/// <summary>
		/// Held and returned as plain text. Because the getter trims, a password whose last
		/// characters are spaces reads back without them, for example "pw  " reads as "pw".
		/// </summary>
		protected string m_dbPassword;
		protected string m_shortDescription;
		protected NullableInt16 m_status;
		protected string m_hold;
		protected string m_createdBy;
		protected string m_amendedBy;
		protected NullableDateTime m_createdDatetime;
		protected NullableDateTime m_amendedDatetime;
		#endregion

		#region Constructors

		public DbLogin() {}
				
		#endregion
		
		#region Public Properties

		public virtual int DbLoginId
		{
			get { return m_dbLoginId; }
			set { m_dbLoginId = value; }
		}

		public virtual string Modulename
		{
			// Reads the module name with trailing whitespace cut; null stays null.
			get { return (m_modulename == null) ? null : m_modulename.TrimEnd(); }
			set { m_modulename = value; }
		}

		public virtual NullableInt32 UsernameId
		{
			get { return m_usernameId; }
			set { m_usernameId = value; }
		}

		public virtual string DbName
		{
			get { return (m_dbName == null) ? null : m_dbName.TrimEnd(); }
			set { m_dbName = value; }
		}

		public virtual string DbPassword
		{
			get { return (m_dbPassword == null) ? null : m_dbPassword.TrimEnd(); }
			set { m_dbPassword = value; }
		}

		public virtual string ShortDescription
		{
			get { return (m_shortDescription == null) ? null : m_shortDescription.TrimEnd(); }
			set { m_shortDescription = value; }
		}

		public virtual NullableInt16 Status
		{
			get { return m_status; }
			set { m_status = value; }
		}

		public virtual string Hold
		{
			get { return (m_hold == null) ? null : m_hold.TrimEnd(); }
			set { m_hold = value; }
		}

		public virtual string CreatedBy
		{
			get { return (m_createdBy == null) ? null : m_createdBy.TrimEnd(); }
			set { m_createdBy = value; }
		}

		public virtual string AmendedBy
		{
			get { return (m_amendedBy == null) ? null : m_amendedBy.TrimEnd(); }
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

		#endregion
	}
}
