/*
 * Holds one competitor company as a plain, mutable record: an integer identity, five address
 * lines, phone numbers, nullable integer ids, size and turnover figures, free text assessments,
 * ten user columns and audit stamps. Each value is reached through a virtual property over a
 * protected field, with no validation and no rule linking one field to another. Text setters keep
 * what they are given, and text getters strip trailing white space on the way out, so padding
 * stays in the field. Integer, decimal and date values pass through unchanged in types from the
 * Nullables library, which can also represent a missing value.
 */
using System;
using RALDEMEX.Ulysses5.DataModel;

namespace RALDEMEX.Ulysses5.DataModel
{
    public class Competitor
    {
        
        /// <summary>
        /// The only value that cannot be empty. It reads 0 on a fresh instance until it is
        /// assigned.
        /// </summary>
        protected int m_competitorId;
        
        /// <summary>
        /// Backs CompetitorName. C# does not allow a property named Competitor inside class
        /// Competitor, so the property and the field have different names.
        /// </summary>
        protected string m_competitor;
        
        /// <summary>
        /// Five separate address lines, each trimmed on read. Nothing joins them, and nothing
        /// requires earlier lines to be filled before later ones.
        /// </summary>
        protected string m_address1;
        
        protected string m_address2;
        
        protected string m_address3;
        
        protected string m_address4;
        
        protected string m_address5;
        
        /// <summary>
        /// StateId and RegionId are stored independently. The class does not check that a region
        /// belongs to a state or that either id exists.
        /// </summary>
        protected Nullables.NullableInt32 m_stateId;
        
        protected Nullables.NullableInt32 m_regionId;
        
        /// <summary>
        /// Phone, AltPhone and Fax are free text with no format check. Any spacing or punctuation
        /// is kept except trailing white space.
        /// </summary>
        protected string m_phone;
        
        protected string m_altPhone;
        
        protected string m_fax;
        
        protected Nullables.NullableInt32 m_customerTypeId;
        
        /// <summary>
        /// A text flag rather than a bool, kept beside a separate numeric Status. The two are never
        /// reconciled here.
        /// </summary>
        protected string m_isActive;
        
        protected Nullables.NullableInt16 m_status;
        
        protected string m_hold;
        
        protected string m_shortDescription;
        
        protected string m_longDescription;
        
        protected string m_strengths;
        
        protected string m_weaknesses;
        
        /// <summary>
        /// Nullable, so an unknown head count stays distinct from a count of zero.
        /// </summary>
        protected Nullables.NullableInt32 m_employeeNo;
        
        /// <summary>
        /// Decimal holds the figure exactly in base ten. A missing figure stays empty rather than
        /// becoming 0.
        /// </summary>
        protected Nullables.NullableDecimal m_turnover;
        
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
        
        protected string m_createdBy;
        
        protected Nullables.NullableDateTime m_createdDatetime;
        
        protected string m_amendedBy;
        
        protected Nullables.NullableDateTime m_amendedDatetime;
        
        protected string m_webAddress;
        
        /// <summary>
        /// Fturnover, Rturnover, Dturnover and Cidturnover are stored as given. No member here
        /// derives one of them from another or from Turnover.
        /// </summary>
        protected Nullables.NullableDecimal m_fturnover;
        
        protected Nullables.NullableDecimal m_rturnover;
        
        protected Nullables.NullableDateTime m_dturnover;
        
        protected Nullables.NullableInt32 m_cidturnover;
        
        /// <summary>
        /// Sets nothing, so every string starts as null and CompetitorId as 0.
        /// </summary>
        public Competitor()
        {
        }
        
        public virtual int CompetitorId
        {
            get
            {
                return this.m_competitorId;
            }
            set
            {
                this.m_competitorId = value;
            }
        }
        
        /// <summary>
        /// A value stored as "Name One    " reads as "Name One". The space inside the name stays,
        /// because only the end of the string is trimmed.
        /// </summary>
        public virtual string CompetitorName
        {
            get
            {
                // The null test comes first because TrimEnd on a null reference throws. With it, a
                // null field reads as null, while a field of only spaces or tabs reads as an empty
                // string.
                return this.m_competitor == null ? null : this.m_competitor.TrimEnd(null);
            }
            set
            {
                // Stores the value untrimmed, so a subclass reading m_competitor directly still
                // sees any padding.
                this.m_competitor = value;
            }
        }
        
        public virtual string Address1
        {
            get
            {
                // Trailing tabs and line breaks are removed as well as spaces, because a null trim
                // array means all white space.
                return this.m_address1 == null ? null : this.m_address1.TrimEnd(null);
            }
            set
            {
                this.m_address1 = value;
            }
        }
        
        public virtual string Address2
        {
            get
            {
                return this.m_address2 == null ? null : this.m_address2.TrimEnd(null);
            }
            set
            {
                this.m_address2 = value;
            }
        }
        
        public virtual string Address3
        {
            get
            {
                return this.m_address3 == null ? null : this.m_address3.TrimEnd(null);
            }
            set
            {
                this.m_address3 = value;
            }
        }
        
