/*
 * Holds one work-order row: the contractor and its contact, the deadline, expected, estimated,
 * arrival and completion times, descriptions, ten free-text and four date user slots,
 * classification ids and three groups of currency columns. Every member is a field behind a
 * virtual property with no cross-field logic, so assigning ArrivalDatetime does not change
 * Duration, Completed or CompletionDatetime. Text is stored as assigned and trimmed at the end
 * when read. Number, id and date columns use Nullables wrappers and are returned as stored.
 * Keeping the related columns consistent is up to the code that fills the object.
 */
#region Using Directives

using System;
using Nullables;

#endregion

namespace RALDEMEX.Ulysses5.DataModel
{
    /// <summary>
    /// Represents a WorkOrder record
    /// </summary>
    public class WorkOrder
    {
        #region Private Declarations

        #region Primary key

        /// <summary>Stores value of column [WorkOrderId]</summary>
        protected int m_workOrderId;

        #endregion

        #region Non-Primary key

        /// <summary>Stores value of column [ContractorId]</summary>
        protected NullableInt32 m_contractorId;

        /// <summary>Stores value of column [DeadlineDatetime]</summary>
        protected NullableDateTime m_deadlineDatetime;

        /// <summary>Stores value of column [ArrivalDatetime]</summary>
        protected NullableDateTime m_arrivalDatetime;

        /// <summary>Stores value of column [CompletionDatetime]</summary>
        protected NullableDateTime m_completionDatetime;

        /// <summary>Stores value of column [Duration]</summary>
        protected NullableDecimal m_duration;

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

        /// <summary>Stores value of column [Resolution]</summary>
        protected string m_resolution;

        /// <summary>Stores value of column [Completed]</summary>
        protected string m_completed;

        /// <summary>Stores value of column [WorkTypeId]</summary>
        protected NullableInt32 m_workTypeId;

        /// <summary>Stores value of column [WorkCategoryId]</summary>
        protected NullableInt32 m_workCategoryId;

        /// <summary>Stores value of column [SupportStatusId]</summary>
        protected NullableInt32 m_supportStatusId;

        /// <summary>Stores value of column [ContractorTypeId]</summary>
        protected NullableInt32 m_contractorTypeId;

        /// <summary>Stores value of column [SupportRequestId]</summary>
        protected NullableInt32 m_supportRequestId;

        /// <summary>Stores value of column [AuthorisedBy]</summary>
        protected string m_authorisedBy;

        /// <summary>Stores value of column [ExpectedArrival]</summary>
        protected NullableDateTime m_expectedArrival;

        /// <summary>Stores value of column [CurrencyId]</summary>
        protected NullableInt32 m_currencyId;

        /// <summary>Stores value of column [WorkOrderChargeTypeId]</summary>
        protected NullableInt32 m_workOrderChargeTypeId;

        /// <summary>Stores value of column [Eta]</summary>
        protected NullableDateTime m_eta;

        /// <summary>Stores value of column [WorkOrderValue]</summary>
        protected NullableDecimal m_workOrderValue;

        /// <summary>Stores value of column [FWorkOrderValue]</summary>
        protected NullableDecimal m_fworkOrderValue;

        /// <summary>Stores value of column [RWorkOrderValue]</summary>
        protected NullableDecimal m_rworkOrderValue;

        /// <summary>Stores value of column [DWorkOrderValue]</summary>
        protected NullableDateTime m_dworkOrderValue;

        /// <summary>Stores value of column [CIDWorkOrderValue]</summary>
        protected NullableInt32 m_cidworkOrderValue;

        /// <summary>Stores value of column [SupportContractId]</summary>
        protected NullableInt32 m_supportContractId;

        /// <summary>Stores value of column [Priority]</summary>
        protected string m_priority;

        /// <summary>Stores value of column [SpecialistId]</summary>
        protected NullableInt32 m_specialistId;

        /// <summary>Stores value of column [ContractorContactId]</summary>
        protected NullableInt32 m_contractorContactId;

        /// <summary>Stores value of column [UserDate0]</summary>
        protected NullableDateTime m_userDate0;

