/*
 * Holds one complaint issue row as a plain property bag. Each value sits in a protected field
 * behind a virtual property whose only logic is a trailing-space trim on text. Nothing is computed
 * or validated, and no property reads another, so values can be set in any order and change only
 * when a caller assigns them. Text getters return the stored string without trailing white space,
 * while setters store exactly what they receive, so the raw field and the property can differ.
 * Integer, short and date values pass through unchanged.
 */
using System;
using Nullables;

namespace RALDEMEX.Ulysses5.DataModel 
{
	public class ComplaintIssue 
	{
		/// <summary>
		/// Sets nothing, so a new instance starts with ComplaintIssueId at 0, every string field
		/// null and every Nullables field at its type's default; callers fill the rest through the
		/// properties.
		/// </summary>
		public ComplaintIssue()
		{
		}
		
		/// <summary>
		/// This is the only non-nullable key in the class, so it cannot be marked as missing and an
		/// unassigned record reports 0.
		/// </summary>
		protected int m_complaintIssueId;
		public virtual int ComplaintIssueId { get { return m_complaintIssueId; } set { m_complaintIssueId = value; } }
		
		protected NullableInt32 m_complaintId;
		public virtual NullableInt32 ComplaintId { get { return m_complaintId; } set { m_complaintId = value; } }
		
		protected NullableInt32 m_sparePartId;
		public virtual NullableInt32 SparePartId { get { return m_sparePartId; } set { m_sparePartId = value; } }
		
		protected string m_complaintIssueNo;
		/// <summary>
		/// The trim happens on every read, not on write: setting "CI-100  " leaves the spaces in
		/// m_complaintIssueNo, and the getter returns "CI-100". Only trailing white space is
		/// removed, so leading spaces survive, and a value made only of spaces reads back as an
		/// empty string rather than null.
		/// </summary>
		public virtual string ComplaintIssueNo { get { return (m_complaintIssueNo == null) ? null : m_complaintIssueNo.TrimEnd(); } set { m_complaintIssueNo = value; } }
		
		protected string m_completedFlag;
		/// <summary>
		/// Kept as free text with no parsing; nothing here links it to CompletedDate or Status, so
		/// a caller that marks an issue complete must set each of them itself.
		/// </summary>
		public virtual string CompletedFlag { get { return (m_completedFlag == null) ? null : m_completedFlag.TrimEnd(); } set { m_completedFlag = value; } }
		
		protected NullableDateTime m_completedDate;
		public virtual NullableDateTime CompletedDate { get { return m_completedDate; } set { m_completedDate = value; } }
		
		protected NullableDateTime m_loggedDate;
		/// <summary>
		/// LoggedDate, IncidentDate and CompletedDate are stored independently with no ordering
		/// check, so an incident dated after its completion is accepted as given.
		/// </summary>
		public virtual NullableDateTime LoggedDate { get { return m_loggedDate; } set { m_loggedDate = value; } }
		
		protected NullableDateTime m_incidentDate;
		public virtual NullableDateTime IncidentDate { get { return m_incidentDate; } set { m_incidentDate = value; } }
		
		protected NullableInt32 m_complaintIssueStatusId;
		/// <summary>
		/// This is a separate value from the short Status below; assigning one never updates the
		/// other.
		/// </summary>
		public virtual NullableInt32 ComplaintIssueStatusId { get { return m_complaintIssueStatusId; } set { m_complaintIssueStatusId = value; } }
		
		protected NullableInt32 m_complaintIssueClassId;
		public virtual NullableInt32 ComplaintIssueClassId { get { return m_complaintIssueClassId; } set { m_complaintIssueClassId = value; } }
		
		protected string m_resolution;
		public virtual string Resolution { get { return (m_resolution == null) ? null : m_resolution.TrimEnd(); } set { m_resolution = value; } }
		
		protected NullableInt32 m_usernameId;
		public virtual NullableInt32 UsernameId { get { return m_usernameId; } set { m_usernameId = value; } }
		
		protected NullableInt32 m_customerId;
		public virtual NullableInt32 CustomerId { get { return m_customerId; } set { m_customerId = value; } }
		
		protected NullableInt32 m_branchId;
		public virtual NullableInt32 BranchId { get { return m_branchId; } set { m_branchId = value; } }
		
		protected NullableInt32 m_contactId;
		public virtual NullableInt32 ContactId { get { return m_contactId; } set { m_contactId = value; } }
		
		protected NullableInt32 m_staffId;
		public virtual NullableInt32 StaffId { get { return m_staffId; } set { m_staffId = value; } }
		
		protected NullableInt32 m_departmentId;
		public virtual NullableInt32 DepartmentId { get { return m_departmentId; } set { m_departmentId = value; } }
		
		protected NullableInt32 m_facilityId;
		public virtual NullableInt32 FacilityId { get { return m_facilityId; } set { m_facilityId = value; } }
		
		/// <summary>
		/// Uses a 16-bit type, unlike the other numeric fields here, so it holds only values from
		/// -32768 to 32767.
		/// </summary>
		protected NullableInt16 m_status;
		public virtual NullableInt16 Status { get { return m_status; } set { m_status = value; } }
		
		protected string m_hold;
		public virtual string Hold { get { return (m_hold == null) ? null : m_hold.TrimEnd(); } set { m_hold = value; } }
		
