/*
 * Holds one complaint issue category as a plain, mutable record. It has an integer identity,
 * nullable numbers for parent, depth and status, audit stamps and a set of text columns. Every
 * value goes in and out through a virtual property over a protected field, with no validation and
 * no link between fields. Text setters store the value exactly as given, and text getters return
 * it without trailing white space, so any padding lives only in the field. The constructor sets
 * nothing, so each field keeps its type's default until something assigns it.
 */
using System;
using RALDEMEX.Ulysses5.DataModel;

namespace RALDEMEX.Ulysses5.DataModel
{
    public class ComplaintIssueCatVal
    {
        
        /// <summary>
        /// A plain int, unlike the other numeric columns, so it cannot be empty: a new instance
        /// reads 0 until it is set.
        /// </summary>
        protected int m_complaintIssueCatValId;
        
        /// <summary>
        /// Backs ComplaintIssueCatValName. The property needs a different name because C# does not
        /// allow a member with the same name as its enclosing type.
        /// </summary>
        protected string m_complaintIssueCatVal;
        
        /// <summary>
        /// ParentId, Depth and ParentPath together place the category in the tree. Each setter
        /// writes only its own field, so nothing here keeps the three in step when one of them
        /// changes.
        /// </summary>
        protected Nullables.NullableInt32 m_parentId;
        
        protected string m_idHash;
        
        protected Nullables.NullableInt32 m_depth;
        
        protected string m_categoryCode;
        
        /// <summary>
        /// A nullable 16-bit value that the class passes through unchanged, reading no meaning into
        /// it.
        /// </summary>
        protected Nullables.NullableInt16 m_status;
        
        protected string m_hold;
        
        /// <summary>
        /// The audit stamps are ordinary settable values. Nothing here fills them on create or
        /// amend, so they stay empty unless assigned.
        /// </summary>
        protected string m_createdBy;
        
        protected string m_amendedBy;
        
        protected Nullables.NullableDateTime m_createdDatetime;
        
        protected Nullables.NullableDateTime m_amendedDatetime;
        
        protected string m_shortDescription;
        
        protected string m_longDescription;
        
        /// <summary>
        /// User0 to User9 are ten free text columns with identical trimming getters, and the class
        /// gives none of them a meaning.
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
        
        protected string m_selectable;
        
        protected string m_parentPath;
        
        /// <summary>
        /// Leaves every field at its default, so strings start as null and the id as 0.
        /// </summary>
        public ComplaintIssueCatVal()
        {
        }
        
        public virtual int ComplaintIssueCatValId
        {
            get
            {
                return this.m_complaintIssueCatValId;
            }
            set
            {
                this.m_complaintIssueCatValId = value;
            }
        }
        
        /// <summary>
        /// Exposes m_complaintIssueCatVal under a different name. A stored "Billing   " reads as
        /// "Billing", while the field keeps the spaces.
        /// </summary>
        public virtual string ComplaintIssueCatValName
        {
            get
            {
                // TrimEnd with a null array removes every trailing white-space character, not only
                // spaces, and keeps leading white space. A value made only of white space comes
                // back as an empty string rather than null. The null check comes first because
                // calling TrimEnd on null would throw NullReferenceException.
                return this.m_complaintIssueCatVal == null ? null : this.m_complaintIssueCatVal.TrimEnd(null);
            }
            set
            {
                // Stores the raw value, so reading the property and reading the protected field
                // directly in a subclass can give different text.
                this.m_complaintIssueCatVal = value;
            }
        }
        
        /// <summary>
        /// Virtual, like every property here, so a subclass can override it. The protected fields
        /// also let such a subclass bypass the trimming.
        /// </summary>
        public virtual Nullables.NullableInt32 ParentId
        {
            get
            {
                return this.m_parentId;
            }
            set
            {
                this.m_parentId = value;
            }
        }
        
        /// <summary>
        /// Returned trimmed like the other text. The class never computes it from the id or checks
        /// it against the id, so it changes only when it is set.
        /// </summary>
        public virtual string IdHash
        {
            get
            {
                return this.m_idHash == null ? null : this.m_idHash.TrimEnd(null);
            }
            set
            {
                this.m_idHash = value;
            }
        }
        
        public virtual Nullables.NullableInt32 Depth
        {
            get
            {
                return this.m_depth;
            }
            set
            {
                this.m_depth = value;
            }
        }
        
        public virtual string CategoryCode
        {
            get
            {
                return this.m_categoryCode == null ? null : this.m_categoryCode.TrimEnd(null);
            }
            set
            {
                this.m_categoryCode = value;
            }
        }
        
