/*
 * Holds one contractor type record as a property bag, where each virtual property reads or writes
 * one protected field without validation. Text properties return their stored value with trailing
 * whitespace removed, while setters keep the raw input, and the nullable fields use the Nullables
 * types so they can be empty.
 */
using System;
using Nullables;
using RALDEMEX.Core;

namespace RALDEMEX.Ulysses5.DataModel
{
    public class ContractorType
    {
        /// <summary>
        /// The only field that cannot be empty; it reads as 0 until assigned.
        /// </summary>
        protected Int32 m_contractorTypeId;
        /// <summary>
        /// Backs ContractorTypeName, whose name differs from this field's.
        /// </summary>
        protected String m_contractorType;
        protected String m_shortDescription;
        protected String m_longDescription;
        protected String m_createdBy;
        protected String m_amendedBy;
        protected NullableDateTime m_createdDatetime;
        protected NullableDateTime m_amendedDatetime;
        protected NullableInt16 m_status;
        protected String m_hold;
        /// <summary>
        /// A nullable identifier with no lookup or check against any category list.
        /// </summary>
        protected NullableInt32 m_categoryId;

        public virtual Int32 ContractorTypeId
        {
            get {return this.m_contractorTypeId;}
            set {this.m_contractorTypeId = value;}
        }

        public virtual String ContractorTypeName
        {
            // A null field returns null; otherwise TrimEnd with an empty array removes trailing
            // whitespace only, so "Electrical  " reads as "Electrical".
            get {return null == m_contractorType ? null : m_contractorType.TrimEnd( new Char[0] );}
            set {this.m_contractorType = value;}
        }

        public virtual String ShortDescription
        {
            get {return null == m_shortDescription ? null : m_shortDescription.TrimEnd( new Char[0] );}
            set {this.m_shortDescription = value;}
        }

        public virtual String LongDescription
        {
            get {return null == m_longDescription ? null : m_longDescription.TrimEnd( new Char[0] );}
            set {this.m_longDescription = value;}
        }

        public virtual String CreatedBy
        {
            get {return null == m_createdBy ? null : m_createdBy.TrimEnd( new Char[0] );}
            set {this.m_createdBy = value;}
        }

        public virtual String AmendedBy
        {
            get {return null == m_amendedBy ? null : m_amendedBy.TrimEnd( new Char[0] );}
            set {this.m_amendedBy = value;}
        }

        /// <summary>
        /// Audit values are set only by callers; nothing here stamps them automatically.
        /// </summary>
        public virtual NullableDateTime CreatedDatetime
        {
            get {return this.m_createdDatetime;}
            set {this.m_createdDatetime = value;}
        }

        public virtual NullableDateTime AmendedDatetime
        {
            get {return this.m_amendedDatetime;}
            set {this.m_amendedDatetime = value;}
        }

        public virtual NullableInt16 Status
        {
            get {return this.m_status;}
            set {this.m_status = value;}
        }

        public virtual String Hold
        {
            get {return null == m_hold ? null : m_hold.TrimEnd( new Char[0] );}
            set {this.m_hold = value;}
        }

        public virtual NullableInt32 CategoryId
        {
            get {return this.m_categoryId;}
            set {this.m_categoryId = value;}
        }

    }
}
