/*
 * Holds one contract manager record as a set of virtual properties over protected fields, with no
 * validation and no required call order. Each string property returns its stored text with
 * trailing whitespace removed on every read, while setters store the value exactly as passed, so
 * the field may keep padding that callers never see through the property. Dates and status use the
 * Nullables types so they can be empty, and the integer identifier starts at zero until set.
 * Subclasses can override any property or read the untrimmed fields directly.
 */
using System;
using Nullables;
using RALDEMEX.Core;

namespace RALDEMEX.Ulysses5.DataModel
{
    public class ContractManager
    {
        /// <summary>
        /// Plain Int32, so 0 is both the default and an accepted value.
        /// </summary>
        protected Int32 m_contractManagerId;
        /// <summary>
        /// First name and surname are stored separately; the class never joins them into a full
        /// name.
        /// </summary>
        protected String m_firstname;
        protected String m_surname;
        /// <summary>
        /// Contact details are free text with no format check.
        /// </summary>
        protected String m_phone;
        protected String m_fax;
        protected String m_location;
        protected String m_email;
        protected String m_shortDescription;
        protected String m_longDescription;
        /// <summary>
        /// Ten free-text slots, m_user0 to m_user9, each handled on its own.
        /// </summary>
        protected String m_user0;
        protected String m_user1;
        protected String m_user2;
        protected String m_user3;
        protected String m_user4;
        protected String m_user5;
        protected String m_user6;
        protected String m_user7;
        protected String m_user8;
        protected String m_user9;
        protected String m_createdBy;
        protected String m_amendedBy;
        /// <summary>
        /// Audit dates are nullable; an empty value means none was assigned.
        /// </summary>
        protected NullableDateTime m_createdDatetime;
        protected NullableDateTime m_amendedDatetime;
        /// <summary>
        /// Nullable 16-bit status with no range enforced.
        /// </summary>
        protected NullableInt16 m_status;
        protected String m_hold;

        public virtual Int32 ContractManagerId
        {
            get {return this.m_contractManagerId;}
            set {this.m_contractManagerId = value;}
        }

        public virtual String Firstname
        {
            // TrimEnd with an empty array removes trailing whitespace only: "Ann  " reads back as
            // "Ann", and leading spaces stay.
            get {return null == m_firstname ? null : m_firstname.TrimEnd( new Char[0] );}
            set {this.m_firstname = value;}
        }

        public virtual String Surname
        {
            get {return null == m_surname ? null : m_surname.TrimEnd( new Char[0] );}
            set {this.m_surname = value;}
        }

        public virtual String Phone
        {
            get {return null == m_phone ? null : m_phone.TrimEnd( new Char[0] );}
            set {this.m_phone = value;}
        }

        public virtual String Fax
        {
            get {return null == m_fax ? null : m_fax.TrimEnd( new Char[0] );}
            set {this.m_fax = value;}
        }

        public virtual String Location
        {
            get {return null == m_location ? null : m_location.TrimEnd( new Char[0] );}
            set {this.m_location = value;}
        }

        /// <summary>
        /// An email address is returned trimmed but not otherwise checked for form.
        /// </summary>
        public virtual String Email
        {
            get {return null == m_email ? null : m_email.TrimEnd( new Char[0] );}
            set {this.m_email = value;}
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

        /// <summary>
        /// User0 to User9 all follow the same null-safe trim-on-read rule.
        /// </summary>
        public virtual String User0
        {
            get {return null == m_user0 ? null : m_user0.TrimEnd( new Char[0] );}
            set {this.m_user0 = value;}
        }

        public virtual String User1
        {
            get {return null == m_user1 ? null : m_user1.TrimEnd( new Char[0] );}
            set {this.m_user1 = value;}
        }

        public virtual String User2
        {
            get {return null == m_user2 ? null : m_user2.TrimEnd( new Char[0] );}
            set {this.m_user2 = value;}
        }

        public virtual String User3
        {
            get {return null == m_user3 ? null : m_user3.TrimEnd( new Char[0] );}
            set {this.m_user3 = value;}
        }

        public virtual String User4
        {
            get {return null == m_user4 ? null : m_user4.TrimEnd( new Char[0] );}
            set {this.m_user4 = value;}
        }

        public virtual String User5
        {
            get {return null == m_user5 ? null : m_user5.TrimEnd( new Char[0] );}
            set {this.m_user5 = value;}
        }

        public virtual String User6
        {
            get {return null == m_user6 ? null : m_user6.TrimEnd( new Char[0] );}
            set {this.m_user6 = value;}
        }

        public virtual String User7
        {
            get {return null == m_user7 ? null : m_user7.TrimEnd( new Char[0] );}
            set {this.m_user7 = value;}
        }

        public virtual String User8
        {
            get {return null == m_user8 ? null : m_user8.TrimEnd( new Char[0] );}
            set {this.m_user8 = value;}
        }

        public virtual String User9
        {
            get {return null == m_user9 ? null : m_user9.TrimEnd( new Char[0] );}
            set {this.m_user9 = value;}
        }

        /// <summary>
        /// CreatedBy and AmendedBy are text set only by callers; changing other properties does not
        /// update them.
        /// </summary>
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

        /// <summary>
        /// Returned as stored; an empty status stays empty rather than defaulting to zero.
        /// </summary>
        public virtual NullableInt16 Status
        {
            get {return this.m_status;}
            set {this.m_status = value;}
        }

        /// <summary>
        /// Hold is free text, trimmed on read like the other strings.
        /// </summary>
        public virtual String Hold
        {
            get {return null == m_hold ? null : m_hold.TrimEnd( new Char[0] );}
            set {this.m_hold = value;}
        }

    }
}