        public virtual string Address4
        {
            get
            {
                return this.m_address4 == null ? null : this.m_address4.TrimEnd(null);
            }
            set
            {
                this.m_address4 = value;
            }
        }
        
        public virtual string Address5
        {
            get
            {
                return this.m_address5 == null ? null : this.m_address5.TrimEnd(null);
            }
            set
            {
                this.m_address5 = value;
            }
        }
        
        /// <summary>
        /// Returned as stored, with no lookup or range check.
        /// </summary>
        public virtual Nullables.NullableInt32 StateId
        {
            get
            {
                return this.m_stateId;
            }
            set
            {
                this.m_stateId = value;
            }
        }
        
        public virtual Nullables.NullableInt32 RegionId
        {
            get
            {
                return this.m_regionId;
            }
            set
            {
                this.m_regionId = value;
            }
        }
        
        public virtual string Phone
        {
            get
            {
                return this.m_phone == null ? null : this.m_phone.TrimEnd(null);
            }
            set
            {
                this.m_phone = value;
            }
        }
        
        public virtual string AltPhone
        {
            get
            {
                return this.m_altPhone == null ? null : this.m_altPhone.TrimEnd(null);
            }
            set
            {
                this.m_altPhone = value;
            }
        }
        
        public virtual string Fax
        {
            get
            {
                return this.m_fax == null ? null : this.m_fax.TrimEnd(null);
            }
            set
            {
                this.m_fax = value;
            }
        }
        
        public virtual Nullables.NullableInt32 CustomerTypeId
        {
            get
            {
                return this.m_customerTypeId;
            }
            set
            {
                this.m_customerTypeId = value;
            }
        }
        
        public virtual string IsActive
        {
            get
            {
                return this.m_isActive == null ? null : this.m_isActive.TrimEnd(null);
            }
            set
            {
                this.m_isActive = value;
            }
        }
        
        /// <summary>
        /// A nullable 16-bit value passed through unchanged. Like Hold and IsActive, it gets no
        /// interpretation from this class.
        /// </summary>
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
                return this.m_hold == null ? null : this.m_hold.TrimEnd(null);
            }
            set
            {
                this.m_hold = value;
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
        
        /// <summary>
        /// Strengths and Weaknesses are free text in which only trailing white space is removed, so
        /// inner line breaks and spacing survive a round trip.
        /// </summary>
        public virtual string Strengths
        {
            get
            {
                return this.m_strengths == null ? null : this.m_strengths.TrimEnd(null);
            }
            set
            {
                this.m_strengths = value;
            }
        }
        
        public virtual string Weaknesses
        {
            get
            {
                return this.m_weaknesses == null ? null : this.m_weaknesses.TrimEnd(null);
            }
            set
            {
                this.m_weaknesses = value;
            }
        }
        
        public virtual Nullables.NullableInt32 EmployeeNo
        {
            get
            {
                return this.m_employeeNo;
            }
            set
            {
                this.m_employeeNo = value;
            }
        }
        
        /// <summary>
        /// Returned exactly as stored. No scaling, rounding or conversion is applied, and an empty
        /// value stays empty.
        /// </summary>
        public virtual Nullables.NullableDecimal Turnover
        {
            get
            {
                return this.m_turnover;
            }
            set
            {
                this.m_turnover = value;
            }
        }
        
        /// <summary>
        /// User0 to User9 are ten interchangeable text columns with the same trimming getter. The
        /// class gives none of them a meaning.
        /// </summary>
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
        /// The audit pairs are ordinary setters. Nothing stamps the user or time automatically, and
        /// nothing checks that AmendedDatetime is later than CreatedDatetime.
        /// </summary>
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
        
        /// <summary>
        /// Kept as text and never parsed as a URI, so any string is accepted. Only trailing white
        /// space is stripped on read.
        /// </summary>
        public virtual string WebAddress
        {
            get
            {
                return this.m_webAddress == null ? null : this.m_webAddress.TrimEnd(null);
            }
            set
            {
                this.m_webAddress = value;
            }
        }
        
        /// <summary>
        /// Read and written as is, like the other decimal columns. A missing value stays distinct
        /// from zero.
        /// </summary>
        public virtual Nullables.NullableDecimal Fturnover
        {
            get
            {
                return this.m_fturnover;
            }
            set
            {
                this.m_fturnover = value;
            }
        }
        
        public virtual Nullables.NullableDecimal Rturnover
        {
            get
            {
                return this.m_rturnover;
            }
            set
            {
                this.m_rturnover = value;
            }
        }
        
        /// <summary>
        /// A nullable date stored unchanged. No time zone or DateTimeKind conversion happens in
        /// either direction.
        /// </summary>
        public virtual Nullables.NullableDateTime Dturnover
        {
            get
            {
                return this.m_dturnover;
            }
            set
            {
                this.m_dturnover = value;
            }
        }
        
        /// <summary>
        /// Like every property here, it is virtual and reads or writes only its own field, so a
        /// subclass can override it without affecting the other members.
        /// </summary>
        public virtual Nullables.NullableInt32 Cidturnover
        {
            get
            {
                return this.m_cidturnover;
            }
            set
            {
                this.m_cidturnover = value;
            }
        }
    }
}
