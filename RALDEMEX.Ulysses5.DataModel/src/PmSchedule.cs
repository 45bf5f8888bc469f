/*
 * Holds one planned-maintenance schedule row: a schedule name, an Int16 interval, descriptions,
 * ten free-text user slots, audit stamps, status and hold, and support-group and specialist ids.
 * Text getters return null for null, and otherwise the value with trailing white-space removed.
 * Numbers, ids and dates come back in their Nullables wrappers unchanged. Setters store whatever
 * they are given, so no interval range, status code or id is checked, and nothing is computed from
 * the interval.
 */
#region Using Directives

using System;
using Nullables;

#endregion

namespace RALDEMEX.Ulysses5.DataModel
{
    /// <summary>
    /// Represents a PmSchedule record
    /// </summary>
    public class PmSchedule
    {
        #region Private Declarations

        #region Primary key

        /// <summary>Stores value of column [PmScheduleId]</summary>
        protected int m_pmScheduleId;

        #endregion

        #region Non-Primary key

        /// <summary>Stores value of column [PmSchedule]</summary>
        protected string m_pmSchedule;

        /// <summary>Stores value of column [PmInterval]</summary>
        protected NullableInt16 m_pmInterval;

        /// <summary>Stores value of column [ShortDescription]</summary>
        protected string m_shortDescription;

        /// <summary>Stores value of column [LongDescription]</summary>
        protected string m_longDescription;

        /// <summary>Stores value of column [User0]</summary>
        protected string m_user0;

        /// <summary>Stores value of column [User1]</summary>
        protected string m_user1;

        /// <summary>Stores value of column [User2]</summary>
        protected string m_user2;

        /// <summary>Stores value of column [User3]</summary>
        protected string m_user3;

        /// <summary>Stores value of column [User4]</summary>
        protected string m_user4;

        /// <summary>Stores value of column [User5]</summary>
        protected string m_user5;

        /// <summary>Stores value of column [User6]</summary>
        protected string m_user6;

        /// <summary>Stores value of column [User7]</summary>
        protected string m_user7;

        /// <summary>Stores value of column [User8]</summary>
        protected string m_user8;

        /// <summary>Stores value of column [User9]</summary>
        protected string m_user9;

        /// <summary>Stores value of column [CreatedBy]</summary>
        protected string m_createdBy;

        /// <summary>Stores value of column [AmendedBy]</summary>
        protected string m_amendedBy;

        /// <summary>Stores value of column [CreatedDatetime]</summary>
        protected NullableDateTime m_createdDatetime;

        /// <summary>Stores value of column [AmendedDatetime]</summary>
        protected NullableDateTime m_amendedDatetime;

        /// <summary>Stores value of column [Status]</summary>
        protected NullableInt16 m_status;

        /// <summary>Stores value of column [Hold]</summary>
        protected string m_hold;

        /// <summary>Stores value of column [SupportgroupId]</summary>
        protected NullableInt32 m_supportgroupId;

        /// <summary>Stores value of column [SpecialistId]</summary>
        protected NullableInt32 m_specialistId;

        #endregion

        #endregion

        #region Public Properties

        #region Primary key

        /// <summary>
        /// Represents column [PmScheduleId] in the database
        /// </summary>
        public virtual int PmScheduleId
        {
            // A plain int key that is 0 until assigned.
            get { return m_pmScheduleId;  }
            set { m_pmScheduleId = value; }
        }

        #endregion

        #region Non-Primary key

        /// <summary>
        /// Represents column [PmSchedule] in the database
        /// </summary>
        public virtual String PmScheduleName
        {
            // Named PmScheduleName rather than PmSchedule because C# forbids a member with the
            // same name as its enclosing class. It still reads and writes the field for column
            // [PmSchedule], trimmed on read.
            get { return (null == m_pmSchedule) ? (String)null : m_pmSchedule.TrimEnd(); }
            set { m_pmSchedule = value; }
        }

        /// <summary>
        /// Represents column [PmInterval] in the database
        /// </summary>
        public virtual NullableInt16 PmInterval
        {
            // An Int16, so the interval is limited to -32768 to 32767. Zero and negative values
            // are accepted, and no unit is attached to the value here.
            get { return m_pmInterval;  }
            set { m_pmInterval = value; }
        }

        /// <summary>
        /// Represents column [ShortDescription] in the database
        /// </summary>
        public virtual String ShortDescription
        {
            // For example, "Monthly check " reads back as "Monthly check", and null stays null.
            get { return (null == m_shortDescription) ? (String)null : m_shortDescription.TrimEnd(); }
            set { m_shortDescription = value; }
        }

        /// <summary>
        /// Represents column [LongDescription] in the database
        /// </summary>
        public virtual String LongDescription
        {
            // Only trailing white-space is removed, so text that begins with spaces keeps them.
            get { return (null == m_longDescription) ? (String)null : m_longDescription.TrimEnd(); }
            set { m_longDescription = value; }
        }

