/*
 * Holds one complaint issue class: a name, up to seven category ids, a status, a hold flag, audit
 * fields and descriptions. The seven category ids are separate nullable slots rather than a list,
 * so a class can carry anywhere from zero to seven categories, with empty slots possible between
 * filled ones. Values are stored as given behind virtual properties, and strings read back with
 * trailing whitespace trimmed.
 */
using System;
using RALDEMEX.Core;
using Nullables;

namespace RALDEMEX.Ulysses5.DataModel
{
	public class ComplaintIssueClass
	{
		#region Member Variables

		protected int m_complaintIssueClassId;
		/// <summary>
		/// Surfaced as ComplaintIssueClassName because C# forbids a member with the same name as
		/// its enclosing type.
		/// </summary>
		protected string m_complaintIssueClass;
		/// <summary>
		/// Slots 1 to 7 are independent: nothing here keeps them ordered, unique or packed. The
		/// same category id may sit in two slots, so a reader has to check all seven.
		/// </summary>
		protected NullableInt32 m_complaintIssueCategoryId1;
		protected NullableInt32 m_complaintIssueCategoryId2;
		protected NullableInt32 m_complaintIssueCategoryId3;
		protected NullableInt32 m_complaintIssueCategoryId4;
		protected NullableInt32 m_complaintIssueCategoryId5;
		protected NullableInt32 m_complaintIssueCategoryId6;
		protected NullableInt32 m_complaintIssueCategoryId7;
		protected NullableInt16 m_status;
		protected string m_hold;
		protected string m_createdBy;
		protected string m_amendedBy;
		protected NullableDateTime m_createdDatetime;
		protected NullableDateTime m_amendedDatetime;
		protected string m_shortDescription;
		protected string m_longDescription;

		#endregion Member Variables

		#region Constructors

		public ComplaintIssueClass()
		{
		}

		#endregion Constructors

		#region Public Properties

		public virtual int ComplaintIssueClassId
		{
			get { return m_complaintIssueClassId; }
			set { m_complaintIssueClassId = value; }
		}

		public virtual string ComplaintIssueClassName
		{
			get { return ((m_complaintIssueClass != null) ? m_complaintIssueClass.TrimEnd() : null); }
			set { m_complaintIssueClass = value; }
		}

		public virtual NullableInt32 ComplaintIssueCategoryId1
		{
			get { return m_complaintIssueCategoryId1; }
			set { m_complaintIssueCategoryId1 = value; }
		}

		public virtual NullableInt32 ComplaintIssueCategoryId2
		{
			get { return m_complaintIssueCategoryId2; }
			set { m_complaintIssueCategoryId2 = value; }
		}

		public virtual NullableInt32 ComplaintIssueCategoryId3
		{
			get { return m_complaintIssueCategoryId3; }
			set { m_complaintIssueCategoryId3 = value; }
		}

		public virtual NullableInt32 ComplaintIssueCategoryId4
		{
			get { return m_complaintIssueCategoryId4; }
			set { m_complaintIssueCategoryId4 = value; }
		}

		public virtual NullableInt32 ComplaintIssueCategoryId5
		{
			get { return m_complaintIssueCategoryId5; }
			set { m_complaintIssueCategoryId5 = value; }
		}

		public virtual NullableInt32 ComplaintIssueCategoryId6
		{
			get { return m_complaintIssueCategoryId6; }
			set { m_complaintIssueCategoryId6 = value; }
		}

		/// <summary>
		/// Last slot. With no collection behind these fields, an eighth category needs its own
		/// field and property.
		/// </summary>
		public virtual NullableInt32 ComplaintIssueCategoryId7
		{
			get { return m_complaintIssueCategoryId7; }
			set { m_complaintIssueCategoryId7 = value; }
		}

		public virtual NullableInt16 Status
		{
			get { return m_status; }
			set { m_status = value; }
		}

		public virtual string Hold
		{
			get { return ((m_hold != null) ? m_hold.TrimEnd() : null); }
			set { m_hold = value; }
		}

		public virtual string CreatedBy
		{
			get { return ((m_createdBy != null) ? m_createdBy.TrimEnd() : null); }
			set { m_createdBy = value; }
		}

		public virtual string AmendedBy
		{
			get { return ((m_amendedBy != null) ? m_amendedBy.TrimEnd() : null); }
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

		public virtual string ShortDescription
		{
			get { return ((m_shortDescription != null) ? m_shortDescription.TrimEnd() : null); }
			set { m_shortDescription = value; }
		}

		public virtual string LongDescription
		{
			// Trimmed on read like ShortDescription. Since TrimEnd with no arguments strips all
			// trailing whitespace, trailing line breaks in long text are removed as well.
			get { return ((m_longDescription != null) ? m_longDescription.TrimEnd() : null); }
			set { m_longDescription = value; }
		}
		
		
		#endregion Public Properties
		
	}
}
