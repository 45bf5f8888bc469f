/*
 * Holds one entry of a configurable issue lookup list: its name, short and long descriptions, ten
 * free text fields named User0 to User9, status, hold flag and audit stamps. Every text property
 * stores what it is given and returns it with trailing white space removed, or null when unset.
 * The ten user fields are independent of one another and of the name, so a caller can fill any
 * subset of them. Numbers and dates use Nullables types and are returned exactly as set.
 */
using System;
using System.Runtime.Serialization.Formatters.Soap;
using Nullables;
using System.Xml.Serialization;

using RALDEMEX.Ulysses5.DataModel;

namespace RALDEMEX.Ulysses5.DataModel
{
    /// <summary>
    /// There are no comments for RALDEMEX.Ulysses5.DataModel.IssueLookup1 in the schema.
    /// </summary>
	public class IssueLookup1
	{	
		// Member Variables	
		protected int m_issueLookup1Id;
		/// <summary>
		/// Stored untrimmed; IssueLookup1Name applies TrimEnd on each read.
		/// </summary>
		protected string m_issueLookup1;
		protected string m_shortDescription;
		protected string m_longDescription;
		/// <summary>
		/// User0 to User9 are ten separate strings; none is derived from or checked against
		/// another.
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
		/// A NullableInt16, so an unset status is distinct from zero.
		/// </summary>
		protected NullableInt16 m_status;
		protected string m_hold;
		protected string m_createdBy;
		protected NullableDateTime m_createdDatetime;
		protected string m_amendedBy;
		protected NullableDateTime m_amendedDatetime;

		// Constructors
		public IssueLookup1()
		{
		
		}

		// Properties 
        /// <summary>
        /// There are no comments for IssueLookup1Id in the schema.
        /// </summary>
		public virtual int IssueLookup1Id
		{
			get 
			{
				return m_issueLookup1Id;
			}
			set 
			{
				m_issueLookup1Id = value; 
			}
		}

        /// <summary>
        /// There are no comments for IssueLookup1 in the schema.
        /// </summary>
		public virtual string IssueLookup1Name
		{
			get 
			{
				// A stored "Hardware   " reads back as "Hardware"; an all-space value reads back
				// as an empty string.
				return (null == m_issueLookup1) ? (string) null : m_issueLookup1.TrimEnd();
			}
			set 
			{
				m_issueLookup1 = value; 
			}
		}

        /// <summary>
        /// There are no comments for ShortDescription in the schema.
        /// </summary>
		public virtual string ShortDescription
		{
			get 
			{
				return (null == m_shortDescription) ? (string) null : m_shortDescription.TrimEnd();
			}
			set 
			{
				m_shortDescription = value; 
			}
		}

        /// <summary>
        /// There are no comments for LongDescription in the schema.
        /// </summary>
		public virtual string LongDescription
		{
			get 
			{
				// Trailing line breaks are removed along with spaces; inner text is left as it is.
				return (null == m_longDescription) ? (string) null : m_longDescription.TrimEnd();
			}
			set 
			{
				m_longDescription = value; 
			}
		}

        /// <summary>
        /// There are no comments for User0 in the schema.
        /// </summary>
		public virtual string User0
		{
			get 
			{
				// Null is returned as null instead of throwing; otherwise trailing white space is
				// removed.
				return (null == m_user0) ? (string) null : m_user0.TrimEnd();
			}
			set 
			{
				m_user0 = value; 
			}
		}

        /// <summary>
        /// There are no comments for User1 in the schema.
        /// </summary>
		public virtual string User1
		{
			get 
			{
				return (null == m_user1) ? (string) null : m_user1.TrimEnd();
			}
			set 
			{
				m_user1 = value; 
			}
		}

        /// <summary>
        /// There are no comments for User2 in the schema.
        /// </summary>
		public virtual string User2
		{
			get 
			{
				return (null == m_user2) ? (string) null : m_user2.TrimEnd();
			}
			set 
			{
				m_user2 = value; 
			}
		}

        /// <summary>
        /// There are no comments for User3 in the schema.
        /// </summary>
		public virtual string User3
		{
			get 
			{
				return (null == m_user3) ? (string) null : m_user3.TrimEnd();
			}
			set 
			{
				m_user3 = value; 
			}
		}

        /// <summary>
        /// There are no comments for User4 in the schema.
        /// </summary>
		public virtual string User4
		{
			get 
			{
				// Each user field is trimmed independently, so one field with trailing spaces has
				// no effect on the others.
				return (null == m_user4) ? (string) null : m_user4.TrimEnd();
			}
			set 
			{
				m_user4 = value; 
			}
		}

        /// <summary>
        /// There are no comments for User5 in the schema.
        /// </summary>
		public virtual string User5
		{
			get 
			{
				return (null == m_user5) ? (string) null : m_user5.TrimEnd();
			}
			set 
			{
				m_user5 = value; 
			}
		}

        /// <summary>
        /// There are no comments for User6 in the schema.
        /// </summary>
		public virtual string User6
		{
			get 
			{
				return (null == m_user6) ? (string) null : m_user6.TrimEnd();
			}
			set 
			{
				m_user6 = value; 
			}
		}

        /// <summary>
        /// There are no comments for User7 in the schema.
        /// </summary>
		public virtual string User7
		{
			get 
			{
				return (null == m_user7) ? (string) null : m_user7.TrimEnd();
			}
			set 
			{
				m_user7 = value; 
			}
		}

        /// <summary>
        /// There are no comments for User8 in the schema.
        /// </summary>
		public virtual string User8
		{
			get 
			{
				return (null == m_user8) ? (string) null : m_user8.TrimEnd();
			}
			set 
			{
				m_user8 = value; 
			}
		}

        /// <summary>
        /// There are no comments for User9 in the schema.
        /// </summary>
		public virtual string User9
		{
			get 
			{
				// Same handling as the other user fields; User9 is the last of the ten.
				return (null == m_user9) ? (string) null : m_user9.TrimEnd();
			}
			set 
			{
				m_user9 = value; 
			}
		}

        /// <summary>
        /// There are no comments for Status in the schema.
        /// </summary>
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

        /// <summary>
        /// There are no comments for Hold in the schema.
        /// </summary>
		public virtual string Hold
		{
			get 
			{
				// Hold is text; "N " reads back as "N".
				return (null == m_hold) ? (string) null : m_hold.TrimEnd();
			}
			set 
			{
				m_hold = value; 
			}
		}

        /// <summary>
        /// There are no comments for CreatedBy in the schema.
        /// </summary>
		public virtual string CreatedBy
		{
			get 
			{
				// Audit text, trimmed on read; nothing here fills it in automatically.
				return (null == m_createdBy) ? (string) null : m_createdBy.TrimEnd();
			}
			set 
			{
				m_createdBy = value; 
			}
		}

        /// <summary>
        /// There are no comments for CreatedDatetime in the schema.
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

        /// <summary>
        /// There are no comments for AmendedBy in the schema.
        /// </summary>
		public virtual string AmendedBy
		{
			get 
			{
				return (null == m_amendedBy) ? (string) null : m_amendedBy.TrimEnd();
			}
			set 
			{
				m_amendedBy = value; 
			}
		}

        /// <summary>
        /// There are no comments for AmendedDatetime in the schema.
        /// </summary>
		public virtual NullableDateTime AmendedDatetime
		{
			get 
			{
				// Returned exactly as set; no property here updates it when another value changes.
				return m_amendedDatetime;
			}
			set 
			{
				m_amendedDatetime = value; 
			}
		}


	} // End class IssueLookup1
} // End namespace