        /// <summary>
        /// Represents column [User0] in the database
        /// </summary>
        public virtual String User0
        {
            // User0 to User9 behave the same: each value is stored raw and trimmed on read, and
            // the class gives none of them a meaning.
            get { return (null == m_user0) ? (String)null : m_user0.TrimEnd(); }
            // The raw value, trailing spaces included, stays in m_user0 for any derived code that
            // reads the field directly.
            set { m_user0 = value; }
        }

        /// <summary>
        /// Represents column [User1] in the database
        /// </summary>
        public virtual String User1
        {
            get { return (null == m_user1) ? (String)null : m_user1.TrimEnd(); }
            set { m_user1 = value; }
        }

        /// <summary>
        /// Represents column [User2] in the database
        /// </summary>
        public virtual String User2
        {
            get { return (null == m_user2) ? (String)null : m_user2.TrimEnd(); }
            set { m_user2 = value; }
        }

        /// <summary>
        /// Represents column [User3] in the database
        /// </summary>
        public virtual String User3
        {
            get { return (null == m_user3) ? (String)null : m_user3.TrimEnd(); }
            set { m_user3 = value; }
        }

        /// <summary>
        /// Represents column [User4] in the database
        /// </summary>
        public virtual String User4
        {
            get { return (null == m_user4) ? (String)null : m_user4.TrimEnd(); }
            set { m_user4 = value; }
        }

        /// <summary>
        /// Represents column [User5] in the database
        /// </summary>
        public virtual String User5
        {
            get { return (null == m_user5) ? (String)null : m_user5.TrimEnd(); }
            set { m_user5 = value; }
        }

        /// <summary>
        /// Represents column [User6] in the database
        /// </summary>
        public virtual String User6
        {
            get { return (null == m_user6) ? (String)null : m_user6.TrimEnd(); }
            set { m_user6 = value; }
        }

        /// <summary>
        /// Represents column [User7] in the database
        /// </summary>
        public virtual String User7
        {
            get { return (null == m_user7) ? (String)null : m_user7.TrimEnd(); }
            set { m_user7 = value; }
        }

        /// <summary>
        /// Represents column [User8] in the database
        /// </summary>
        public virtual String User8
        {
            get { return (null == m_user8) ? (String)null : m_user8.TrimEnd(); }
            set { m_user8 = value; }
        }

        /// <summary>
        /// Represents column [User9] in the database
        /// </summary>
        public virtual String User9
        {
            // A value that is only white-space reads back as an empty string, not null.
            get { return (null == m_user9) ? (String)null : m_user9.TrimEnd(); }
            set { m_user9 = value; }
        }

        /// <summary>
        /// Represents column [CreatedBy] in the database
        /// </summary>
        public virtual String CreatedBy
        {
            // CreatedBy, AmendedBy and their date-times are not filled in by this class; they hold
            // what the caller assigned.
            get { return (null == m_createdBy) ? (String)null : m_createdBy.TrimEnd(); }
            set { m_createdBy = value; }
        }

        /// <summary>
        /// Represents column [AmendedBy] in the database
        /// </summary>
        public virtual String AmendedBy
        {
            get { return (null == m_amendedBy) ? (String)null : m_amendedBy.TrimEnd(); }
            set { m_amendedBy = value; }
        }

        /// <summary>
        /// Represents column [CreatedDatetime] in the database
        /// </summary>
        public virtual NullableDateTime CreatedDatetime
        {
            get { return m_createdDatetime;  }
            set { m_createdDatetime = value; }
        }

        /// <summary>
        /// Represents column [AmendedDatetime] in the database
        /// </summary>
        public virtual NullableDateTime AmendedDatetime
        {
            get { return m_amendedDatetime;  }
            set { m_amendedDatetime = value; }
        }

        /// <summary>
        /// Represents column [Status] in the database
        /// </summary>
        public virtual NullableInt16 Status
        {
            // Status is a nullable Int16 code, and no valid set of codes is enforced.
            get { return m_status;  }
            set { m_status = value; }
        }

        /// <summary>
        /// Represents column [Hold] in the database
        /// </summary>
        public virtual String Hold
        {
            // Hold is trimmed on read, while the stored field keeps any padding.
            get { return (null == m_hold) ? (String)null : m_hold.TrimEnd(); }
            set { m_hold = value; }
        }

        /// <summary>
        /// Represents column [SupportgroupId] in the database
        /// </summary>
        public virtual NullableInt32 SupportgroupId
        {
            // SupportgroupId and SpecialistId are independent nullable ids, and nothing checks one
            // against the other.
            get { return m_supportgroupId;  }
            set { m_supportgroupId = value; }
        }

        /// <summary>
        /// Represents column [SpecialistId] in the database
        /// </summary>
        public virtual NullableInt32 SpecialistId
        {
            get { return m_specialistId;  }
            // Like every property here it is virtual, so a derived type can override both
            // accessors.
            set { m_specialistId = value; }
        }

        #endregion

        #endregion
    }
}