        public virtual Nullables.NullableInt16 Status
        {
            get
            {
                return this.m_status;
            }
            set
            {
                this.m_status = value;
            }
        }
        
        public virtual string Hold
        {
            get
            {
                // A padded value such as "Y " equals "Y" only when read through this getter, not
                // when read through the field.
                return this.m_hold == null ? null : this.m_hold.TrimEnd(null);
            }
            set
            {
                this.m_hold = value;
            }
        }
        
        public virtual string CreatedBy
        {
            get
            {
                return this.m_createdBy == null ? null : this.m_createdBy.TrimEnd(null);
            }
            set
            {
                this.m_createdBy = value;
            }
        }
        
        public virtual string AmendedBy
        {
            get
            {
                return this.m_amendedBy == null ? null : this.m_amendedBy.TrimEnd(null);
            }
            set
            {
                this.m_amendedBy = value;
            }
        }
        
        public virtual Nullables.NullableDateTime CreatedDatetime
        {
            get
            {
                return this.m_createdDatetime;
            }
            set
            {
                this.m_createdDatetime = value;
            }
        }
        
        public virtual Nullables.NullableDateTime AmendedDatetime
        {
            get
            {
                return this.m_amendedDatetime;
            }
            set
            {
                this.m_amendedDatetime = value;
            }
        }
        
        public virtual string ShortDescription
        {
            get
            {
                return this.m_shortDescription == null ? null : this.m_shortDescription.TrimEnd(null);
            }
            set
            {
                this.m_shortDescription = value;
            }
        }
        
        public virtual string LongDescription
        {
            get
            {
                return this.m_longDescription == null ? null : this.m_longDescription.TrimEnd(null);
            }
            set
            {
                this.m_longDescription = value;
            }
        }
        
        public virtual string User0
        {
            get
            {
                return this.m_user0 == null ? null : this.m_user0.TrimEnd(null);
            }
            set
            {
                this.m_user0 = value;
            }
        }
        
        public virtual string User1
        {
            get
            {
                return this.m_user1 == null ? null : this.m_user1.TrimEnd(null);
            }
            set
            {
                this.m_user1 = value;
            }
        }
        
        public virtual string User2
        {
            get
            {
                return this.m_user2 == null ? null : this.m_user2.TrimEnd(null);
            }
            set
            {
                this.m_user2 = value;
            }
        }
        
        public virtual string User3
        {
            get
            {
                return this.m_user3 == null ? null : this.m_user3.TrimEnd(null);
            }
            set
            {
                this.m_user3 = value;
            }
        }
        
        public virtual string User4
        {
            get
            {
                return this.m_user4 == null ? null : this.m_user4.TrimEnd(null);
            }
            set
            {
                this.m_user4 = value;
            }
        }
        
        public virtual string User5
        {
            get
            {
                return this.m_user5 == null ? null : this.m_user5.TrimEnd(null);
            }
            set
            {
                this.m_user5 = value;
            }
        }
        
        public virtual string User6
        {
            get
            {
                return this.m_user6 == null ? null : this.m_user6.TrimEnd(null);
            }
            set
            {
                this.m_user6 = value;
            }
        }
        
        public virtual string User7
        {
            get
            {
                return this.m_user7 == null ? null : this.m_user7.TrimEnd(null);
            }
            set
            {
                this.m_user7 = value;
            }
        }
        
        public virtual string User8
        {
            get
            {
                return this.m_user8 == null ? null : this.m_user8.TrimEnd(null);
            }
            set
            {
                this.m_user8 = value;
            }
        }
        
        public virtual string User9
        {
            get
            {
                return this.m_user9 == null ? null : this.m_user9.TrimEnd(null);
            }
            set
            {
                this.m_user9 = value;
            }
        }
        
        /// <summary>
        /// Text, not a bool. Null, empty and any other string are passed through as they are, so
        /// callers compare the trimmed value themselves.
        /// </summary>
        public virtual string Selectable
        {
            get
            {
                return this.m_selectable == null ? null : this.m_selectable.TrimEnd(null);
            }
            set
            {
                this.m_selectable = value;
            }
        }
        
        /// <summary>
        /// Trailing white space in a stored path never reaches callers. The path is not rebuilt
        /// from ParentId, so it can disagree with the parent link if only one of them is updated.
        /// </summary>
        public virtual string ParentPath
        {
            get
            {
                return this.m_parentPath == null ? null : this.m_parentPath.TrimEnd(null);
            }
            set
            {
                this.m_parentPath = value;
            }
        }
    }
}