		protected string m_createdBy;
		/// <summary>
		/// The audit names and the two audit timestamps below are plain properties. Nothing here
		/// stamps them on creation or change, so whoever saves the record has to fill them.
		/// </summary>
		public virtual string CreatedBy { get { return (m_createdBy == null) ? null : m_createdBy.TrimEnd(); } set { m_createdBy = value; } }
		
		protected string m_amendedBy;
		public virtual string AmendedBy { get { return (m_amendedBy == null) ? null : m_amendedBy.TrimEnd(); } set { m_amendedBy = value; } }
		
		protected NullableDateTime m_createdDatetime;
		public virtual NullableDateTime CreatedDatetime { get { return m_createdDatetime; } set { m_createdDatetime = value; } }
		
		protected NullableDateTime m_amendedDatetime;
		public virtual NullableDateTime AmendedDatetime { get { return m_amendedDatetime; } set { m_amendedDatetime = value; } }
		
		protected string m_shortDescription;
		public virtual string ShortDescription { get { return (m_shortDescription == null) ? null : m_shortDescription.TrimEnd(); } set { m_shortDescription = value; } }
		
		protected string m_longDescription;
		public virtual string LongDescription { get { return (m_longDescription == null) ? null : m_longDescription.TrimEnd(); } set { m_longDescription = value; } }
		
		protected string m_user0;
		/// <summary>
		/// User0 to User9 follow the same trim-on-read rule as every other text field; a subclass
		/// reading m_user0 directly bypasses it and sees any trailing spaces.
		/// </summary>
		public virtual string User0 { get { return (m_user0 == null) ? null : m_user0.TrimEnd(); } set { m_user0 = value; } }
		
		protected string m_user1;
		public virtual string User1 { get { return (m_user1 == null) ? null : m_user1.TrimEnd(); } set { m_user1 = value; } }
		
		protected string m_user2;
		public virtual string User2 { get { return (m_user2 == null) ? null : m_user2.TrimEnd(); } set { m_user2 = value; } }
		
		protected string m_user3;
		public virtual string User3 { get { return (m_user3 == null) ? null : m_user3.TrimEnd(); } set { m_user3 = value; } }
		
		protected string m_user4;
		public virtual string User4 { get { return (m_user4 == null) ? null : m_user4.TrimEnd(); } set { m_user4 = value; } }
		
		protected string m_user5;
		public virtual string User5 { get { return (m_user5 == null) ? null : m_user5.TrimEnd(); } set { m_user5 = value; } }
		
		protected string m_user6;
		public virtual string User6 { get { return (m_user6 == null) ? null : m_user6.TrimEnd(); } set { m_user6 = value; } }
		
		protected string m_user7;
		public virtual string User7 { get { return (m_user7 == null) ? null : m_user7.TrimEnd(); } set { m_user7 = value; } }
		
		protected string m_user8;
		public virtual string User8 { get { return (m_user8 == null) ? null : m_user8.TrimEnd(); } set { m_user8 = value; } }
		
		protected string m_user9;
		public virtual string User9 { get { return (m_user9 == null) ? null : m_user9.TrimEnd(); } set { m_user9 = value; } }
		
		protected NullableInt32 m_category1;
		/// <summary>
		/// Category1 to Category7 hold optional integers with no range or lookup check at this
		/// level.
		/// </summary>
		public virtual NullableInt32 Category1 { get { return m_category1; } set { m_category1 = value; } }
		
		protected NullableInt32 m_category2;
		public virtual NullableInt32 Category2 { get { return m_category2; } set { m_category2 = value; } }
		
		protected NullableInt32 m_category3;
		public virtual NullableInt32 Category3 { get { return m_category3; } set { m_category3 = value; } }
		
		protected NullableInt32 m_category4;
		public virtual NullableInt32 Category4 { get { return m_category4; } set { m_category4 = value; } }
		
		protected NullableInt32 m_category5;
		public virtual NullableInt32 Category5 { get { return m_category5; } set { m_category5 = value; } }
		
		protected NullableInt32 m_category6;
		public virtual NullableInt32 Category6 { get { return m_category6; } set { m_category6 = value; } }
		
		protected NullableInt32 m_category7;
		public virtual NullableInt32 Category7 { get { return m_category7; } set { m_category7 = value; } }
		
		protected NullableDateTime m_userDate0;
		/// <summary>
		/// UserDate0 to UserDate3 are passed through untouched, unlike the text fields, so any time
		/// part that was assigned comes back as is.
		/// </summary>
		public virtual NullableDateTime UserDate0 { get { return m_userDate0; } set { m_userDate0 = value; } }
		
		protected NullableDateTime m_userDate1;
		public virtual NullableDateTime UserDate1 { get { return m_userDate1; } set { m_userDate1 = value; } }
		
		protected NullableDateTime m_userDate2;
		public virtual NullableDateTime UserDate2 { get { return m_userDate2; } set { m_userDate2 = value; } }
		
		protected NullableDateTime m_userDate3;
		public virtual NullableDateTime UserDate3 { get { return m_userDate3; } set { m_userDate3 = value; } }
		
		protected NullableInt32 m_issueLookup1Id;
		/// <summary>
		/// Like every other property here, it is virtual and backed by a protected field, so a
		/// subclass can override the accessor or read the field directly.
		/// </summary>
		public virtual NullableInt32 IssueLookup1Id { get { return m_issueLookup1Id; } set { m_issueLookup1Id = value; } }
		
		protected NullableInt32 m_issueLookup2Id;
		public virtual NullableInt32 IssueLookup2Id { get { return m_issueLookup2Id; } set { m_issueLookup2Id = value; } }
	}
}