        /// <summary>Stores value of column [UserDate1]</summary>
        protected NullableDateTime m_userDate1;

        /// <summary>Stores value of column [UserDate2]</summary>
        protected NullableDateTime m_userDate2;

        /// <summary>Stores value of column [UserDate3]</summary>
        protected NullableDateTime m_userDate3;

        /// <summary>Stores value of column [CurrencyField1]</summary>
        protected NullableDecimal m_currencyField1;

        /// <summary>Stores value of column [RCurrencyField1]</summary>
        protected NullableDecimal m_rcurrencyField1;

        /// <summary>Stores value of column [DCurrencyField1]</summary>
        protected NullableDateTime m_dcurrencyField1;

        /// <summary>Stores value of column [FCurrencyField1]</summary>
        protected NullableDecimal m_fcurrencyField1;

        /// <summary>Stores value of column [CIDCurrencyField1]</summary>
        protected NullableInt32 m_cidcurrencyField1;

        /// <summary>Stores value of column [CurrencyField2]</summary>
        protected NullableDecimal m_currencyField2;

        /// <summary>Stores value of column [RCurrencyField2]</summary>
        protected NullableDecimal m_rcurrencyField2;

        /// <summary>Stores value of column [DCurrencyField2]</summary>
        protected NullableDateTime m_dcurrencyField2;

        /// <summary>Stores value of column [FCurrencyField2]</summary>
        protected NullableDecimal m_fcurrencyField2;

        /// <summary>Stores value of column [CIDCurrencyField2]</summary>
        protected NullableInt32 m_cidcurrencyField2;

        #endregion

        #endregion

        #region Public Properties

        #region Primary key

        /// <summary>
        /// Represents column [WorkOrderId] in the database
        /// </summary>
        public virtual int WorkOrderId
        {
            // A plain int key that is 0 until assigned; neither uniqueness nor sign is checked.
            get { return m_workOrderId;  }
            set { m_workOrderId = value; }
        }

        #endregion

        #region Non-Primary key

        /// <summary>
        /// Represents column [ContractorId] in the database
        /// </summary>
        public virtual NullableInt32 ContractorId
        {
            // ContractorId and ContractorContactId are independent, and nothing checks the contact
            // id against the contractor id.
            get { return m_contractorId;  }
            set { m_contractorId = value; }
        }

        /// <summary>
        /// Represents column [DeadlineDatetime] in the database
        /// </summary>
        public virtual NullableDateTime DeadlineDatetime
        {
            // No order is enforced between DeadlineDatetime, ExpectedArrival, Eta, ArrivalDatetime
            // and CompletionDatetime, so a completion earlier than the arrival is stored as given.
            get { return m_deadlineDatetime;  }
            set { m_deadlineDatetime = value; }
        }

        /// <summary>
        /// Represents column [ArrivalDatetime] in the database
        /// </summary>
        public virtual NullableDateTime ArrivalDatetime
        {
            get { return m_arrivalDatetime;  }
            set { m_arrivalDatetime = value; }
        }

        /// <summary>
        /// Represents column [CompletionDatetime] in the database
        /// </summary>
        public virtual NullableDateTime CompletionDatetime
        {
            get { return m_completionDatetime;  }
            set { m_completionDatetime = value; }
        }

        /// <summary>
        /// Represents column [Duration] in the database
        /// </summary>
        public virtual NullableDecimal Duration
        {
            // Duration is set independently. With ArrivalDatetime at 09:00 and CompletionDatetime
            // at 11:30, Duration stays whatever was assigned, because nothing derives it from the
            // two times.
            get { return m_duration;  }
            set { m_duration = value; }
        }

        /// <summary>
        /// Represents column [ShortDescription] in the database
        /// </summary>
        public virtual String ShortDescription
        {
            // Returns null when the field is null, and otherwise the field with trailing
            // white-space removed, so "Replace pump   " reads as "Replace pump".
            get { return (null == m_shortDescription) ? (String)null : m_shortDescription.TrimEnd(); }
            set { m_shortDescription = value; }
        }

