/*
 * Holds one work category record: its name, short and long descriptions, audit data, a status, a
 * hold flag, a warning colour and the WorkTypeId it refers to. Setters store values as given and
 * text getters strip trailing whitespace on every read, so a padded value keeps its padding in the
 * field but not in what callers see. Nothing is derived or validated, and the class holds no
 * object references, only ids.
 */
using System;
using Nullables;

namespace RALDEMEX.Ulysses5.DataModel
{
	public class WorkCategory
	{
        #region Constructor
        public WorkCategory()
        {
        }
        #endregion

        #region Private Variables
        /// <summary>
        /// Plain int, so a new record reports 0 until an id is set; the other fields start null.
        /// </summary>
        protected int m_workCategoryId;
        protected string m_workCategory;
        protected string m_shortDescription;
        protected string m_longDescription;
        protected string m_createdBy;
        protected string m_amendedBy;
        protected NullableDateTime m_createdDatetime;
        protected NullableDateTime m_amendedDatetime;
        protected NullableInt16 m_status;
        protected string m_hold;
        /// <summary>
        /// Stored and returned as given; this class neither builds nor checks a colour from it.
        /// </summary>
        protected NullableInt32 m_warningColour;
        /// <summary>
        /// Only the id is kept; there is no work type object property to keep in step with it,
        /// unlike the Task link on FsrPart.
        /// </summary>
        protected NullableInt32 m_workTypeId;
        #endregion
		#region Public Properties

        public virtual int WorkCategoryId
        {
            get{return m_workCategoryId;}
            set{m_workCategoryId = value;}
        }
        public virtual string WorkCategoryName
        {
            // A name stored as "Repair  " reads back as "Repair"; an all-space name reads back as
            // an empty string, not null.
            get{return m_workCategory == null ? null : m_workCategory.TrimEnd();}
            set{m_workCategory = value;}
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
        public virtual NullableInt32 WarningColour
        {
            get{return m_warningColour;}
            set{m_warningColour = value;}
        }
        public virtual NullableInt32 WorkTypeId
        {
            get{return m_workTypeId;}
            set{m_workTypeId = value;}
        }
		#endregion
    }
}
