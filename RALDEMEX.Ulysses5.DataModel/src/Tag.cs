/*
 * Holds one tag record: id, name, code, descriptions, status, hold flag, ten user text slots and
 * audit stamps, each in a protected field behind a virtual property. Text properties return the
 * stored value without trailing whitespace and leave the field itself unchanged. Requests holds
 * the related items as an untyped list that is created empty on first read. Unlike Customer it
 * does not implement IEntity, so it has no PrimaryKey or indexer.
 */
using System;
using System.Collections;
using Nullables;

namespace RALDEMEX.Ulysses5.DataModel
{
	
	public class Tag
	{
		#region Attributes

		///<summary>
		/// Tag Id	
		///</summary>
		protected int m_tagId;

		///<summary>
		/// Tag	
		///</summary>
		protected string m_tag;

		///<summary>
		/// TagCode	
		///</summary>
		protected string m_tagCode;

		///<summary>
		/// ShortDescription	
		///</summary>
		protected string m_shortDescription;

		///<summary>
		/// LongDescription	
		///</summary>
		protected string m_longDescription;

		///<summary>
		/// Status	
		///</summary>
		protected NullableInt16 m_status;

		///<summary>
		/// Hold	
		///</summary>
		protected string m_hold;

		///<summary>
		/// User0	
		///</summary>
		protected string m_user0;

		///<summary>
		/// User1	
		///</summary>
		protected string m_user1;

		///<summary>
		/// User2	
		///</summary>
		protected string m_user2;

		///<summary>
		/// User3	
		///</summary>
		protected string m_user3;

		///<summary>
		/// User4	
		///</summary>
		protected string m_user4;

		///<summary>
		/// User5	
		///</summary>
		protected string m_user5;

		///<summary>
		/// User6	
		///</summary>
		protected string m_user6;

		///<summary>
		/// User7	
		///</summary>
		protected string m_user7;

		///<summary>
		/// User8	
		///</summary>
		protected string m_user8;

		///<summary>
		/// User9	
		///</summary>
		protected string m_user9;

		///<summary>
		/// CreatedDatetime	
		///</summary>
		protected NullableDateTime m_createdDatetime;

		///<summary>
		/// AmendedDatetime	
		///</summary>
		protected NullableDateTime m_amendedDatetime;

		///<summary>
		/// CreatedBy	
		///</summary>
		protected string m_createdBy;

		///<summary>
		/// AmendedBy	
		///</summary>
		protected string m_amendedBy;

		#endregion



		// Constructor
		public Tag()
		{
		}




		#region Public Properties

		/// <summary>
		/// Tag Id
		/// </summary>
		public virtual int TagId
		{
			// Plain int, so a tag whose id has not been assigned reads 0.
			get { return m_tagId; }
			set { m_tagId = value; }
		}

		/// <summary>
		/// Tag
		/// </summary>
		public virtual string TagName
		{
			// Backed by m_tag because a member cannot share its class's name; a stored "Urgent  "
			// reads back as "Urgent", and null stays null.
			get { return (null == m_tag) ? null : m_tag.TrimEnd(); }
			set { m_tag = value; }
		}

		public virtual string TagCode
		{
			// Code and name are separate fields with no uniqueness or format check here, so
			// duplicate codes are accepted.
			get { return (null == m_tagCode) ? null : m_tagCode.TrimEnd(); }
			set { m_tagCode = value; }
		}

		public virtual string ShortDescription
		{
			get { return (null == m_shortDescription) ? null : m_shortDescription.TrimEnd(); }
			set { m_shortDescription = value; }
		}

		public virtual string LongDescription
		{
			get { return (null == m_longDescription) ? null : m_longDescription.TrimEnd(); }
			set { m_longDescription = value; }
		}

		public virtual NullableInt16 Status
		{
			// Nullable Int16 with no range check; an empty status is distinct from 0.
			get { return m_status; }
			set { m_status = value; }
		}

		public virtual string Hold
		{
			get { return (null == m_hold) ? null : m_hold.TrimEnd(); }
			set { m_hold = value; }
		}

		public virtual string User0
		{
			// Each user slot is unvalidated text that reads back trimmed.
			get { return (null == m_user0) ? null : m_user0.TrimEnd(); }
			set { m_user0 = value; }
		}

		public virtual string User1
		{
			get { return (null == m_user1) ? null : m_user1.TrimEnd(); }
			set { m_user1 = value; }
		}

		public virtual string User2
		{
			get { return (null == m_user2) ? null : m_user2.TrimEnd(); }
			set { m_user2 = value; }
		}

		public virtual string User3
		{
			get { return (null == m_user3) ? null : m_user3.TrimEnd(); }
			set { m_user3 = value; }
		}

		public virtual string User4
		{
			get { return (null == m_user4) ? null : m_user4.TrimEnd(); }
			set { m_user4 = value; }
		}

		public virtual string User5
		{
			get { return (null == m_user5) ? null : m_user5.TrimEnd(); }
			set { m_user5 = value; }
		}

		public virtual string User6
		{
			get { return (null == m_user6) ? null : m_user6.TrimEnd(); }
			set { m_user6 = value; }
		}

		public virtual string User7
		{
			get { return (null == m_user7) ? null : m_user7.TrimEnd(); }
			set { m_user7 = value; }
		}

		public virtual string User8
		{
			get { return (null == m_user8) ? null : m_user8.TrimEnd(); }
			set { m_user8 = value; }
		}

		public virtual string User9
		{
			get { return (null == m_user9) ? null : m_user9.TrimEnd(); }
			set { m_user9 = value; }
		}

		public virtual NullableDateTime CreatedDatetime
		{
			// This class never sets the audit stamps; they stay empty until a caller assigns them.
			get { return m_createdDatetime; }
			set { m_createdDatetime = value; }
		}

		public virtual NullableDateTime AmendedDatetime
		{
			get { return m_amendedDatetime; }
			set { m_amendedDatetime = value; }
		}

		public virtual string CreatedBy
		{
			get { return (null == m_createdBy) ? null : m_createdBy.TrimEnd(); }
			set { m_createdBy = value; }
		}

		public virtual string AmendedBy
		{
			get { return (null == m_amendedBy) ? null : m_amendedBy.TrimEnd(); }
			set { m_amendedBy = value; }
		}

		#endregion



		#region Relationship

		/// <summary>
		/// Private and null until Requests is first read.
		/// </summary>
		private IList m_requests;

		#endregion
	
		#region relationship member variables

		public virtual IList Requests
		{
			get
			{
				// The first read allocates an empty ArrayList and later reads return that same
				// instance, so items added through the returned list stay with the tag.
				if (null == m_requests)
					m_requests = new ArrayList();
				return m_requests;
			}
			set
			{
				// Takes the caller's list by reference; null is accepted and makes the next read
				// create a fresh empty list.
				m_requests = value;
			}
		}
		#endregion

	}
}
