/*
 * Holds one sales stage as a plain record. It has an int key, a stage name, short and long
 * descriptions, audit names and times, and status and hold values, each a direct get/set over a
 * protected field. Text values are returned trimmed of trailing white space, while the stored
 * fields keep whatever was assigned.
 */
namespace RALDEMEX.Ulysses5.DataModel 
{
    using System;
    using RALDEMEX;
    using RALDEMEX.SqlCore;
    using RALDEMEX.CoreDataModel;
    using Nullables;

    ///<summary>
    ///An instance of this class can be created to track a data item of type calldesk.salesstages
    ///</summary>
    public class Salesstage
    {
        /// <summary>
        /// Sales Stages Primary Key Property
        /// </summary> 
        protected int m_salesstageId;
        /// <summary>
        /// Plain int key that reads 0 until set, with no duplicate check.
        /// </summary>
        public virtual int SalesstageId 
        {
            get
            {
                return m_salesstageId;
            }
            set
            {
                m_salesstageId = value;
            }
        }

        protected string m_salesStage;
        /// <summary>
        /// Differs from the class name only in letter case. The getter returns the stored name
        /// trimmed, so "Quote  " reads back as "Quote".
        /// </summary>
        public virtual string SalesStage 
        {
            get
            {
                return m_salesStage==null ? null : m_salesStage.TrimEnd();
            }
            set
            {
                m_salesStage = value;
            }
        }

        protected string m_shortDescription;
        /// <summary>
        /// Both descriptions are trimmed on read only. The fields keep any trailing spaces or line
        /// breaks.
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

        protected string m_createdBy;
        /// <summary>
        /// Audit names are ordinary settable values that nothing fills in automatically.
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
        /// <summary>
        /// Nullable times, so an unset creation or amendment time stays absent.
        /// </summary>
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
        /// Nullable 16-bit code with no meaning fixed here and no link to Hold.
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
    }
}
