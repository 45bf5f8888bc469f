/*
 * Holds one complaint issue category row: id, category name, status, hold flag, audit fields, two
 * descriptions and ten spare text columns. All text getters return null for a null field and
 * otherwise drop trailing white space. Setters store values as given.
 */
using System;
using RALDEMEX.Core;
using Nullables;

namespace RALDEMEX.Ulysses5.DataModel
{
	/// <summary>
	/// There is no documentation for this table in SQL Server
	/// </summary>
	public class ComplaintIssueCat
	{
		#region Attributes
		/// <summary>
		/// Plain int key, 0 on a new object until assigned.
		/// </summary>
		protected int m_complaintIssueCatId;
		/// <summary>
		/// Read and written through ComplaintIssueCatName, because a member may not share its
		/// class's name.
		/// </summary>
		protected string m_complaintIssueCat;
		/// <summary>
		/// Nullable short, so an absent status is distinct from 0.
		/// </summary>
		protected NullableInt16 m_status;
		protected string m_hold;
		protected string m_createdBy;
		protected string m_amendedBy;
		protected NullableDateTime m_createdDatetime;
		protected NullableDateTime m_amendedDatetime;
		protected string m_shortDescription;
		protected string m_longDescription;
		/// <summary>
		/// User0 to User9 are ten interchangeable free text fields with no meaning fixed by this
		/// class; each trims the same way.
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


		#endregion
		// Default constructor
		public ComplaintIssueCat() {}

		#region Public Properties

		public virtual int ComplaintIssueCatId  
		{
			get { return m_complaintIssueCatId; }
			set { m_complaintIssueCatId = value; }
		}

		public virtual string ComplaintIssueCatName 
		{
			get
			{
				if (m_complaintIssueCat == null)
					return null;
     			// A stored "Billing   " reads back as "Billing", and an all-space value reads back
     			// as an empty string.
     			return m_complaintIssueCat.TrimEnd(null);
			}
			set
			{
				m_complaintIssueCat = value;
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
				if (m_hold == null)
					return null;
     			return m_hold.TrimEnd(null);
			}
			set
			{
				m_hold = value;
			} 
		}

		/// <summary>
		/// CreatedBy and AmendedBy are free text, trimmed on read; no user lookup happens here.
		/// </summary>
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

		/// <summary>
		/// Audit dates are plain nullable values; nothing here stamps them on create or amend.
		/// </summary>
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
     			// Long descriptions lose trailing line breaks and tabs as well as spaces, since
     			// TrimEnd(null) removes all white space.
     			return m_longDescription.TrimEnd(null);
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
				if (m_user0 == null)
					return null;
     			// Null is returned as null rather than an empty string, so callers must test for
     			// both.
     			return m_user0.TrimEnd(null);
			}
			set
			{
				// No trimming on write: the field keeps the raw value and every read trims it
				// again.
				m_user0 = value;
			} 
		}

		public virtual string User1 
		{
			get
			{
				if (m_user1 == null)
					return null;
     			return m_user1.TrimEnd(null);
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
				if (m_user2 == null)
					return null;
     			return m_user2.TrimEnd(null);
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
				if (m_user3 == null)
					return null;
     			return m_user3.TrimEnd(null);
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
				if (m_user4 == null)
					return null;
     			return m_user4.TrimEnd(null);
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
				if (m_user5 == null)
					return null;
     			return m_user5.TrimEnd(null);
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
				if (m_user6 == null)
					return null;
     			return m_user6.TrimEnd(null);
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
				if (m_user7 == null)
					return null;
     			return m_user7.TrimEnd(null);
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
				if (m_user8 == null)
					return null;
     			return m_user8.TrimEnd(null);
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
				if (m_user9 == null)
					return null;
     			// Same rule as User0: null stays null, otherwise trailing white space is removed.
     			return m_user9.TrimEnd(null);
			}
			set
			{
				m_user9 = value;
			} 
		}


		#endregion
	}

}
