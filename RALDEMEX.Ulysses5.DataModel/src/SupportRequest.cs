/*
 * Holds one support request across its whole course. It records when the request was logged,
 * reported, first answered and completed. It also records what the request concerns, where and
 * whom it involves, how it was categorised and rated, and ten free-text user slots. All properties
 * are direct get/set pairs over protected fields. Text is trimmed of trailing white space on read,
 * while ids, times and the duration use Nullables structs so absent values stay absent. The class
 * derives nothing, so durations, deadlines and completion state are separate stores that calling
 * code must keep consistent.
 */
namespace RALDEMEX.Ulysses5.DataModel 
{
    using System;
    using RALDEMEX;
    using RALDEMEX.SqlCore;
    using RALDEMEX.CoreDataModel;
    using Nullables;

    ///<summary>
    ///An instance of this class can be created to track a data item of type Support_Requests
    ///</summary>
    public class SupportRequest
    {
        protected int m_supportRequestId;
        /// <summary>
        /// Plain int key that reads 0 until assigned, with no uniqueness check.
        /// </summary>
        public virtual int SupportRequestId 
        {
            get
            {
                return m_supportRequestId;
            }
            set
            {
                m_supportRequestId = value;
            }
        }

        protected Nullables.NullableDateTime m_loggedDatetime;
        /// <summary>
        /// LoggedDatetime, ReportedDatetime and CreatedDatetime are three separate times, and none
        /// is copied into another here.
        /// </summary>
        public virtual Nullables.NullableDateTime LoggedDatetime 
        {
            get
            {
                return m_loggedDatetime;
            }
            set
            {
                m_loggedDatetime = value;
            }
        }

        protected string m_rtype;
        /// <summary>
        /// Rtype is free text trimmed on read, and no list of allowed values is checked.
        /// </summary>
        public virtual string Rtype 
        {
            get
            {
                return m_rtype==null ? null : m_rtype.TrimEnd();
            }
            set
            {
                m_rtype = value;
            }
        }

        protected string m_shortDescription;
        /// <summary>
        /// Both descriptions lose trailing spaces and line breaks when read, while the fields keep
        /// them.
        /// </summary>
        public virtual string ShortDescription 
        {
            get
            {
                return m_shortDescription==null ? null : m_shortDescription.TrimEnd();
            }
            set
            {
                m_shortDescription = value;
            }
        }

        protected string m_longDescription;
        public virtual string LongDescription 
        {
            get
            {
                return m_longDescription==null ? null : m_longDescription.TrimEnd();
            }
            set
            {
                m_longDescription = value;
            }
        }

        protected string m_user0;
        /// <summary>
        /// User0 to User9 are ten interchangeable text slots with no meaning fixed by this class
        /// and no indexed access.
        /// </summary>
        public virtual string User0 
        {
            get
            {
                return m_user0==null ? null : m_user0.TrimEnd();
            }
            set
            {
                m_user0 = value;
            }
        }

        protected string m_user1;
        public virtual string User1 
        {
            get
            {
                return m_user1==null ? null : m_user1.TrimEnd();
            }
            set
            {
                m_user1 = value;
            }
        }

        protected string m_user2;
        public virtual string User2 
        {
            get
            {
                return m_user2==null ? null : m_user2.TrimEnd();
            }
            set
            {
                m_user2 = value;
            }
        }

        protected string m_user3;
        public virtual string User3 
        {
            get
            {
                return m_user3==null ? null : m_user3.TrimEnd();
            }
            set
            {
                m_user3 = value;
            }
        }

        protected string m_user4;
        public virtual string User4 
        {
            get
            {
                return m_user4==null ? null : m_user4.TrimEnd();
            }
            set
            {
                m_user4 = value;
            }
        }

        protected string m_user5;
        public virtual string User5 
        {
            get
            {
                return m_user5==null ? null : m_user5.TrimEnd();
            }
            set
            {
                m_user5 = value;
            }
        }

