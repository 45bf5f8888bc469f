/*
 * Holds one BillingForecast row as plain fields behind virtual properties, and no logic ties the
 * fields together. Number, date and id columns use the Nullables wrapper types so a database NULL
 * can be carried, and their getters return the stored value unchanged. Text columns are kept
 * exactly as assigned and are trimmed at the end only when read, so the field always holds the raw
 * value and each read returns a freshly trimmed string. Nothing is checked on set: any id, amount
 * or date is accepted, and keeping them consistent with each other is left to the caller.
 */
#region Using Directives

using System;
using Nullables;

#endregion

namespace RALDEMEX.Ulysses5.DataModel
{
    /// <summary>
    /// Represents a BillingForecast record
    /// </summary>
    public class BillingForecast
    {
        #region Private Declarations

        #region Primary key

        /// <summary>Stores value of column [BillingForecastId]</summary>
        protected int m_billingForecastId;

        #endregion

        #region Non-Primary key

        /// <summary>Stores value of column [SalesId]</summary>
        protected NullableInt32 m_salesId;

        /// <summary>Stores value of column [SalesitemId]</summary>
        protected NullableInt32 m_salesitemId;

        /// <summary>Stores value of column [MonthOffset]</summary>
        protected NullableDecimal m_monthOffset;

        /// <summary>Stores value of column [ForecastDate]</summary>
        protected NullableDateTime m_forecastDate;

        /// <summary>Stores value of column [ShortDescription]</summary>
        protected string m_shortDescription;

        /// <summary>Stores value of column [LongDescription]</summary>
        protected string m_longDescription;

        /// <summary>Stores value of column [Status]</summary>
        protected NullableInt16 m_status;

        /// <summary>Stores value of column [Hold]</summary>
        protected string m_hold;

        /// <summary>Stores value of column [CreatedBy]</summary>
        protected string m_createdBy;

        /// <summary>Stores value of column [AmendedBy]</summary>
        protected string m_amendedBy;

        /// <summary>Stores value of column [CreatedDatetime]</summary>
        protected NullableDateTime m_createdDatetime;

        /// <summary>Stores value of column [AmendedDatetime]</summary>
        protected NullableDateTime m_amendedDatetime;

        /// <summary>Stores value of column [BillingAmount]</summary>
        protected NullableDecimal m_billingAmount;

        /// <summary>Stores value of column [FBillingAmount]</summary>
        protected NullableDecimal m_fbillingAmount;

        /// <summary>Stores value of column [RBillingAmount]</summary>
        protected NullableDecimal m_rbillingAmount;

        /// <summary>Stores value of column [DBillingAmount]</summary>
        protected NullableDateTime m_dbillingAmount;

        /// <summary>Stores value of column [CIDBillingAmount]</summary>
        protected NullableInt32 m_cidbillingAmount;

        #endregion

        #endregion

        #region Public Properties

        #region Primary key

        /// <summary>
        /// Represents column [BillingForecastId] in the database
        /// </summary>
        public virtual int BillingForecastId
        {
            // A plain int, so an instance that has not been loaded or assigned reports 0 here, and
            // nothing marks that as unset.
            get { return m_billingForecastId;  }
            set { m_billingForecastId = value; }
        }

        #endregion

        #region Non-Primary key

        /// <summary>
        /// Represents column [SalesId] in the database
        /// </summary>
        public virtual NullableInt32 SalesId
        {
            // SalesId and SalesitemId are stored independently, and nothing links or checks the
            // two ids against each other.
            get { return m_salesId;  }
            set { m_salesId = value; }
        }

        /// <summary>
        /// Represents column [SalesitemId] in the database
        /// </summary>
        public virtual NullableInt32 SalesitemId
        {
            get { return m_salesitemId;  }
            set { m_salesitemId = value; }
        }

        /// <summary>
        /// Represents column [MonthOffset] in the database
        /// </summary>
        public virtual NullableDecimal MonthOffset
        {
            // This is a decimal rather than an integer, so a fractional offset such as 1.5 is kept
            // as given, and no code relates it to ForecastDate.
            get { return m_monthOffset;  }
            set { m_monthOffset = value; }
        }

        /// <summary>
        /// Represents column [ForecastDate] in the database
        /// </summary>
        public virtual NullableDateTime ForecastDate
        {
            get { return m_forecastDate;  }
            set { m_forecastDate = value; }
        }

        /// <summary>
        /// Represents column [ShortDescription] in the database
        /// </summary>
        public virtual String ShortDescription
        {
            // TrimEnd with no arguments strips all trailing white-space, not only spaces, so
            // "Quarterly fee " followed by a tab reads back as "Quarterly fee". Leading spaces
            // stay, and a value of only spaces reads back as an empty string, not null.
            get { return (null == m_shortDescription) ? (String)null : m_shortDescription.TrimEnd(); }
            // The setter stores the value untrimmed. After setting "A " the getter returns "A"
            // while m_shortDescription still holds "A ", so derived code that reads the field
            // directly sees the padding.
            set { m_shortDescription = value; }
        }

        /// <summary>
        /// Represents column [LongDescription] in the database
        /// </summary>
        public virtual String LongDescription
        {
            get { return (null == m_longDescription) ? (String)null : m_longDescription.TrimEnd(); }
            set { m_longDescription = value; }
        }

        /// <summary>
        /// Represents column [Status] in the database
        /// </summary>
        public virtual NullableInt16 Status
        {
            get { return m_status;  }
            set { m_status = value; }
        }

        /// <summary>
        /// Represents column [Hold] in the database
        /// </summary>
        public virtual String Hold
        {
            // Hold is free text that the getter only trims, so any value, including an empty
            // string, passes through without a check.
            get { return (null == m_hold) ? (String)null : m_hold.TrimEnd(); }
            set { m_hold = value; }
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
            // Neither CreatedDatetime nor AmendedDatetime is filled in here; both keep whatever
            // the caller assigns.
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
        /// Represents column [BillingAmount] in the database
        /// </summary>
        public virtual NullableDecimal BillingAmount
        {
            // BillingAmount and the F, R, D and CID variants below are separate columns, and no
            // code keeps them in step, so setting one leaves the others as they were.
            get { return m_billingAmount;  }
            set { m_billingAmount = value; }
        }

        /// <summary>
        /// Represents column [FBillingAmount] in the database
        /// </summary>
        public virtual NullableDecimal FbillingAmount
        {
            get { return m_fbillingAmount;  }
            set { m_fbillingAmount = value; }
        }

        /// <summary>
        /// Represents column [RBillingAmount] in the database
        /// </summary>
        public virtual NullableDecimal RbillingAmount
        {
            get { return m_rbillingAmount;  }
            set { m_rbillingAmount = value; }
        }

        /// <summary>
        /// Represents column [DBillingAmount] in the database
        /// </summary>
        public virtual NullableDateTime DbillingAmount
        {
            // Unlike the other BillingAmount variants this one is a NullableDateTime, so it
            // carries a date-time rather than a decimal.
            get { return m_dbillingAmount;  }
            set { m_dbillingAmount = value; }
        }

        /// <summary>
        /// Represents column [CIDBillingAmount] in the database
        /// </summary>
        public virtual NullableInt32 CidbillingAmount
        {
            // Like every property here it is virtual, so a derived type can override both
            // accessors, and the protected field lets it bypass them.
            get { return m_cidbillingAmount;  }
            set { m_cidbillingAmount = value; }
        }

        #endregion

        #endregion
    }
}
