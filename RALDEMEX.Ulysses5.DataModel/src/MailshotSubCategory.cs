/*
 * Holds one mailshot subcategory row: its name, the parent MailshotCategoryId, descriptions,
 * status, hold, a warning colour value, and who created and amended it and when. Text is stored as
 * assigned and trimmed at the end on every read, while ids, the colour, status and dates come back
 * in their Nullables wrappers unchanged. The class does no lookups, so the parent category id is
 * only a number held alongside the rest.
 */
#region Using Directives

using System;
using Nullables;

#endregion

namespace RALDEMEX.Ulysses5.DataModel
{
    /// <summary>
    /// Represents a MailshotSubCategory record
    /// </summary>
    public class MailshotSubCategory
    {
        #region Private Declarations

        #region Primary key

        /// <summary>Stores value of column [MailshotSubCategoryId]</summary>
        protected int m_mailshotSubCategoryId;

        #endregion

        #region Non-Primary key

        /// <summary>Stores value of column [MailshotSubCategory]</summary>
        protected string m_mailshotSubCategory;

        /// <summary>Stores value of column [MailshotCategoryId]</summary>
        protected NullableInt32 m_mailshotCategoryId;

        /// <summary>Stores value of column [ShortDescription]</summary>
        protected string m_shortDescription;

        /// <summary>Stores value of column [LongDescription]</summary>
        protected string m_longDescription;

        /// <summary>Stores value of column [Status]</summary>
        protected NullableInt16 m_status;

        /// <summary>Stores value of column [Hold]</summary>
        protected string m_hold;

        /// <summary>Stores value of column [WarningColour]</summary>
        protected NullableInt32 m_warningColour;

        /// <summary>Stores value of column [CreatedBy]</summary>
        protected string m_createdBy;

        /// <summary>Stores value of column [CreatedDatetime]</summary>
        protected NullableDateTime m_createdDatetime;

        /// <summary>Stores value of column [AmendedBy]</summary>
        protected string m_amendedBy;

        /// <summary>Stores value of column [AmendedDatetime]</summary>
        protected NullableDateTime m_amendedDatetime;

        #endregion

        #endregion

        #region Public Properties

        #region Primary key

        /// <summary>
        /// Represents column [MailshotSubCategoryId] in the database
        /// </summary>
        public virtual int MailshotSubCategoryId
        {
            // A plain int key that is 0 until assigned.
            get { return m_mailshotSubCategoryId;  }
            set { m_mailshotSubCategoryId = value; }
        }

        #endregion

        #region Non-Primary key

        /// <summary>
        /// Represents column [MailshotSubCategory] in the database
        /// </summary>
        public virtual String MailshotSubCategoryName
        {
            // Named MailshotSubCategoryName because in C# a member may not share the name of its
            // enclosing class. It maps to column [MailshotSubCategory] and returns null for null,
            // or the name with trailing white-space removed.
            get { return (null == m_mailshotSubCategory) ? (String)null : m_mailshotSubCategory.TrimEnd(); }
            set { m_mailshotSubCategory = value; }
        }

        /// <summary>
        /// Represents column [MailshotCategoryId] in the database
        /// </summary>
        public virtual NullableInt32 MailshotCategoryId
        {
            // Because this is nullable, a subcategory can be held with no parent id, and the value
            // is not checked.
            get { return m_mailshotCategoryId;  }
            set { m_mailshotCategoryId = value; }
        }

        /// <summary>
        /// Represents column [ShortDescription] in the database
        /// </summary>
        public virtual String ShortDescription
        {
            get { return (null == m_shortDescription) ? (String)null : m_shortDescription.TrimEnd(); }
            set { m_shortDescription = value; }
        }

        /// <summary>
        /// Represents column [LongDescription] in the database
        /// </summary>
        public virtual String LongDescription
        {
            // Trimming applies to the end only; leading spaces and inner line breaks are kept.
            get { return (null == m_longDescription) ? (String)null : m_longDescription.TrimEnd(); }
            set { m_longDescription = value; }
        }

        /// <summary>
        /// Represents column [Status] in the database
        /// </summary>
        public virtual NullableInt16 Status
        {
            // Status is a nullable Int16 code that is stored and returned without validation.
            get { return m_status;  }
            set { m_status = value; }
        }

        /// <summary>
        /// Represents column [Hold] in the database
        /// </summary>
        public virtual String Hold
        {
            // Hold is trimmed on read and stored raw, so an empty string and a value of only
            // spaces both read back as an empty string.
            get { return (null == m_hold) ? (String)null : m_hold.TrimEnd(); }
            set { m_hold = value; }
        }

        /// <summary>
        /// Represents column [WarningColour] in the database
        /// </summary>
        public virtual NullableInt32 WarningColour
        {
            // Held as a nullable int and returned unchanged; this class does not turn it into any
            // colour type.
            get { return m_warningColour;  }
            set { m_warningColour = value; }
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
        /// Represents column [CreatedDatetime] in the database
        /// </summary>
        public virtual NullableDateTime CreatedDatetime
        {
            // Declared between CreatedBy and AmendedBy, unlike in the other records, but each
            // property still reads only its own field.
            get { return m_createdDatetime;  }
            set { m_createdDatetime = value; }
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
        /// Represents column [AmendedDatetime] in the database
        /// </summary>
        public virtual NullableDateTime AmendedDatetime
        {
            get { return m_amendedDatetime;  }
            // Like CreatedDatetime, this is never stamped here, so the record keeps whatever was
            // assigned.
            set { m_amendedDatetime = value; }
        }

        #endregion

        #endregion
    }
}
