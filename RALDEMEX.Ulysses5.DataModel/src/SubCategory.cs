/*
 * Holds one sub category record: its name, short and long descriptions, audit data, a status, a
 * hold flag, the CategoryId it refers to and an estimated duration. Setters store values unchanged
 * and text getters strip trailing whitespace on every read, so the field and the returned text can
 * differ. Nothing is validated, and only ids are held, never the referenced objects.
 */
using System;
using Nullables;

namespace RALDEMEX.Ulysses5.DataModel
{
	public class SubCategory
	{
        #region Constructor
        public SubCategory()
        {
        }
        #endregion

        #region Private Variables
        /// <summary>
        /// Plain int, so a new record reports 0 until an id is set; all other fields start unset.
        /// </summary>
        protected int m_subCategoryId;
        protected string m_subCategory;
        protected string m_shortDescription;
        protected string m_longDescription;
        protected string m_createdBy;
        protected string m_amendedBy;
        protected NullableDateTime m_createdDatetime;
        protected NullableDateTime m_amendedDatetime;
        protected NullableInt16 m_status;
        protected string m_hold;
        /// <summary>
        /// Only the id is kept; no category object is held or looked up, so nothing here checks
        /// that it refers to an existing record.
        /// </summary>
        protected NullableInt32 m_categoryId;
        /// <summary>
        /// A whole number with no unit or range check here, so zero or negative durations are
        /// stored as given.
        /// </summary>
        protected NullableInt32 m_estimatedDuration;
        #endregion
		#region Public Properties

        public virtual int SubCategoryId
        {
            get{return m_subCategoryId;}
            set{m_subCategoryId = value;}
        }
        public virtual string SubCategoryName
        {
            // Backed by m_subCategory; a name stored as "Electrical   " reads back as
            // "Electrical", while null stays null.
            get{return m_subCategory == null ? null : m_subCategory.TrimEnd();}
            set{m_subCategory = value;}
        }
        public virtual string ShortDescription
        {
            get{return m_shortDescription == null ? null : m_shortDescription.TrimEnd();}
            set{m_shortDescription = value;}
        }
        public virtual string LongDescription
        {
            get{return m_longDescription == null ? null : m_longDescription.TrimEnd();}
            set{m_longDescription = value;}
        }
        public virtual string CreatedBy
        {
            get{return m_createdBy == null ? null : m_createdBy.TrimEnd();}
            set{m_createdBy = value;}
        }
        public virtual string AmendedBy
        {
            get{return m_amendedBy == null ? null : m_amendedBy.TrimEnd();}
            set{m_amendedBy = value;}
        }
        public virtual NullableDateTime CreatedDatetime
        {
            get{return m_createdDatetime;}
            set{m_createdDatetime = value;}
        }
        public virtual NullableDateTime AmendedDatetime
        {
            get{return m_amendedDatetime;}
            set{m_amendedDatetime = value;}
        }
        public virtual NullableInt16 Status
        {
            get{return m_status;}
            set{m_status = value;}
        }
        public virtual string Hold
        {
            get{return m_hold == null ? null : m_hold.TrimEnd();}
            set{m_hold = value;}
        }
        public virtual NullableInt32 CategoryId
        {
            get{return m_categoryId;}
            set{m_categoryId = value;}
        }
        public virtual NullableInt32 EstimatedDuration
        {
            get{return m_estimatedDuration;}
            set{m_estimatedDuration = value;}
        }
		#endregion
    }
}
