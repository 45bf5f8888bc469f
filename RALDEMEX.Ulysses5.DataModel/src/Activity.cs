/*
 * Holds one activity record and links it to many other records through nullable integer
 * references. For customer, branch, contact, mailshot, facility, department and staff it also
 * carries a text value alongside the reference. Text getters trim trailing white space on every
 * read, while setters store the raw value. Nothing here checks that a reference and its companion
 * text agree, that dates are in order, or that any field is set at all. Every property is a
 * virtual pass-through over a protected field.
 */
using System;
using Nullables;

namespace RALDEMEX.Ulysses5.DataModel
{
	/// <summary>
	/// Entity class mapped to table Activity
	/// </summary>
	public class Activity
	{
		#region Private Members
		
		/// <summary>
		/// ActivityId is a plain int and holds 0 on a new instance; every other value can be left
		/// unset.
		/// </summary>
		protected int m_activityId;
		protected string m_activityName;
		/// <summary>
		/// Due and completed times are independent: a completed time can be set with no due time,
		/// or earlier than it, and neither is derived from the other.
		/// </summary>
		protected NullableDateTime m_activityDueDatetime;
		protected NullableDateTime m_activityCompletedDatetime;
		/// <summary>
		/// Status is 16-bit, so only Int16-range values fit, the same as on Asset.
		/// </summary>
		protected NullableInt16 m_status;
		/// <summary>
		/// Hold, Closed and later InScheduler and Suspended are strings rather than booleans. They
		/// are compared after trimming, so a value such as "ab  " reads back as "ab".
		/// </summary>
		protected string m_hold;
		protected string m_closed;
		protected string m_shortDescription;
		protected string m_longDescription;
		/// <summary>
		/// Ten free-text slots, User0 to User9, stored raw and trimmed at the end on read; this
		/// class gives them no meaning.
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
		protected string m_createdBy;
		protected string m_amendedBy;
		protected NullableDateTime m_createdDatetime;
		protected NullableDateTime m_amendedDatetime;
		/// <summary>
		/// The references from here on are NullableInt32, so a missing link can be held as having
		/// no value instead of a sentinel such as 0.
		/// </summary>
		protected NullableInt32 m_usernameId;
		protected NullableInt32 m_activityTypeId;
		protected NullableInt32 m_branchId;
		protected NullableInt32 m_contactId;
		/// <summary>
		/// CustomerId and Customer are separate fields, and updating one leaves the other
		/// untouched, so a caller that changes the customer has to set both to keep them
		/// consistent; the same holds for the branch, contact, mailshot, facility, department and
		/// staff pairs.
		/// </summary>
		protected NullableInt32 m_customerId;
		protected string m_customer;
		protected string m_branch;
		protected string m_contact;
		protected NullableInt32 m_salesId;
		/// <summary>
		/// Duration and Cost are stored as given, with no rounding or sign check, so zero or
		/// negative values are accepted.
		/// </summary>
		protected NullableDecimal m_duration;
		protected NullableDecimal m_cost;
		/// <summary>
		/// MailshotId, its Mailshot text and MailshotItemId are three unrelated fields here;
		/// setting the item does not set or check the mailshot.
		/// </summary>
		protected NullableInt32 m_mailshotId;
		protected string m_mailshot;
		protected NullableInt32 m_mailshotItemId;
		/// <summary>
		/// ReminderId, InScheduler and ReminderDatetime are stored separately, so setting a
		/// reminder time sets neither the reference nor the scheduler text.
		/// </summary>
		protected NullableInt32 m_reminderId;
		protected NullableInt32 m_userGroupId;
		protected string m_inScheduler;
		protected NullableDateTime m_reminderDatetime;
		protected NullableInt32 m_facilityId;
		protected NullableInt32 m_departmentId;
		protected NullableInt32 m_staffId;
		protected string m_facility;
		protected string m_department;
		protected string m_staff;
		protected NullableInt32 m_tenderId;
		protected NullableInt32 m_projectId;
		protected NullableInt32 m_competitorId;
		/// <summary>
		/// The f, r, d and cid companions of Cost have the same four-type layout as the money
		/// groups on Asset: two decimals, a date and an int, kept in step by nothing in this class.
		/// </summary>
		protected NullableDecimal m_fcost;
		protected NullableDecimal m_rcost;
		protected NullableDateTime m_dcost;
		protected NullableInt32 m_cidcost;
		protected NullableInt32 m_activityPriorityId;
		/// <summary>
		/// The complaint-related references are independent nullable links and none is required by
		/// another, so an activity can hold a ComplaintAspectId with no ComplaintId.
		/// </summary>
		protected NullableInt32 m_complaintAspectId;
		protected NullableInt32 m_complaintId;
		/// <summary>
		/// SuspendDatetime is not tied to the Suspended text; either can be set without the other.
		/// </summary>
		protected NullableDateTime m_suspendDatetime;
		protected string m_suspended;
		protected NullableInt32 m_complaintTemplateId;
		protected NullableInt32 m_complaintIssueId;
		protected NullableInt32 m_serviceItemsId;
		