        /// <summary>
        /// Represents column [LongDescription] in the database
        /// </summary>
        public virtual String LongDescription
        {
            // Only the end of the text is trimmed. Line breaks inside the text are kept, but a
            // trailing newline is removed because it counts as white-space.
            get { return (null == m_longDescription) ? (String)null : m_longDescription.TrimEnd(); }
            set { m_longDescription = value; }
        }

        /// <summary>
        /// Represents column [User0] in the database
        /// </summary>
        public virtual String User0
        {
            // User0 to User9 are ten interchangeable free-text slots with the same trim-on-read
            // behaviour, and the code gives them no meaning.
            get { return (null == m_user0) ? (String)null : m_user0.TrimEnd(); }
            // Stored as given, including trailing spaces. Only the getter trims, so derived code
            // using m_user0 sees the raw text.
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
            // A value of only white-space, such as three spaces, reads back as an empty string,
            // not null.
            get { return (null == m_user9) ? (String)null : m_user9.TrimEnd(); }
            set { m_user9 = value; }
        }

        /// <summary>
        /// Represents column [CreatedBy] in the database
        /// </summary>
        public virtual String CreatedBy
        {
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
            // Neither CreatedDatetime nor AmendedDatetime is stamped here; they hold whatever the
            // caller assigned.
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
            // An Int16, so the stored value ranges from -32768 to 32767, and no set of valid codes
            // is checked.
            get { return m_status;  }
            set { m_status = value; }
        }

        /// <summary>
        /// Represents column [Hold] in the database
        /// </summary>
        public virtual String Hold
        {
            // Any Hold value, including an empty string, is stored without validation and returned
            // trimmed.
            get { return (null == m_hold) ? (String)null : m_hold.TrimEnd(); }
            set { m_hold = value; }
        }

        /// <summary>
        /// Represents column [Resolution] in the database
        /// </summary>
        public virtual String Resolution
        {
            // Resolution is only trimmed on read. Long text is returned whole, and no length limit
            // is applied here.
            get { return (null == m_resolution) ? (String)null : m_resolution.TrimEnd(); }
            set { m_resolution = value; }
        }

        /// <summary>
        /// Represents column [Completed] in the database
        /// </summary>
        public virtual String Completed
        {
            // Completed is text that is not derived from CompletionDatetime, so the two can
            // disagree.
            get { return (null == m_completed) ? (String)null : m_completed.TrimEnd(); }
            set { m_completed = value; }
        }

        /// <summary>
        /// Represents column [WorkTypeId] in the database
        /// </summary>
        public virtual NullableInt32 WorkTypeId
        {
            // The ids from WorkTypeId to SupportRequestId are stored independently, and none is
            // looked up or validated in this class.
            get { return m_workTypeId;  }
            set { m_workTypeId = value; }
        }

        /// <summary>
        /// Represents column [WorkCategoryId] in the database
        /// </summary>
        public virtual NullableInt32 WorkCategoryId
        {
            get { return m_workCategoryId;  }
            set { m_workCategoryId = value; }
        }

        /// <summary>
        /// Represents column [SupportStatusId] in the database
        /// </summary>
        public virtual NullableInt32 SupportStatusId
        {
            get { return m_supportStatusId;  }
            set { m_supportStatusId = value; }
        }

        /// <summary>
        /// Represents column [ContractorTypeId] in the database
        /// </summary>
        public virtual NullableInt32 ContractorTypeId
        {
            get { return m_contractorTypeId;  }
            set { m_contractorTypeId = value; }
        }

        /// <summary>
        /// Represents column [SupportRequestId] in the database
        /// </summary>
        public virtual NullableInt32 SupportRequestId
        {
            get { return m_supportRequestId;  }
            set { m_supportRequestId = value; }
        }

        /// <summary>
        /// Represents column [AuthorisedBy] in the database
        /// </summary>
        public virtual String AuthorisedBy
        {
            // AuthorisedBy is free text trimmed on read, and nothing links it to CreatedBy or
            // AmendedBy.
            get { return (null == m_authorisedBy) ? (String)null : m_authorisedBy.TrimEnd(); }
            set { m_authorisedBy = value; }
        }