        protected string m_user6;
        public virtual string User6 
        {
            get
            {
                return m_user6==null ? null : m_user6.TrimEnd();
            }
            set
            {
                m_user6 = value;
            }
        }

        protected string m_user7;
        public virtual string User7 
        {
            get
            {
                return m_user7==null ? null : m_user7.TrimEnd();
            }
            set
            {
                m_user7 = value;
            }
        }

        protected string m_user8;
        public virtual string User8 
        {
            get
            {
                return m_user8==null ? null : m_user8.TrimEnd();
            }
            set
            {
                m_user8 = value;
            }
        }

        protected string m_user9;
        public virtual string User9 
        {
            get
            {
                return m_user9==null ? null : m_user9.TrimEnd();
            }
            set
            {
                m_user9 = value;
            }
        }

        protected string m_createdBy;
        /// <summary>
        /// Audit names and times are plain values. Nothing sets them when a request is created or
        /// changed.
        /// </summary>
        public virtual string CreatedBy 
        {
            get
            {
                return m_createdBy==null ? null : m_createdBy.TrimEnd();
            }
            set
            {
                m_createdBy = value;
            }
        }

        protected string m_amendedBy;
        public virtual string AmendedBy 
        {
            get
            {
                return m_amendedBy==null ? null : m_amendedBy.TrimEnd();
            }
            set
            {
                m_amendedBy = value;
            }
        }

        protected Nullables.NullableDateTime m_createdDatetime;
        public virtual Nullables.NullableDateTime CreatedDatetime 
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

        protected Nullables.NullableDateTime m_amendedDatetime;
        public virtual Nullables.NullableDateTime AmendedDatetime 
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

        protected Nullables.NullableInt16 m_status;
        /// <summary>
        /// Status is a nullable 16-bit code. It is separate from both SupportStatusId and Hold.
        /// </summary>
        public virtual Nullables.NullableInt16 Status 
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

        protected string m_hold;
        /// <summary>
        /// Free-text hold value, returned trimmed.
        /// </summary>
        public virtual string Hold 
        {
            get
            {
                return m_hold==null ? null : m_hold.TrimEnd();
            }
            set
            {
                m_hold = value;
            }
        }

        protected Nullables.NullableDateTime m_initialResponseDatetime;
        /// <summary>
        /// Nothing computes InitialResponseDuration from this time and LoggedDatetime. For a
        /// request logged at 09:00 and answered at 10:30, the caller must store the duration itself
        /// in whatever unit it uses.
        /// </summary>
        public virtual Nullables.NullableDateTime InitialResponseDatetime 
        {
            get
            {
                return m_initialResponseDatetime;
            }
            set
            {
                m_initialResponseDatetime = value;
            }
        }

        protected Nullables.NullableDateTime m_completionDatetime;
        /// <summary>
        /// Completed is a separate text value. Setting or clearing CompletionDatetime never changes
        /// it, so the two can disagree unless callers update both.
        /// </summary>
        public virtual Nullables.NullableDateTime CompletionDatetime 
        {
            get
            {
                return m_completionDatetime;
            }
            set
            {
                m_completionDatetime = value;
            }
        }

        protected string m_completed;
        public virtual string Completed 
        {
            get
            {
                return m_completed==null ? null : m_completed.TrimEnd();
            }
            set
            {
                m_completed = value;
            }
        }

        protected string m_resolution;
        /// <summary>
        /// Resolution text is trimmed at its end only, so leading spaces and inner line breaks
        /// survive.
        /// </summary>
        public virtual string Resolution 
        {
            get
            {
                return m_resolution==null ? null : m_resolution.TrimEnd();
            }
            set
            {
                m_resolution = value;
            }
        }

