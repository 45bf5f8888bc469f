/*
 * Holds one product category as a mutable record: an integer key, name and description texts,
 * audit fields for who created and last amended it and when, a short status code and a hold text.
 * Nothing runs on its own; callers fill it through the setters and read it back through the
 * getters. Each text getter trims trailing whitespace on every read, while the setter stores the
 * value untouched. As a result, the field may keep padding that a reader never sees.
 */
namespace RALDEMEX.Ulysses5.DataModel
{
    using System;
  using System.Data.SqlClient;
  using RALDEMEX.Core.Toolkit.Persistence;
  using RALDEMEX.Core.Toolkit.Persistence.SysObjectMgr;
  using RALDEMEX.Core.Toolkit.Persistence.GUIDMgr;
  using RALDEMEX.Core.Toolkit.Persistence.VersionMgr;
  using RALDEMEX.Core.Toolkit.Persistence.AuthMgr;
  using RALDEMEX.Core.Toolkit.Persistence.PersistenceExceptions;
  using RALDEMEX.Core.Toolkit.Persistence.IUser;
  using Nullables;

    /// <summary>
    /// Every member is virtual, so a subclass can override any getter or setter, including the
    /// trimming ones.
    /// </summary>
    public class ProductCategory 
    {
        protected int m_productCategoryId;
        protected string m_productCategory;
        protected string m_shortDescription;
        protected string m_longDescription;
        protected string m_createdBy;
        protected NullableDateTime m_createdDatetime;
        protected string m_amendedBy;
        protected NullableDateTime m_amendedDatetime;
        protected NullableInt16 m_status;
        protected string m_hold;

        /// <summary>
        /// The constructor sets nothing: the id starts at 0, the strings at null, and the Nullables
        /// fields at their type's default.
        /// </summary>
        public ProductCategory()
        {}

        public virtual int ProductCategoryId
        {
            get { return m_productCategoryId; }
            set { m_productCategoryId = value; }
        }

        public virtual string ProductCategoryName
        {
            get
            {
                // TrimEnd(null) strips trailing white-space. A stored "Spares   " reads back as
                // "Spares", and an all-blank value reads back as an empty string rather than null;
                // leading spaces stay.
                if(null == m_productCategory) return null;
                else return m_productCategory.TrimEnd(null);
            }

            set {  m_productCategory = value; }
        }

        public virtual string ShortDescription
        {
            get
            {
                if(null == m_shortDescription) return null;
                else return m_shortDescription.TrimEnd(null);
            }

            set {  m_shortDescription = value; }
        }

        public virtual string LongDescription
        {
            get
            {
                if(null == m_longDescription) return null;
                else return m_longDescription.TrimEnd(null);
            }

            set {  m_longDescription = value; }
        }

        public virtual string CreatedBy
        {
            get
            {
                if(null == m_createdBy) return null;
                else return m_createdBy.TrimEnd(null);
            }

            set {  m_createdBy = value; }
        }

        public virtual NullableDateTime CreatedDatetime
        {
            get{ return m_createdDatetime; }

            set { m_createdDatetime = value; }
        }

        public virtual string AmendedBy
        {
            get
            {
                if(null == m_amendedBy) return null;
                else return m_amendedBy.TrimEnd(null);
            }

            set {  m_amendedBy = value; }
        }

        public virtual NullableDateTime AmendedDatetime
        {
            get{ return m_amendedDatetime; }

            set { m_amendedDatetime = value; }
        }

        public virtual NullableInt16 Status
        {
            get{ return m_status; }

            set { m_status = value; }
        }

        public virtual string Hold
        {
            get
            {
                if(null == m_hold) return null;
                else return m_hold.TrimEnd(null);
            }

            set {  m_hold = value; }
        }
    }
}
