/*
 * Holds one issue lookup entry as a plain record: an integer key, a name, short and long
 * descriptions, ten free user text slots, a status, a hold flag and created and amended audit
 * stamps. Every string getter returns the stored text with trailing white space removed by
 * TrimEnd(null), while every setter stores the value unchanged, so the protected fields keep any
 * padding. Nothing is validated, derived or cross-checked; each value passes straight through its
 * property.
 */
namespace RALDEMEX.Ulysses5.DataModel
{
	using System;
	using Nullables;

	public class IssueLookup2
	{
		/// <summary>
		/// The key is a plain int, so it reads 0 until a value is assigned, and a fresh instance
		/// looks the same as one whose key really is 0.
		/// </summary>
		protected int m_issueLookup2Id;
		/// <summary>
		/// Backs IssueLookup2Name; the property needs another name because C# forbids a member
		/// named like its enclosing class.
		/// </summary>
		protected string m_issueLookup2;
		protected string m_shortDescription;
		protected string m_longDescription;
		/// <summary>
		/// The ten user slots User0 to User9 all follow the same trim-on-read rule as the other
		/// text fields.
		/// </summary>
		protected string m_user0;
		protected string m_user1;
		protected string m_user2;
		protected string m_user3;
		protected string m_user4;
		protected string m_user5;
		protected string m_user6;
		protected string m_user7;
		protected string m_user8;
		protected string m_user9;
		/// <summary>
		/// A nullable wrapper, so an unset status can be kept apart from a status of 0.
		/// </summary>
		protected NullableInt16 m_status;
		protected string m_hold;
		protected string m_createdBy;
		protected NullableDateTime m_createdDatetime;
		protected string m_amendedBy;
		protected NullableDateTime m_amendedDatetime;

		public IssueLookup2()
		{
		}

		public virtual int IssueLookup2Id
		{
			get
			{
				return m_issueLookup2Id;
			}
			set
			{
				m_issueLookup2Id = value;
			}
		}

		public virtual string IssueLookup2Name
		{
			get
			{
				// TrimEnd(null) strips trailing white space on every read, so "Open   " comes back
				// as "Open", "  Open " as "  Open", an all-blank value as an empty string, and
				// null stays null.
				return m_issueLookup2 == null ? null : m_issueLookup2.TrimEnd(null);
			}
			set
			{
				m_issueLookup2 = value;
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

		public virtual string User0
		{
			get
			{
				return m_user0 == null ? null : m_user0.TrimEnd(null);
			}
			set
			{
				m_user0 = value;
			}
		}

		public virtual string User1
		{
			get
			{
				return m_user1 == null ? null : m_user1.TrimEnd(null);
			}
			set
			{
				m_user1 = value;
			}
		}

		public virtual string User2
		{
			get
			{
				return m_user2 == null ? null : m_user2.TrimEnd(null);
			}
			set
			{
				m_user2 = value;
			}
		}

		public virtual string User3
		{
			get
			{
				return m_user3 == null ? null : m_user3.TrimEnd(null);
			}
			set
			{
				m_user3 = value;
			}
		}

		public virtual string User4
		{
			get
			{
				return m_user4 == null ? null : m_user4.TrimEnd(null);
			}
			set
			{
				m_user4 = value;
			}
		}

		public virtual string User5
		{
			get
			{
				return m_user5 == null ? null : m_user5.TrimEnd(null);
			}
			set
			{
				m_user5 = value;
			}
		}

		public virtual string User6
		{
			get
			{
				return m_user6 == null ? null : m_user6.TrimEnd(null);
			}
			set
			{
				m_user6 = value;
			}
		}

		public virtual string User7
		{
			get
			{
				return m_user7 == null ? null : m_user7.TrimEnd(null);
			}
			set
			{
				m_user7 = value;
			}
		}

		public virtual string User8
		{
			get
			{
				return m_user8 == null ? null : m_user8.TrimEnd(null);
			}
			set
			{
				m_user8 = value;
			}
		}

		public virtual string User9
		{
			get
			{
				return m_user9 == null ? null : m_user9.TrimEnd(null);
			}
			set
			{
				m_user9 = value;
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