        protected Nullables.NullableInt32 m_supportCategoryId;
        /// <summary>
        /// SupportSubCategoryId is not checked against SupportCategoryId, so any pairing of the two
        /// is accepted.
        /// </summary>
        public virtual Nullables.NullableInt32 SupportCategoryId 
        {
            get
            {
                return m_supportCategoryId;
            }
            set
            {
                m_supportCategoryId = value;
            }
        }

        protected Nullables.NullableInt32 m_supportSubCategoryId;
        public virtual Nullables.NullableInt32 SupportSubCategoryId 
        {
            get
            {
                return m_supportSubCategoryId;
            }
            set
            {
                m_supportSubCategoryId = value;
            }
        }

        protected Nullables.NullableInt32 m_supportStatusId;
        /// <summary>
        /// A nullable int id held apart from the Int16 Status above. The two are never
        /// synchronised.
        /// </summary>
        public virtual Nullables.NullableInt32 SupportStatusId 
        {
            get
            {
                return m_supportStatusId;
            }
            set
            {
                m_supportStatusId = value;
            }
        }

        protected Nullables.NullableInt32 m_sourceId;
        /// <summary>
        /// SourceId and FaultId are bare ids with no lookup. An unset value stays absent rather
        /// than zero.
        /// </summary>
        public virtual Nullables.NullableInt32 SourceId 
        {
            get
            {
                return m_sourceId;
            }
            set
            {
                m_sourceId = value;
            }
        }

        protected Nullables.NullableInt32 m_faultId;
        public virtual Nullables.NullableInt32 FaultId 
        {
            get
            {
                return m_faultId;
            }
            set
            {
                m_faultId = value;
            }
        }

        protected string m_qos;
        /// <summary>
        /// Qos is text, not a number, so no range is enforced. Like UserComments and RatedBy, it is
        /// stored as given and trimmed on read.
        /// </summary>
        public virtual string Qos 
        {
            get
            {
                return m_qos==null ? null : m_qos.TrimEnd();
            }
            set
            {
                m_qos = value;
            }
        }

        protected string m_userComments;
        public virtual string UserComments 
        {
            get
            {
                return m_userComments==null ? null : m_userComments.TrimEnd();
            }
            set
            {
                m_userComments = value;
            }
        }

        protected string m_ratedBy;
        public virtual string RatedBy 
        {
            get
            {
                return m_ratedBy==null ? null : m_ratedBy.TrimEnd();
            }
            set
            {
                m_ratedBy = value;
            }
        }

        protected Nullables.NullableDecimal m_initialResponseDuration;
        /// <summary>
        /// A decimal, so fractional durations such as 1.5 are stored exactly.
        /// </summary>
        public virtual Nullables.NullableDecimal InitialResponseDuration 
        {
            get
            {
                return m_initialResponseDuration;
            }
            set
            {
                m_initialResponseDuration = value;
            }
        }

        protected string m_isUnit;
        /// <summary>
        /// IsUnit is a string rather than a bool, so callers must agree on its values. A stored "Y
        /// " reads back as "Y".
        /// </summary>
        public virtual string IsUnit 
        {
            get
            {
                return m_isUnit==null ? null : m_isUnit.TrimEnd();
            }
            set
            {
                m_isUnit = value;
            }
        }

        protected Nullables.NullableInt32 m_staffId;
        /// <summary>
        /// StaffId, UsernameId and ContractorTypeId are independent ids, and none is checked
        /// against another.
        /// </summary>
        public virtual Nullables.NullableInt32 StaffId 
        {
            get
            {
                return m_staffId;
            }
            set
            {
                m_staffId = value;
            }
        }

        protected Nullables.NullableInt32 m_usernameId;
        public virtual Nullables.NullableInt32 UsernameId 
        {
            get
            {
                return m_usernameId;
            }
            set
            {
                m_usernameId = value;
            }
        }

        protected Nullables.NullableInt32 m_contractorTypeId;
        public virtual Nullables.NullableInt32 ContractorTypeId 
        {
            get
            {
                return m_contractorTypeId;
            }
            set
            {
                m_contractorTypeId = value;
            }
        }

