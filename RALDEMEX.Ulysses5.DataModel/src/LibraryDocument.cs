/*
 * Holds one library document entry as a plain record. It has an int key, a name, a file path,
 * descriptions, status, hold and public values, an owner id, and audit names and times. Each is a
 * direct get/set over a protected field. Text reads back without trailing white space, and ids,
 * dates and status use Nullables structs so absent values stay absent.
 */
namespace RALDEMEX.Ulysses5.DataModel 
{
    using System;
    using RALDEMEX;
    using RALDEMEX.SqlCore;
    using RALDEMEX.CoreDataModel;
    using Nullables;

    ///<summary>
    ///An instance of this class can be created to track a data item of type Library_Documents
    ///</summary>
    public class LibraryDocument
    {
        protected int m_libraryDocumentId;
        /// <summary>
        /// Plain int key that reads 0 until assigned, with no duplicate check.
        /// </summary>
        public virtual int LibraryDocumentId 
        {
            get
            {
                return m_libraryDocumentId;
            }
            set
            {
                m_libraryDocumentId = value;
            }
        }

        /// <summary>
        /// The backing field name m_libraryDocument does not match the property name
        /// LibraryDocumentName. Searching for one name will not find the other.
        /// </summary>
        protected string m_libraryDocument;
        public virtual string LibraryDocumentName 
        {
            get
            {
                return m_libraryDocument==null ? null : m_libraryDocument.TrimEnd();
            }
            set
            {
                m_libraryDocument = value;
            }
        }

        protected string m_filePath;
        /// <summary>
        /// Only trailing white space is trimmed; leading spaces and separators are kept. No file is
        /// opened or checked for existence here.
        /// </summary>
        public virtual string FilePath 
        {
            get
            {
                return m_filePath==null ? null : m_filePath.TrimEnd();
            }
            set
            {
                m_filePath = value;
            }
        }

        protected string m_shortDescription;
        /// <summary>
        /// Both descriptions are trimmed at the end only when read.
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

        protected Nullables.NullableInt16 m_status;
        /// <summary>
        /// Nullable 16-bit code with no meaning fixed by this class.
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

        protected string m_isPublic;
        /// <summary>
        /// IsPublic is text rather than a bool, so callers must agree on its values. A stored "Y "
        /// reads back as "Y".
        /// </summary>
        public virtual string IsPublic 
        {
            get
            {
                return m_isPublic==null ? null : m_isPublic.TrimEnd();
            }
            set
            {
                m_isPublic = value;
            }
        }

        protected Nullables.NullableInt32 m_usernameId;
        /// <summary>
        /// A nullable int id kept apart from the CreatedBy text. Setting one does not change the
        /// other.
        /// </summary>
        public virtual Nullables.NullableInt32 UsernameId 
        {
            get
            {
                return m_usernameId;
            }
            set
            {
                m_usernameId = value;
            }
        }

        protected string m_createdBy;
        /// <summary>
        /// Audit names and times are never stamped automatically; saving code must set them.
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
        /// <summary>
        /// Nullable, so a document never amended can keep this time absent.
        /// </summary>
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
    }
}