        /// <summary>
        /// Represents column [ExpectedArrival] in the database
        /// </summary>
        public virtual NullableDateTime ExpectedArrival
        {
            get { return m_expectedArrival;  }
            set { m_expectedArrival = value; }
        }

        /// <summary>
        /// Represents column [CurrencyId] in the database
        /// </summary>
        public virtual NullableInt32 CurrencyId
        {
            // CurrencyId sits alongside the CID column of each currency group. No code here
            // relates it to them or converts any amount.
            get { return m_currencyId;  }
            set { m_currencyId = value; }
        }

        /// <summary>
        /// Represents column [WorkOrderChargeTypeId] in the database
        /// </summary>
        public virtual NullableInt32 WorkOrderChargeTypeId
        {
            get { return m_workOrderChargeTypeId;  }
            set { m_workOrderChargeTypeId = value; }
        }

        /// <summary>
        /// Represents column [Eta] in the database
        /// </summary>
        public virtual NullableDateTime Eta
        {
            // Eta and ExpectedArrival are two separate date-time columns, and setting one does not
            // copy its value into the other.
            get { return m_eta;  }
            set { m_eta = value; }
        }

        /// <summary>
        /// Represents column [WorkOrderValue] in the database
        /// </summary>
        public virtual NullableDecimal WorkOrderValue
        {
            // This opens the WorkOrderValue group. WorkOrderValue, FworkOrderValue and
            // RworkOrderValue are decimals, DworkOrderValue is a date-time and CidworkOrderValue
            // is an int. The class treats all five as unrelated, so changing WorkOrderValue leaves
            // the others unchanged until the caller updates them.
            get { return m_workOrderValue;  }
            set { m_workOrderValue = value; }
        }

        /// <summary>
        /// Represents column [FWorkOrderValue] in the database
        /// </summary>
        public virtual NullableDecimal FworkOrderValue
        {
            get { return m_fworkOrderValue;  }
            set { m_fworkOrderValue = value; }
        }

        /// <summary>
        /// Represents column [RWorkOrderValue] in the database
        /// </summary>
        public virtual NullableDecimal RworkOrderValue
        {
            get { return m_rworkOrderValue;  }
            set { m_rworkOrderValue = value; }
        }

        /// <summary>
        /// Represents column [DWorkOrderValue] in the database
        /// </summary>
        public virtual NullableDateTime DworkOrderValue
        {
            // A date-time, unlike the decimal members of its group.
            get { return m_dworkOrderValue;  }
            set { m_dworkOrderValue = value; }
        }

        /// <summary>
        /// Represents column [CIDWorkOrderValue] in the database
        /// </summary>
        public virtual NullableInt32 CidworkOrderValue
        {
            // An int, matching the CID member of each currency group.
            get { return m_cidworkOrderValue;  }
            set { m_cidworkOrderValue = value; }
        }

        /// <summary>
        /// Represents column [SupportContractId] in the database
        /// </summary>
        public virtual NullableInt32 SupportContractId
        {
            // SupportContractId and SupportRequestId are separate ids, and nothing checks one
            // against the other.
            get { return m_supportContractId;  }
            set { m_supportContractId = value; }
        }

        /// <summary>
        /// Represents column [Priority] in the database
        /// </summary>
        public virtual String Priority
        {
            // Priority is text, not a number, so if sorted on this value "10" comes before "2" in
            // ordinal string order. It is trimmed on read.
            get { return (null == m_priority) ? (String)null : m_priority.TrimEnd(); }
            set { m_priority = value; }
        }

        /// <summary>
        /// Represents column [SpecialistId] in the database
        /// </summary>
        public virtual NullableInt32 SpecialistId
        {
            // SpecialistId is a nullable int, so its no-value state is distinct from an id of 0.
            get { return m_specialistId;  }
            set { m_specialistId = value; }
        }

        /// <summary>
        /// Represents column [ContractorContactId] in the database
        /// </summary>
        public virtual NullableInt32 ContractorContactId
        {
            get { return m_contractorContactId;  }
            set { m_contractorContactId = value; }
        }

