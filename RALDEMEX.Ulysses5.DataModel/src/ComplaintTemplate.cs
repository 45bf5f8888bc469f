/*
 * Holds one complaint-template record. It links to other records by nullable integer ids, keeps
 * cost and duration as nullable decimals and a deadline in whole days, and stores a set of text
 * switches and SQL-related text, ten user text slots and audit stamps. Every field sits behind a
 * virtual get/set property with no validation and no cross-field rules, so DeadlineDays and
 * DeadlineReference, for example, are set independently and never checked against each other.
 * String values are end-trimmed on each read, numeric and date values are returned exactly as
 * stored, and no call order is required.
 */
using System;
using RALDEMEX.Ulysses5.DataModel;
using Nullables;
using RALDEMEX.Core.DataModel;

namespace RALDEMEX.Ulysses5.DataModel
{
	/// <summary>
	/// This object represents the properties and methods of a ComplaintTemplate.
	/// </summary>
	public class ComplaintTemplate
	{
		/// <summary>
		/// Only the primary id is a plain int. It reads 0 until set, while every other id field can
		/// be left without a value.
		/// </summary>
		protected int m_complaintTemplateId;
		protected Nullables.NullableInt32 m_reminderId;
		protected Nullables.NullableInt32 m_activityPriorityId;
		protected Nullables.NullableInt32 m_activityTypeId;
		protected string m_complaintTemplate;
		/// <summary>
		/// Acost and Duration use NullableDecimal, so a value such as 0.1 keeps its exact decimal
		/// value, and an unset cost stays distinct from 0.
		/// </summary>
		protected Nullables.NullableDecimal m_acost;
		protected Nullables.NullableDecimal m_duration;
		/// <summary>
		/// DeadlineDays is a whole number of days, so 2.5 cannot be held, and zero or negative
		/// values are stored unchanged.
		/// </summary>
		protected Nullables.NullableInt32 m_deadlineDays;
		protected Nullables.NullableInt16 m_status;
		protected string m_hold;
		protected string m_createdBy;
		protected string m_amendedBy;
		protected Nullables.NullableDateTime m_createdDatetime;
		protected Nullables.NullableDateTime m_amendedDatetime;
		protected string m_shortDescription;
		protected string m_longDescription;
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
		/// FdsFor, CbcFor and UsernameFor are plain text, and nothing in this class links them to
		/// the id fields further down.
		/// </summary>
		protected string m_fdsFor;
		protected string m_cbcFor;
		protected string m_usernameFor;
		protected string m_issueLevel;
		protected string m_deadlineReference;
		/// <summary>
		/// FdsUseSql, CbcUseSql, DeadlineUseSql, StartSuspended and InScheduler hold text rather
		/// than bools. On read, "Y " and "Y" come back alike because trailing blanks are removed,
		/// but "y" stays different because case is kept.
		/// </summary>
		protected string m_fdsUseSql;
		protected string m_cbcUseSql;
		protected string m_deadlineUseSql;
		protected string m_startSuspended;
		protected string m_inScheduler;
		/// <summary>
		/// Seven optional ids follow. Any mix of them may be set at once, and the class does not
		/// require exactly one to be present.
		/// </summary>
		protected Nullables.NullableInt32 m_facilityId;
		protected Nullables.NullableInt32 m_departmentId;
		protected Nullables.NullableInt32 m_staffId;
		protected Nullables.NullableInt32 m_customerId;
		protected Nullables.NullableInt32 m_branchId;
		protected Nullables.NullableInt32 m_contactId;
		protected Nullables.NullableInt32 m_usernameId;
		/// <summary>
		/// SqlData is read with trailing white space removed, and that includes a final line break,
		/// so text stored ending in "\r\n" reads back without it.
		/// </summary>
		protected string m_sqlData;
		#region Constructors
		public ComplaintTemplate() { }
		#endregion	// Constructors
		#region Public Properties
		public virtual int ComplaintTemplateId
		{
			get{ return m_complaintTemplateId; }
			set{ m_complaintTemplateId = value; }
		}
		public virtual Nullables.NullableInt32 ReminderId
		{
			get{ return m_reminderId; }
			set{ m_reminderId = value; }
		}
		public virtual Nullables.NullableInt32 ActivityPriorityId
		{
			get{ return m_activityPriorityId; }
			set{ m_activityPriorityId = value; }
		}
		public virtual Nullables.NullableInt32 ActivityTypeId
		{
			get{ return m_activityTypeId; }
			set{ m_activityTypeId = value; }
		}
		public virtual string ComplaintTemplateName
		{
			// The template name reads with trailing blanks stripped, and a null name is returned
			// as null, never as an empty string.
			get{ return null == m_complaintTemplate ? (string)null : m_complaintTemplate.TrimEnd(null); }
			set{ m_complaintTemplate = value; }
		}
		public virtual Nullables.NullableDecimal Acost
		{
			get{ return m_acost; }
			set{ m_acost = value; }
		}
		public virtual Nullables.NullableDecimal Duration
		{
			get{ return m_duration; }
			set{ m_duration = value; }
		}
		public virtual Nullables.NullableInt32 DeadlineDays
		{
			get{ return m_deadlineDays; }
			set{ m_deadlineDays = value; }
		}
		public virtual Nullables.NullableInt16 Status
		{
			get{ return m_status; }
			set{ m_status = value; }
		}
		public virtual string Hold
		{
			get{ return null == m_hold ? (string)null : m_hold.TrimEnd(null); }
			set{ m_hold = value; }
		}
		public virtual string CreatedBy
		{
			get{ return null == m_createdBy ? (string)null : m_createdBy.TrimEnd(null); }
			set{ m_createdBy = value; }
		}
		public virtual string AmendedBy
		{
			get{ return null == m_amendedBy ? (string)null : m_amendedBy.TrimEnd(null); }
			set{ m_amendedBy = value; }
		}
		public virtual Nullables.NullableDateTime CreatedDatetime
		{
			get{ return m_createdDatetime; }
			set{ m_createdDatetime = value; }
		}
		public virtual Nullables.NullableDateTime AmendedDatetime
		{
			get{ return m_amendedDatetime; }
			set{ m_amendedDatetime = value; }
		}
		public virtual string ShortDescription
		{
			get{ return null == m_shortDescription ? (string)null : m_shortDescription.TrimEnd(null); }
			set{ m_shortDescription = value; }
		}
		public virtual string LongDescription
		{
			get{ return null == m_longDescription ? (string)null : m_longDescription.TrimEnd(null); }
			set{ m_longDescription = value; }
		}
		/// <summary>
		/// User0 to User9 behave alike: trailing white space is dropped on read and leading white
		/// space is kept.
		/// </summary>
		public virtual string User0
		{
			get{ return null == m_user0 ? (string)null : m_user0.TrimEnd(null); }
			set{ m_user0 = value; }
		}
		public virtual string User1
		{
			get{ return null == m_user1 ? (string)null : m_user1.TrimEnd(null); }
			set{ m_user1 = value; }
		}
		public virtual string User2
		{
			get{ return null == m_user2 ? (string)null : m_user2.TrimEnd(null); }
			set{ m_user2 = value; }
		}
		public virtual string User3
		{
			get{ return null == m_user3 ? (string)null : m_user3.TrimEnd(null); }
			set{ m_user3 = value; }
		}
		public virtual string User4
		{
			get{ return null == m_user4 ? (string)null : m_user4.TrimEnd(null); }
			set{ m_user4 = value; }
		}
		public virtual string User5
		{
			get{ return null == m_user5 ? (string)null : m_user5.TrimEnd(null); }
			set{ m_user5 = value; }
		}
		public virtual string User6
		{
			get{ return null == m_user6 ? (string)null : m_user6.TrimEnd(null); }
			set{ m_user6 = value; }
		}
		public virtual string User7
		{
			get{ return null == m_user7 ? (string)null : m_user7.TrimEnd(null); }
			set{ m_user7 = value; }
		}
		public virtual string User8
		{
			get{ return null == m_user8 ? (string)null : m_user8.TrimEnd(null); }
			set{ m_user8 = value; }
		}
		public virtual string User9
		{
			get{ return null == m_user9 ? (string)null : m_user9.TrimEnd(null); }
			set{ m_user9 = value; }
		}
		public virtual string FdsFor
		{
			get{ return null == m_fdsFor ? (string)null : m_fdsFor.TrimEnd(null); }
			set{ m_fdsFor = value; }
		}
		public virtual string CbcFor
		{
			get{ return null == m_cbcFor ? (string)null : m_cbcFor.TrimEnd(null); }
			set{ m_cbcFor = value; }
		}
		public virtual string UsernameFor
		{
			get{ return null == m_usernameFor ? (string)null : m_usernameFor.TrimEnd(null); }
			set{ m_usernameFor = value; }
		}
		public virtual string IssueLevel
		{
			get{ return null == m_issueLevel ? (string)null : m_issueLevel.TrimEnd(null); }
			set{ m_issueLevel = value; }
		}
		public virtual string DeadlineReference
		{
			get{ return null == m_deadlineReference ? (string)null : m_deadlineReference.TrimEnd(null); }
			set{ m_deadlineReference = value; }
		}
		public virtual string FdsUseSql
		{
			// Callers see these switches as returned here, after end trimming, so a stored "N\t"
			// reads as "N".
			get{ return null == m_fdsUseSql ? (string)null : m_fdsUseSql.TrimEnd(null); }
			set{ m_fdsUseSql = value; }
		}
		public virtual string CbcUseSql
		{
			get{ return null == m_cbcUseSql ? (string)null : m_cbcUseSql.TrimEnd(null); }
			set{ m_cbcUseSql = value; }
		}
		public virtual string DeadlineUseSql
		{
			get{ return null == m_deadlineUseSql ? (string)null : m_deadlineUseSql.TrimEnd(null); }
			set{ m_deadlineUseSql = value; }
		}
		public virtual string StartSuspended
		{
			get{ return null == m_startSuspended ? (string)null : m_startSuspended.TrimEnd(null); }
			set{ m_startSuspended = value; }
		}
		public virtual string InScheduler
		{
			get{ return null == m_inScheduler ? (string)null : m_inScheduler.TrimEnd(null); }
			set{ m_inScheduler = value; }
		}
		public virtual Nullables.NullableInt32 FacilityId
		{
			get{ return m_facilityId; }
			set{ m_facilityId = value; }
		}
		public virtual Nullables.NullableInt32 DepartmentId
		{
			get{ return m_departmentId; }
			set{ m_departmentId = value; }
		}
		public virtual Nullables.NullableInt32 StaffId
		{
			get{ return m_staffId; }
			set{ m_staffId = value; }
		}
		public virtual Nullables.NullableInt32 CustomerId
		{
			get{ return m_customerId; }
			set{ m_customerId = value; }
		}
		public virtual Nullables.NullableInt32 BranchId
		{
			get{ return m_branchId; }
			set{ m_branchId = value; }
		}
		public virtual Nullables.NullableInt32 ContactId
		{
			get{ return m_contactId; }
			set{ m_contactId = value; }
		}
		/// <summary>
		/// UsernameId is an optional integer link kept apart from the UsernameFor text, so setting
		/// one does not change the other.
		/// </summary>
		public virtual Nullables.NullableInt32 UsernameId
		{
			get{ return m_usernameId; }
			set{ m_usernameId = value; }
		}
		public virtual string SqlData
		{
			get{ return null == m_sqlData ? (string)null : m_sqlData.TrimEnd(null); }
			set{ m_sqlData = value; }
		}
		#endregion	// Public Properties
	}
}