        protected Nullables.NullableDateTime m_responseDeadline;
        /// <summary>
        /// Stored, not calculated from ReportedDatetime or LoggedDatetime. Nothing here compares it
        /// with InitialResponseDatetime, so an overdue request is not flagged by this class.
        /// </summary>
        public virtual Nullables.NullableDateTime ResponseDeadline 
        {
            get
            {
                return m_responseDeadline;
            }
            set
            {
                m_responseDeadline = value;
            }
        }

        protected string m_reportedBy;
        /// <summary>
        /// ReportedBy is free text, separate from the audit CreatedBy and from any id field.
        /// </summary>
        public virtual string ReportedBy 
        {
            get
            {
                return m_reportedBy==null ? null : m_reportedBy.TrimEnd();
            }
            set
            {
                m_reportedBy = value;
            }
        }

        protected Nullables.NullableDateTime m_reportedDatetime;
        public virtual Nullables.NullableDateTime ReportedDatetime 
        {
            get
            {
                return m_reportedDatetime;
            }
            set
            {
                m_reportedDatetime = value;
            }
        }

        protected string m_location;
        /// <summary>
        /// Location and Floor are free text trimmed on read, with no link to FacilityId.
        /// </summary>
        public virtual string Location 
        {
            get
            {
                return m_location==null ? null : m_location.TrimEnd();
            }
            set
            {
                m_location = value;
            }
        }

        protected string m_floor;
        public virtual string Floor 
        {
            get
            {
                return m_floor==null ? null : m_floor.TrimEnd();
            }
            set
            {
                m_floor = value;
            }
        }

        protected Nullables.NullableInt32 m_facilityId;
        /// <summary>
        /// FacilityId, DepartmentId and AssetId are set separately. No rule ties an asset to a
        /// facility or department here.
        /// </summary>
        public virtual Nullables.NullableInt32 FacilityId 
        {
            get
            {
                return m_facilityId;
            }
            set
            {
                m_facilityId = value;
            }
        }

        protected Nullables.NullableInt32 m_departmentId;
        public virtual Nullables.NullableInt32 DepartmentId 
        {
            get
            {
                return m_departmentId;
            }
            set
            {
                m_departmentId = value;
            }
        }

        protected Nullables.NullableInt32 m_assetId;
        public virtual Nullables.NullableInt32 AssetId 
        {
            get
            {
                return m_assetId;
            }
            set
            {
                m_assetId = value;
            }
        }

        protected Nullables.NullableInt32 m_contractorId;
        /// <summary>
        /// ContractorId is not checked against ContractorTypeId.
        /// </summary>
        public virtual Nullables.NullableInt32 ContractorId 
        {
            get
            {
                return m_contractorId;
            }
            set
            {
                m_contractorId = value;
            }
        }

        protected string m_priority;
        /// <summary>
        /// Priority is text, so ordering by it follows string comparison rather than numeric order
        /// unless callers convert it.
        /// </summary>
        public virtual string Priority 
        {
            get
            {
                return m_priority==null ? null : m_priority.TrimEnd();
            }
            set
            {
                m_priority = value;
            }
        }

        protected Nullables.NullableInt32 m_complaintId;
        /// <summary>
        /// ComplaintId and ComplaintIssueId are bare ids with no object references, so assigning
        /// them has no side effect. ComplaintIssueId matches the id carried by ComplaintIssueTran,
        /// but nothing here checks that the issue exists.
        /// </summary>
        public virtual Nullables.NullableInt32 ComplaintId 
        {
            get
            {
                return m_complaintId;
            }
            set
            {
                m_complaintId = value;
            }
        }

        protected Nullables.NullableInt32 m_complaintIssueId;
        public virtual Nullables.NullableInt32 ComplaintIssueId 
        {
            get
            {
                return m_complaintIssueId;
            }
            set
            {
                m_complaintIssueId = value;
            }
        }
    }
}
