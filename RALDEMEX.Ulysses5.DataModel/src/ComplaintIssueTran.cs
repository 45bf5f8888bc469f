/*
 * Records one change to a complaint or query issue. It holds the issue id, a current set of
 * facility, department and staff ids, a matching Old set, description and audit text, and status
 * and hold. Every property is a direct get/set over a protected field. Text getters drop trailing
 * white space, and the ids, dates and status use Nullables structs so an absent value stays
 * absent. No code here fills the Old ids from the current ones, so callers must capture earlier
 * values before overwriting them.
 */
namespace RALDEMEX.Ulysses5.DataModel 
{
    using System;
    using RALDEMEX;
    using RALDEMEX.SqlCore;
    using RALDEMEX.CoreDataModel;
    using Nullables;

    ///<summary>
    ///An instance of this class can be created to track a data item of type complaint_issue_trans
    ///</summary>
    public class ComplaintIssueTran
    {
        /// <summary>
        /// Complaints/Queries Transactions Primary Key Property
        /// </summary> 
        protected int m_complaintIssueTransId;
        /// <summary>
        /// Plain int key that reads 0 until assigned. No uniqueness or range check is made.
        /// </summary>
        public virtual int ComplaintIssueTransId 
        {
            get
            {
                return m_complaintIssueTransId;
            }
            set
            {
                m_complaintIssueTransId = value;
            }
        }

        /// <summary>
        /// Complaints/Queries Issue Description
        /// </summary> 
        protected Nullables.NullableInt32 m_complaintIssueId;
        /// <summary>
        /// A nullable int reference rather than text. Any number of instances may share the same
        /// value, and it may be left unset.
        /// </summary>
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

        protected Nullables.NullableInt32 m_facilityId;
        /// <summary>
        /// FacilityId, DepartmentId and StaffId are assigned independently. Nothing checks that the
        /// staff id belongs to the department or the department to the facility.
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

        protected Nullables.NullableInt32 m_staffId;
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

        protected string m_createdBy;
        /// <summary>
        /// Audit names and times are never stamped automatically; the code that saves an entry must
        /// set them.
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

        protected string m_shortDescription;
        /// <summary>
        /// Both description fields are trimmed of trailing white space on read, including trailing
        /// line breaks.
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

        protected Nullables.NullableInt32 m_oldFacilityId;
        /// <summary>
        /// The Old ids sit beside the current ids with no link. A move from facility 4 to facility
        /// 9 needs the caller to set OldFacilityId to 4 and FacilityId to 9, because no setter
        /// copies one into the other.
        /// </summary>
        public virtual Nullables.NullableInt32 OldFacilityId 
        {
            get
            {
                return m_oldFacilityId;
            }
            set
            {
                m_oldFacilityId = value;
            }
        }

        protected Nullables.NullableInt32 m_oldDepartmentId;
        public virtual Nullables.NullableInt32 OldDepartmentId 
        {
            get
            {
                return m_oldDepartmentId;
            }
            set
            {
                m_oldDepartmentId = value;
            }
        }

        protected Nullables.NullableInt32 m_oldStaffId;
        public virtual Nullables.NullableInt32 OldStaffId 
        {
            get
            {
                return m_oldStaffId;
            }
            set
            {
                m_oldStaffId = value;
            }
        }

        protected Nullables.NullableInt16 m_status;
        /// <summary>
        /// Status is a nullable 16-bit code with no meaning fixed here. Hold is free text read back
        /// trimmed, and the two are not tied together.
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
    }
}
