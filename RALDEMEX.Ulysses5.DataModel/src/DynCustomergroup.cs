/*
 * Holds one dynamic customer group as a plain record: an integer key, a name, short and long
 * descriptions, a query text, a status, a hold flag and created and amended audit stamps. String
 * getters return the stored text with trailing white space removed by TrimEnd(null), and setters
 * store values unchanged. Nothing here validates or evaluates the query.
 */
namespace RALDEMEX.Ulysses5.DataModel
{
	using System;
	using Nullables;

	public class DynCustomergroup
	{
		/// <summary>
		/// The key is a plain int, so it reads 0 until assigned.
		/// </summary>
		protected int m_dynCustomergroupId;
		/// <summary>
		/// Backs DynCustomergroupName, because C# does not allow a member to share its enclosing
		/// class's name.
		/// </summary>
		protected string m_dynCustomergroup;
		protected string m_shortDescription;
		/// <summary>
		/// The query text is only stored. It is not parsed or run here, and the trailing blanks
		/// that the getter trims stay in this field.
		/// </summary>
		protected string m_query;
		protected string m_longDescription;
		protected NullableInt16 m_status;
		protected string m_hold;
		protected string m_createdBy;
		protected NullableDateTime m_createdDatetime;
		protected string m_amendedBy;
		protected NullableDateTime m_amendedDatetime;

		public DynCustomergroup()
		{
		}

		public virtual int DynCustomergroupId
		{
			get
			{
				return m_dynCustomergroupId;
			}
			set
			{
				m_dynCustomergroupId = value;
			}
		}

		public virtual string DynCustomergroupName
		{
			get
			{
				return m_dynCustomergroup == null ? null : m_dynCustomergroup.TrimEnd(null);
			}
			set
			{
				m_dynCustomergroup = value;
			}
		}

		public virtual string ShortDescription
		{
			get
			{
				return m_shortDescription == null ? null : m_shortDescription.TrimEnd(null);
			}
			set
			{
				m_shortDescription = value;
			}
		}

		public virtual string Query
		{
			get
			{
				// Trimming on read means "x = 1   " is returned as "x = 1"; leading and inner
				// spacing is left as stored.
				return m_query == null ? null : m_query.TrimEnd(null);
			}
			set
			{
				m_query = value;
			}
		}

		public virtual string LongDescription
		{
			get
			{
				return m_longDescription == null ? null : m_longDescription.TrimEnd(null);
			}
			set
			{
				m_longDescription = value;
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
				return m_hold == null ? null : m_hold.TrimEnd(null);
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
				return m_createdBy == null ? null : m_createdBy.TrimEnd(null);
			}
			set
			{
				m_createdBy = value;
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

		public virtual string AmendedBy
		{
			get
			{
				return m_amendedBy == null ? null : m_amendedBy.TrimEnd(null);
			}
			set
			{
				m_amendedBy = value;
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

	}
}
