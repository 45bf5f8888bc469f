/*
 * Holds one department: name, location, contact numbers, a web address, descriptions, a picture,
 * ten free user texts, five address lines, audit values and several nullable ids for manager,
 * facility, calendar, service level, region and state. Each property wraps one protected field.
 * Strings trim trailing white space on read, ids and dates pass through as stored, and the picture
 * bytes are handed out by reference. No property validates or links to another, so the caller must
 * keep related values such as Manager and ManagerStaffId in step.
 */
using System;
using Nullables;

namespace RALDEMEX.Ulysses5.DataModel
{
    public class Department
    {
        /// <summary>
        /// Plain int key, so a new department reads 0 until one is assigned.
        /// </summary>
        protected int m_departmentId;
        /// <summary>
        /// Exposed as DepartmentName, because C# does not allow a member with the same name as its
        /// enclosing type Department.
        /// </summary>
        protected string m_department;
        protected string m_location;
        protected string m_floor;
        protected string m_manager;
        protected string m_phone;
        protected string m_fax;
        protected string m_webAddress;
        /// <summary>
        /// Each nullable id can hold no value, and an empty id stays empty, because nothing here
        /// resolves it to another object.
        /// </summary>
        protected NullableInt32 m_managerStaffId;
        protected NullableInt32 m_facilityId;
        protected string m_shortDescription;
        protected string m_longDescription;
        protected byte[] m_picture;
        /// <summary>
        /// User0 to User9 are ten independent text fields with identical trimming, and none depends
        /// on another.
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
        /// Status is a 16-bit nullable, so it holds values from -32768 to 32767 or no value.
        /// </summary>
        protected NullableInt16 m_status;
        protected string m_hold;
        protected string m_dtype;
        protected string m_createdBy;
        protected NullableDateTime m_createdDatetime;
        protected string m_amendedBy;
        protected NullableDateTime m_amendedDatetime;
        protected NullableInt32 m_calendarId;
        protected NullableInt32 m_serviceLevelId;
        protected string m_address1;
        protected string m_address2;
        protected string m_address3;
        protected string m_address4;
        protected string m_address5;
        protected NullableInt32 m_regionId;
        protected NullableInt32 m_stateId;
        public Department()
        {
        }

        public virtual int DepartmentId
        {
            get{ return m_departmentId; }
            set{ m_departmentId=value; }
        }

        public virtual string DepartmentName
        {
            // Trims trailing white space from the stored name on each read, so "Sales   " reads
            // back as "Sales", while a name of only spaces reads back as an empty string, not
            // null.
            get{ return null != m_department ? m_department.TrimEnd() : null; }
            set{ m_department=value; }
        }

        public virtual string Location
        {
            get{ return null != m_location ? m_location.TrimEnd() : null; }
            set{ m_location=value; }
        }

        public virtual string Floor
        {
            get{ return null != m_floor ? m_floor.TrimEnd() : null; }
            set{ m_floor=value; }
        }

        public virtual string Manager
        {
            get{ return null != m_manager ? m_manager.TrimEnd() : null; }
            set{ m_manager=value; }
        }

        public virtual string Phone
        {
            get{ return null != m_phone ? m_phone.TrimEnd() : null; }
            set{ m_phone=value; }
        }

        public virtual string Fax
        {
            get{ return null != m_fax ? m_fax.TrimEnd() : null; }
            set{ m_fax=value; }
        }

        public virtual string WebAddress
        {
            // Only trailing white space is removed, and the text is otherwise returned unchanged
            // and never checked as an address.
            get{ return null != m_webAddress ? m_webAddress.TrimEnd() : null; }
            set{ m_webAddress=value; }
        }

        public virtual NullableInt32 ManagerStaffId
        {
            get{ return m_managerStaffId; }
            set{ m_managerStaffId=value; }
        }

        public virtual NullableInt32 FacilityId
        {
            get{ return m_facilityId; }
            set{ m_facilityId=value; }
        }

        public virtual string ShortDescription
        {
            get{ return null != m_shortDescription ? m_shortDescription.TrimEnd() : null; }
            set{ m_shortDescription=value; }
        }

        public virtual string LongDescription
        {
            get{ return null != m_longDescription ? m_longDescription.TrimEnd() : null; }
            set{ m_longDescription=value; }
        }

        public virtual byte[] Picture
        {
            // Returns the stored array itself, so writing into the returned bytes changes this
            // department's picture, and a null picture reads back as null.
            get{ return m_picture; }
            set{ m_picture=value; }
        }

