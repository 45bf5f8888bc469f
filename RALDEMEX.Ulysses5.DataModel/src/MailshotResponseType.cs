/*
 * Stores one mailshot response type as plain values: an int key, a name, short and long
 * descriptions, a status, a hold value, and who created or amended it and when. Strings are kept
 * as set and trimmed of trailing whitespace only when read. No member checks its value or links to
 * any other object.
 */
namespace RALDEMEX.Ulysses5.DataModel
{
	using System;

	using Nullables;

	public class MailshotResponseType
	{
		#region Private Members

		/// <summary>
		/// Non-nullable key that reads 0 on a new instance until assigned.
		/// </summary>
		protected int m_mailshotResponseTypeId;
		protected string m_mailshotResponseType;
		protected string m_shortDescription;
		protected string m_longDescription;
		protected NullableInt16 m_status;
		protected string m_hold;
		protected string m_createdBy;
		protected NullableDateTime m_createdDatetime;
		protected string m_amendedBy;
		protected NullableDateTime m_amendedDatetime;
		#endregion

		#region Constructors

		public MailshotResponseType() {}
				
		#endregion
		
		#region Public Properties

		public virtual int MailshotResponseTypeId
		{
			get { return m_mailshotResponseTypeId; }
			set { m_mailshotResponseTypeId = value; }
		}

		public virtual string MailshotResponseTypeName
		{
			// Null stays null, "Phoned back " reads as "Phoned back", and a value of only spaces
			// reads as an empty string.
			get { return (m_mailshotResponseType == null) ? null : m_mailshotResponseType.TrimEnd(); }
			set { m_mailshotResponseType = value; }
		}

		public virtual string ShortDescription
		{
			get { return (m_shortDescription == null) ? null : m_shortDescription.TrimEnd(); }
			set { m_shortDescription = value; }
		}

		public virtual string LongDescription
		{
			get { return (m_longDescription == null) ? null : m_longDescription.TrimEnd(); }
			set { m_longDescription = value; }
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

		public virtual NullableDateTime CreatedDatetime
		{
			get { return m_createdDatetime; }
			set { m_createdDatetime = value; }
		}

		public virtual string AmendedBy
		{
			get { return (m_amendedBy == null) ? null : m_amendedBy.TrimEnd(); }
			set { m_amendedBy = value; }
		}

		public virtual NullableDateTime AmendedDatetime
		{
			get { return m_amendedDatetime; }
			set { m_amendedDatetime = value; }
		}

		#endregion
	}
}