		#endregion

        #region Public Properties
        
        public virtual int ActivityId
        {
            get { return m_activityId; }
            set { m_activityId = value; }
        }
        public virtual string ActivityName
        {
            // Example: a stored "Call back  " reads as "Call back". Null stays null and an empty
            // string stays empty, because TrimEnd on a value with nothing to trim leaves it as it
            // is.
            get { return m_activityName==null?null:m_activityName.TrimEnd(); }
            set { m_activityName = value; }
        }
        public virtual NullableDateTime ActivityDueDatetime
        {
            get { return m_activityDueDatetime; }
            set { m_activityDueDatetime = value; }
        }
        public virtual NullableDateTime ActivityCompletedDatetime
        {
            get { return m_activityCompletedDatetime; }
            set { m_activityCompletedDatetime = value; }
        }
        public virtual NullableInt16 Status
        {
            get { return m_status; }
            set { m_status = value; }
        }
        public virtual string Hold
        {
            get { return m_hold==null?null:m_hold.TrimEnd(); }
            set { m_hold = value; }
        }
        public virtual string Closed
        {
            get { return m_closed==null?null:m_closed.TrimEnd(); }
            set { m_closed = value; }
        }
        public virtual string ShortDescription
        {
            get { return m_shortDescription==null?null:m_shortDescription.TrimEnd(); }
            set { m_shortDescription = value; }
        }
        public virtual string LongDescription
        {
            get { return m_longDescription==null?null:m_longDescription.TrimEnd(); }
            set { m_longDescription = value; }
        }
        public virtual string User0
        {
            get { return m_user0==null?null:m_user0.TrimEnd(); }
            set { m_user0 = value; }
        }
        public virtual string User1
        {
            get { return m_user1==null?null:m_user1.TrimEnd(); }
            set { m_user1 = value; }
        }
        public virtual string User2
        {
            get { return m_user2==null?null:m_user2.TrimEnd(); }
            set { m_user2 = value; }
        }
        public virtual string User3
        {
            get { return m_user3==null?null:m_user3.TrimEnd(); }
            set { m_user3 = value; }
        }
        public virtual string User4
        {
            get { return m_user4==null?null:m_user4.TrimEnd(); }
            set { m_user4 = value; }
        }
        public virtual string User5
        {
            get { return m_user5==null?null:m_user5.TrimEnd(); }
            set { m_user5 = value; }
        }
        public virtual string User6
        {
            get { return m_user6==null?null:m_user6.TrimEnd(); }
            set { m_user6 = value; }
        }
        public virtual string User7
        {
            get { return m_user7==null?null:m_user7.TrimEnd(); }
            set { m_user7 = value; }
        }
        public virtual string User8
        {
            get { return m_user8==null?null:m_user8.TrimEnd(); }
            set { m_user8 = value; }
        }
        public virtual string User9
        {
            get { return m_user9==null?null:m_user9.TrimEnd(); }
            set { m_user9 = value; }
        }
        public virtual string CreatedBy
        {
            get { return m_createdBy==null?null:m_createdBy.TrimEnd(); }
            set { m_createdBy = value; }
        }
        public virtual string AmendedBy
        {
            get { return m_amendedBy==null?null:m_amendedBy.TrimEnd(); }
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
        public virtual NullableInt32 UsernameId
        {
            get { return m_usernameId; }
            set { m_usernameId = value; }
        }
        public virtual NullableInt32 ActivityTypeId
        {
            get { return m_activityTypeId; }
            set { m_activityTypeId = value; }
        }
        public virtual NullableInt32 BranchId
        {
            get { return m_branchId; }
            set { m_branchId = value; }
        }
        public virtual NullableInt32 ContactId
        {
            get { return m_contactId; }
            set { m_contactId = value; }
        }
        public virtual NullableInt32 CustomerId
        {
            get { return m_customerId; }
            set { m_customerId = value; }
        }
        public virtual string Customer
        {
            get { return m_customer==null?null:m_customer.TrimEnd(); }
            // Reading Customer never looks at CustomerId; the text returned is only whatever was
            // last set, trimmed at the end.
            set { m_customer = value; }
        }
        public virtual string Branch
        {
            get { return m_branch==null?null:m_branch.TrimEnd(); }
            set { m_branch = value; }
        }
        public virtual string Contact
        {
            get { return m_contact==null?null:m_contact.TrimEnd(); }
            set { m_contact = value; }
        }
        public virtual NullableInt32 SalesId
        {
            get { return m_salesId; }
            set { m_salesId = value; }
        }
        public virtual NullableDecimal Duration
        {
            get { return m_duration; }
            set { m_duration = value; }
        }
        public virtual NullableDecimal Cost
        {
            get { return m_cost; }
            set { m_cost = value; }
        }
        public virtual NullableInt32 MailshotId
        {
            get { return m_mailshotId; }
            set { m_mailshotId = value; }
        }
        public virtual string Mailshot
        {
            get { return m_mailshot==null?null:m_mailshot.TrimEnd(); }
            set { m_mailshot = value; }
        }
        public virtual NullableInt32 MailshotItemId
        {
            get { return m_mailshotItemId; }
            set { m_mailshotItemId = value; }
        }
        public virtual NullableInt32 ReminderId
        {
            get { return m_reminderId; }
            set { m_reminderId = value; }
        }
        public virtual NullableInt32 UserGroupId
        {
            get { return m_userGroupId; }
            set { m_userGroupId = value; }
        }
        public virtual string InScheduler
        {
            // Trailing spaces are stripped on read only, so a comparison against m_inScheduler
            // inside a subclass sees the untrimmed value.
            get { return m_inScheduler==null?null:m_inScheduler.TrimEnd(); }
            set { m_inScheduler = value; }
        }
        public virtual NullableDateTime ReminderDatetime
        {
            get { return m_reminderDatetime; }
            set { m_reminderDatetime = value; }
        }
        public virtual NullableInt32 FacilityId
        {
            get { return m_facilityId; }
            set { m_facilityId = value; }
        }
        public virtual NullableInt32 DepartmentId
        {
            get { return m_departmentId; }
            set { m_departmentId = value; }
        }
        public virtual NullableInt32 StaffId
        {
            get { return m_staffId; }
            set { m_staffId = value; }
        }
        public virtual string Facility
        {
            get { return m_facility==null?null:m_facility.TrimEnd(); }
            set { m_facility = value; }
        }
        public virtual string Department
        {
            get { return m_department==null?null:m_department.TrimEnd(); }
            set { m_department = value; }
        }
        public virtual string Staff
        {
            get { return m_staff==null?null:m_staff.TrimEnd(); }
            set { m_staff = value; }
        }
        public virtual NullableInt32 TenderId
        {
            get { return m_tenderId; }
            set { m_tenderId = value; }
        }
        public virtual NullableInt32 ProjectId
        {
            get { return m_projectId; }
            set { m_projectId = value; }
        }
        public virtual NullableInt32 CompetitorId
        {
            get { return m_competitorId; }
            set { m_competitorId = value; }
        }
        public virtual NullableDecimal Fcost
        {
            get { return m_fcost; }
            set { m_fcost = value; }
        }
        public virtual NullableDecimal Rcost
        {
            get { return m_rcost; }
            set { m_rcost = value; }
        }
        public virtual NullableDateTime Dcost
        {
            get { return m_dcost; }
            set { m_dcost = value; }
        }
        public virtual NullableInt32 Cidcost
        {
            get { return m_cidcost; }
            set { m_cidcost = value; }
        }
        public virtual NullableInt32 ActivityPriorityId
        {
            get { return m_activityPriorityId; }
            set { m_activityPriorityId = value; }
        }
        public virtual NullableInt32 ComplaintAspectId
        {
            get { return m_complaintAspectId; }
            set { m_complaintAspectId = value; }
        }
        public virtual NullableInt32 ComplaintId
        {
            get { return m_complaintId; }
            set { m_complaintId = value; }
        }
        public virtual NullableDateTime SuspendDatetime
        {
            get { return m_suspendDatetime; }
            set { m_suspendDatetime = value; }
        }
        public virtual string Suspended
        {
            get { return m_suspended==null?null:m_suspended.TrimEnd(); }
            set { m_suspended = value; }
        }
        public virtual NullableInt32 ComplaintTemplateId
        {
            get { return m_complaintTemplateId; }
            set { m_complaintTemplateId = value; }
        }
        public virtual NullableInt32 ComplaintIssueId
        {
            get { return m_complaintIssueId; }
            set { m_complaintIssueId = value; }
        }
        public virtual NullableInt32 ServiceItemsId
        {
            get { return m_serviceItemsId; }
            // Final member; like all the others it simply stores and returns its value, with no
            // effect on any other property.
            set { m_serviceItemsId = value; }
        }

        #endregion
}
}