        /// <summary>
        /// Represents column [UserDate0] in the database
        /// </summary>
        public virtual NullableDateTime UserDate0
        {
            // UserDate0 to UserDate3 are four free date slots, returned as stored with no check.
            get { return m_userDate0;  }
            set { m_userDate0 = value; }
        }

        /// <summary>
        /// Represents column [UserDate1] in the database
        /// </summary>
        public virtual NullableDateTime UserDate1
        {
            get { return m_userDate1;  }
            set { m_userDate1 = value; }
        }

        /// <summary>
        /// Represents column [UserDate2] in the database
        /// </summary>
        public virtual NullableDateTime UserDate2
        {
            get { return m_userDate2;  }
            set { m_userDate2 = value; }
        }

        /// <summary>
        /// Represents column [UserDate3] in the database
        /// </summary>
        public virtual NullableDateTime UserDate3
        {
            get { return m_userDate3;  }
            set { m_userDate3 = value; }
        }

        /// <summary>
        /// Represents column [CurrencyField1] in the database
        /// </summary>
        public virtual NullableDecimal CurrencyField1
        {
            // CurrencyField1 opens a five-column group with the same types as the WorkOrderValue
            // group: two further decimals, a date-time and an int.
            get { return m_currencyField1;  }
            set { m_currencyField1 = value; }
        }

        /// <summary>
        /// Represents column [RCurrencyField1] in the database
        /// </summary>
        public virtual NullableDecimal RcurrencyField1
        {
            // The fields of this group are declared in the order R, D, F, CID, unlike the F, R, D,
            // CID order of WorkOrderValue, but each property reads and writes only the field whose
            // name matches it.
            get { return m_rcurrencyField1;  }
            set { m_rcurrencyField1 = value; }
        }

        /// <summary>
        /// Represents column [DCurrencyField1] in the database
        /// </summary>
        public virtual NullableDateTime DcurrencyField1
        {
            get { return m_dcurrencyField1;  }
            set { m_dcurrencyField1 = value; }
        }

        /// <summary>
        /// Represents column [FCurrencyField1] in the database
        /// </summary>
        public virtual NullableDecimal FcurrencyField1
        {
            get { return m_fcurrencyField1;  }
            set { m_fcurrencyField1 = value; }
        }

        /// <summary>
        /// Represents column [CIDCurrencyField1] in the database
        /// </summary>
        public virtual NullableInt32 CidcurrencyField1
        {
            get { return m_cidcurrencyField1;  }
            set { m_cidcurrencyField1 = value; }
        }

        /// <summary>
        /// Represents column [CurrencyField2] in the database
        /// </summary>
        public virtual NullableDecimal CurrencyField2
        {
            // CurrencyField2 repeats the CurrencyField1 pattern column for column, and the two
            // groups share no state.
            get { return m_currencyField2;  }
            set { m_currencyField2 = value; }
        }

        /// <summary>
        /// Represents column [RCurrencyField2] in the database
        /// </summary>
        public virtual NullableDecimal RcurrencyField2
        {
            get { return m_rcurrencyField2;  }
            set { m_rcurrencyField2 = value; }
        }

        /// <summary>
        /// Represents column [DCurrencyField2] in the database
        /// </summary>
        public virtual NullableDateTime DcurrencyField2
        {
            get { return m_dcurrencyField2;  }
            set { m_dcurrencyField2 = value; }
        }

        /// <summary>
        /// Represents column [FCurrencyField2] in the database
        /// </summary>
        public virtual NullableDecimal FcurrencyField2
        {
            get { return m_fcurrencyField2;  }
            set { m_fcurrencyField2 = value; }
        }

        /// <summary>
        /// Represents column [CIDCurrencyField2] in the database
        /// </summary>
        public virtual NullableInt32 CidcurrencyField2
        {
            // Like every property here it is virtual, so a derived type can override both
            // accessors.
            get { return m_cidcurrencyField2;  }
            set { m_cidcurrencyField2 = value; }
        }

        #endregion

        #endregion
    }
}