        public virtual string User0
        {
            get{ return null != m_user0 ? m_user0.TrimEnd() : null; }
            set{ m_user0=value; }
        }

        public virtual string User1
        {
            get{ return null != m_user1 ? m_user1.TrimEnd() : null; }
            set{ m_user1=value; }
        }

        public virtual string User2
        {
            get{ return null != m_user2 ? m_user2.TrimEnd() : null; }
            set{ m_user2=value; }
        }

        public virtual string User3
        {
            get{ return null != m_user3 ? m_user3.TrimEnd() : null; }
            set{ m_user3=value; }
        }

        public virtual string User4
        {
            get{ return null != m_user4 ? m_user4.TrimEnd() : null; }
            set{ m_user4=value; }
        }

        public virtual string User5
        {
            get{ return null != m_user5 ? m_user5.TrimEnd() : null; }
            set{ m_user5=value; }
        }

        public virtual string User6
        {
            get{ return null != m_user6 ? m_user6.TrimEnd() : null; }
            set{ m_user6=value; }
        }

        public virtual string User7
        {
            get{ return null != m_user7 ? m_user7.TrimEnd() : null; }
            set{ m_user7=value; }
        }

        public virtual string User8
        {
            get{ return null != m_user8 ? m_user8.TrimEnd() : null; }
            set{ m_user8=value; }
        }

        public virtual string User9
        {
            get{ return null != m_user9 ? m_user9.TrimEnd() : null; }
            set{ m_user9=value; }
        }

        public virtual NullableInt16 Status
        {
            get{ return m_status; }
            set{ m_status=value; }
        }

        public virtual string Hold
        {
            get{ return null != m_hold ? m_hold.TrimEnd() : null; }
            set{ m_hold=value; }
        }

        public virtual string Dtype
        {
            // Dtype is returned trimmed like the other text, and the class gives it no further
            // meaning.
            get{ return null != m_dtype ? m_dtype.TrimEnd() : null; }
            set{ m_dtype=value; }
        }

        public virtual string CreatedBy
        {
            // Audit fields are plain settable values, and nothing in this class stamps CreatedBy,
            // AmendedBy or their datetimes.
            get{ return null != m_createdBy ? m_createdBy.TrimEnd() : null; }
            set{ m_createdBy=value; }
        }

        public virtual NullableDateTime CreatedDatetime
        {
            get{ return m_createdDatetime; }
            set{ m_createdDatetime=value; }
        }

        public virtual string AmendedBy
        {
            get{ return null != m_amendedBy ? m_amendedBy.TrimEnd() : null; }
            set{ m_amendedBy=value; }
        }

        public virtual NullableDateTime AmendedDatetime
        {
            get{ return m_amendedDatetime; }
            set{ m_amendedDatetime=value; }
        }

        public virtual NullableInt32 CalendarId
        {
            get{ return m_calendarId; }
            set{ m_calendarId=value; }
        }

        public virtual NullableInt32 ServiceLevelId
        {
            get{ return m_serviceLevelId; }
            set{ m_serviceLevelId=value; }
        }

        public virtual string Address1
        {
            // Address1 to Address5 are separate lines, each trimmed on its own. A line of only
            // spaces reads back as an empty string, not null, so a caller joining the lines may
            // get blank ones.
            get{ return null != m_address1 ? m_address1.TrimEnd() : null; }
            set{ m_address1=value; }
        }

        public virtual string Address2
        {
            get{ return null != m_address2 ? m_address2.TrimEnd() : null; }
            set{ m_address2=value; }
        }

        public virtual string Address3
        {
            get{ return null != m_address3 ? m_address3.TrimEnd() : null; }
            set{ m_address3=value; }
        }

        public virtual string Address4
        {
            get{ return null != m_address4 ? m_address4.TrimEnd() : null; }
            set{ m_address4=value; }
        }

        public virtual string Address5
        {
            get{ return null != m_address5 ? m_address5.TrimEnd() : null; }
            set{ m_address5=value; }
        }

        public virtual NullableInt32 RegionId
        {
            // RegionId and StateId are separate nullable numbers, and neither is checked against
            // the other or against the address lines.
            get{ return m_regionId; }
            set{ m_regionId=value; }
        }

        public virtual NullableInt32 StateId
        {
            get{ return m_stateId; }
            set{ m_stateId=value; }
        }
    }
}
