/*
 * Holds one site record as a plain set of properties: each public property reads and writes one
 * protected field, with no validation, no rules linking fields and no required order of calls.
 * String properties return the stored text with trailing whitespace removed on every read, while
 * setters keep exactly what was passed, so the field itself may still hold padding. Numbers, dates
 * and status use the Nullables wrapper types so each can be empty; only the Int32 identifier
 * cannot. All properties are virtual, so a subclass can replace any getter or setter, and because
 * the fields are protected a subclass also sees the untrimmed text.
 */
using System;
using Nullables;
using RALDEMEX.Core;

namespace RALDEMEX.Ulysses5.DataModel
{
    /// <summary>
    /// No constructor is declared, so a new instance starts with every string and array field null,
    /// every Nullables field at its default and FacilityId at zero.
    /// </summary>
    public class Facility
    {
        /// <summary>
        /// The only field that cannot be empty; it reads as 0 until set, so this class alone cannot
        /// tell an unassigned identifier from a real zero.
        /// </summary>
        protected Int32 m_facilityId;
        /// <summary>
        /// Backs FacilityName, so code that reaches the field directly must use this name rather
        /// than the property's.
        /// </summary>
        protected String m_facility;
        protected String m_address1;
        protected String m_address2;
        protected String m_address3;
        protected String m_address4;
        protected String m_address5;
        protected String m_phone;
        protected String m_fax;
        protected String m_webAddress;
        /// <summary>
        /// Reference identifiers held as nullable integers; the class never checks that they point
        /// at anything or agree with one another.
        /// </summary>
        protected NullableInt32 m_calendarId;
        protected NullableInt32 m_regionId;
        protected NullableInt32 m_facilityTypeId;
        /// <summary>
        /// The text value and the nullable identifier beside it are stored separately, and setting
        /// one never updates the other.
        /// </summary>
        protected String m_managerStaff;
        protected NullableInt32 m_managerStaffId;
        protected String m_shortDescription;
        protected String m_longDescription;
        /// <summary>
        /// Raw image bytes kept as the array that was assigned, with no size limit or format check.
        /// </summary>
        protected Byte[] m_picture;
        /// <summary>
        /// Ten free-text slots, m_user0 to m_user9, each stored and trimmed on its own in the same
        /// way as the other strings.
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
        /// <summary>
        /// A nullable 16-bit value with no range enforced here; any short or an empty value is
        /// accepted.
        /// </summary>
        protected NullableInt16 m_status;
        protected String m_hold;
        protected String m_ftype;
        protected String m_createdBy;
        /// <summary>
        /// Audit dates are plain fields; nothing in this class fills them in when the record is
        /// created or changed.
        /// </summary>
        protected NullableDateTime m_createdDatetime;
        protected String m_amendedBy;
        protected NullableDateTime m_amendedDatetime;
        /// <summary>
        /// Insurer contact details, all text and all trimmed on read like the other strings.
        /// </summary>
        protected String m_insuranceCompany;
        protected String m_insuranceContact;
        protected String m_insurancePhone;
        protected String m_insuranceFax;
        protected String m_insuranceEmail;
        protected NullableDateTime m_insuranceInspectionDate;
        protected String m_publicLiabilityPolicy;
        /// <summary>
        /// Cover amounts are nullable decimals with no sign or range check, so a negative or empty
        /// value is stored as given.
        /// </summary>
        protected NullableDecimal m_publicValue;
        protected NullableDateTime m_publicRenewalDate;
        protected String m_employersLibilityPolicy;
        protected NullableDecimal m_employersValue;
        protected NullableDateTime m_employersRenewalDate;
        protected String m_professionalIndemnity;
        protected NullableDecimal m_professionalValue;
        protected NullableDateTime m_professionalRenewalDate;
        /// <summary>
        /// Authority names alternate with the m_laPhone1 to m_laPhone5 fields in declaration order;
        /// the code itself does not link them.
        /// </summary>
        protected String m_localAuthority;
        protected String m_laPhone1;
        protected String m_waterSewageAuthority;
        protected String m_laPhone2;
        protected String m_localPolice;
        protected String m_laPhone3;
        protected String m_electricityAuthority;
        protected String m_laPhone4;
        protected String m_gasAuthority;
        protected String m_laPhone5;
        protected NullableInt32 m_stateId;
        /// <summary>
        /// Twelve fields in three groups, formed with the prefixes f, r, d and cid around
        /// publicValue, employersValue and professionalValue: two decimals, a date and an integer
        /// in each group. The code keeps them separate from PublicValue, EmployersValue and
        /// ProfessionalValue.
        /// </summary>
        protected NullableDecimal m_fpublicValue;
        protected NullableDecimal m_rpublicValue;
        protected NullableDateTime m_dpublicValue;
        protected NullableInt32 m_cidpublicValue;
        protected NullableDecimal m_femployersValue;
        protected NullableDecimal m_remployersValue;
        protected NullableDateTime m_demployersValue;
        protected NullableInt32 m_cidemployersValue;
        protected NullableDecimal m_fprofessionalValue;
        protected NullableDecimal m_rprofessionalValue;
        protected NullableDateTime m_dprofessionalValue;
        protected NullableInt32 m_cidprofessionalValue;
        protected NullableInt32 m_serviceLevelId;

        /// <summary>
        /// A plain Int32 pass-through with no check, so zero or negative values are accepted.
        /// </summary>
        public virtual Int32 FacilityId
        {
            get {return this.m_facilityId;}
            set {this.m_facilityId = value;}
        }

        /// <summary>
        /// The getter trims only the end: TrimEnd with an empty array removes trailing whitespace
        /// characters, so "  Main Hall \t" reads back as "  Main Hall". Text that is all whitespace
        /// reads back as an empty string, and a null field stays null.
        /// </summary>
        public virtual String FacilityName
        {
            get {return null == m_facility ? null : m_facility.TrimEnd( new Char[0] );}
            set {this.m_facility = value;}
        }

        /// <summary>
        /// The five address lines are independent; nothing joins them, and a blank line in the
        /// middle is kept as stored.
        /// </summary>
        public virtual String Address1
        {
            get {return null == m_address1 ? null : m_address1.TrimEnd( new Char[0] );}
            set {this.m_address1 = value;}
        }

        public virtual String Address2
        {
            get {return null == m_address2 ? null : m_address2.TrimEnd( new Char[0] );}
            set {this.m_address2 = value;}
        }

        public virtual String Address3
        {
            get {return null == m_address3 ? null : m_address3.TrimEnd( new Char[0] );}
            set {this.m_address3 = value;}
        }

        public virtual String Address4
        {
            get {return null == m_address4 ? null : m_address4.TrimEnd( new Char[0] );}
            set {this.m_address4 = value;}
        }

        public virtual String Address5
        {
            // Each read trims again and returns a new string, so comparing the field with the
            // property can differ whenever padding was stored.
            get {return null == m_address5 ? null : m_address5.TrimEnd( new Char[0] );}
            set {this.m_address5 = value;}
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

        public virtual String WebAddress
        {
            get {return null == m_webAddress ? null : m_webAddress.TrimEnd( new Char[0] );}
            set {this.m_webAddress = value;}
        }

        /// <summary>
        /// Nullable getters return the stored wrapper unchanged, so an empty value stays empty
        /// rather than becoming zero.
        /// </summary>
        public virtual NullableInt32 CalendarId
        {
            get {return this.m_calendarId;}
            set {this.m_calendarId = value;}
        }

        public virtual NullableInt32 RegionId
        {
            get {return this.m_regionId;}
            set {this.m_regionId = value;}
        }

        public virtual NullableInt32 FacilityTypeId
        {
            get {return this.m_facilityTypeId;}
            set {this.m_facilityTypeId = value;}
        }

        /// <summary>
        /// Setting ManagerStaff does not change ManagerStaffId, and the reverse is also true; a
        /// caller must keep the two in step.
        /// </summary>
        public virtual String ManagerStaff
        {
            get {return null == m_managerStaff ? null : m_managerStaff.TrimEnd( new Char[0] );}
            set {this.m_managerStaff = value;}
        }

        public virtual NullableInt32 ManagerStaffId
        {
            get {return this.m_managerStaffId;}
            set {this.m_managerStaffId = value;}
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
        /// The getter returns the same array reference held in the field, so changing bytes through
        /// the returned array changes this record too.
        /// </summary>
        public virtual Byte[] Picture
        {
            get {return this.m_picture;}
            set {this.m_picture = value;}
        }

        /// <summary>
        /// User0 to User9 all follow the trim-on-read rule and accept null.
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
        /// Status is returned as stored; no list of allowed values is enforced here.
        /// </summary>
        public virtual NullableInt16 Status
        {
            get {return this.m_status;}
            set {this.m_status = value;}
        }

        /// <summary>
        /// Hold and Ftype are free text; the class gives them no meaning beyond storing and
        /// trimming.
        /// </summary>
        public virtual String Hold
        {
            get {return null == m_hold ? null : m_hold.TrimEnd( new Char[0] );}
            set {this.m_hold = value;}
        }

        public virtual String Ftype
        {
            get {return null == m_ftype ? null : m_ftype.TrimEnd( new Char[0] );}
            set {this.m_ftype = value;}
        }

        /// <summary>
        /// CreatedBy and CreatedDatetime are set only by the caller; this class never stamps them
        /// itself.
        /// </summary>
        public virtual String CreatedBy
        {
            get {return null == m_createdBy ? null : m_createdBy.TrimEnd( new Char[0] );}
            set {this.m_createdBy = value;}
        }

        public virtual NullableDateTime CreatedDatetime
        {
            get {return this.m_createdDatetime;}
            set {this.m_createdDatetime = value;}
        }

        public virtual String AmendedBy
        {
            get {return null == m_amendedBy ? null : m_amendedBy.TrimEnd( new Char[0] );}
            set {this.m_amendedBy = value;}
        }

        /// <summary>
        /// AmendedDatetime is not updated when other properties change, so it reflects only what a
        /// caller assigned.
        /// </summary>
        public virtual NullableDateTime AmendedDatetime
        {
            get {return this.m_amendedDatetime;}
            set {this.m_amendedDatetime = value;}
        }

        public virtual String InsuranceCompany
        {
            get {return null == m_insuranceCompany ? null : m_insuranceCompany.TrimEnd( new Char[0] );}
            set {this.m_insuranceCompany = value;}
        }

        public virtual String InsuranceContact
        {
            get {return null == m_insuranceContact ? null : m_insuranceContact.TrimEnd( new Char[0] );}
            set {this.m_insuranceContact = value;}
        }

        public virtual String InsurancePhone
        {
            get {return null == m_insurancePhone ? null : m_insurancePhone.TrimEnd( new Char[0] );}
            set {this.m_insurancePhone = value;}
        }

        public virtual String InsuranceFax
        {
            get {return null == m_insuranceFax ? null : m_insuranceFax.TrimEnd( new Char[0] );}
            set {this.m_insuranceFax = value;}
        }

        public virtual String InsuranceEmail
        {
            get {return null == m_insuranceEmail ? null : m_insuranceEmail.TrimEnd( new Char[0] );}
            set {this.m_insuranceEmail = value;}
        }

        /// <summary>
        /// A nullable date; an empty value means no date has been set, because no default is
        /// supplied.
        /// </summary>
        public virtual NullableDateTime InsuranceInspectionDate
        {
            get {return this.m_insuranceInspectionDate;}
            set {this.m_insuranceInspectionDate = value;}
        }

        public virtual String PublicLiabilityPolicy
        {
            get {return null == m_publicLiabilityPolicy ? null : m_publicLiabilityPolicy.TrimEnd( new Char[0] );}
            set {this.m_publicLiabilityPolicy = value;}
        }

        /// <summary>
        /// A public cover amount with no rounding or scale applied, so the decimal reads back
        /// exactly as assigned.
        /// </summary>
        public virtual NullableDecimal PublicValue
        {
            get {return this.m_publicValue;}
            set {this.m_publicValue = value;}
        }

        /// <summary>
        /// The renewal date is not checked against InsuranceInspectionDate or any other date.
        /// </summary>
        public virtual NullableDateTime PublicRenewalDate
        {
            get {return this.m_publicRenewalDate;}
            set {this.m_publicRenewalDate = value;}
        }

        /// <summary>
        /// The getter trims the policy text; the related EmployersValue and EmployersRenewalDate
        /// are stored on their own.
        /// </summary>
        public virtual String EmployersLibilityPolicy
        {
            get {return null == m_employersLibilityPolicy ? null : m_employersLibilityPolicy.TrimEnd( new Char[0] );}
            set {this.m_employersLibilityPolicy = value;}
        }

        public virtual NullableDecimal EmployersValue
        {
            get {return this.m_employersValue;}
            set {this.m_employersValue = value;}
        }

        public virtual NullableDateTime EmployersRenewalDate
        {
            get {return this.m_employersRenewalDate;}
            set {this.m_employersRenewalDate = value;}
        }

        public virtual String ProfessionalIndemnity
        {
            get {return null == m_professionalIndemnity ? null : m_professionalIndemnity.TrimEnd( new Char[0] );}
            set {this.m_professionalIndemnity = value;}
        }

        /// <summary>
        /// Same pass-through as the other cover amounts: no bounds, and an empty value stays empty.
        /// </summary>
        public virtual NullableDecimal ProfessionalValue
        {
            get {return this.m_professionalValue;}
            set {this.m_professionalValue = value;}
        }

        public virtual NullableDateTime ProfessionalRenewalDate
        {
            get {return this.m_professionalRenewalDate;}
            set {this.m_professionalRenewalDate = value;}
        }

        /// <summary>
        /// Authority and police names are trimmed on read like every other string in this class.
        /// </summary>
        public virtual String LocalAuthority
        {
            get {return null == m_localAuthority ? null : m_localAuthority.TrimEnd( new Char[0] );}
            set {this.m_localAuthority = value;}
        }

        /// <summary>
        /// LaPhone1 to LaPhone5 are plain trimmed text with no phone number format check.
        /// </summary>
        public virtual String LaPhone1
        {
            get {return null == m_laPhone1 ? null : m_laPhone1.TrimEnd( new Char[0] );}
            set {this.m_laPhone1 = value;}
        }

        public virtual String WaterSewageAuthority
        {
            get {return null == m_waterSewageAuthority ? null : m_waterSewageAuthority.TrimEnd( new Char[0] );}
            set {this.m_waterSewageAuthority = value;}
        }

        public virtual String LaPhone2
        {
            get {return null == m_laPhone2 ? null : m_laPhone2.TrimEnd( new Char[0] );}
            set {this.m_laPhone2 = value;}
        }

        public virtual String LocalPolice
        {
            get {return null == m_localPolice ? null : m_localPolice.TrimEnd( new Char[0] );}
            set {this.m_localPolice = value;}
        }

        public virtual String LaPhone3
        {
            get {return null == m_laPhone3 ? null : m_laPhone3.TrimEnd( new Char[0] );}
            set {this.m_laPhone3 = value;}
        }

        public virtual String ElectricityAuthority
        {
            get {return null == m_electricityAuthority ? null : m_electricityAuthority.TrimEnd( new Char[0] );}
            set {this.m_electricityAuthority = value;}
        }

        public virtual String LaPhone4
        {
            get {return null == m_laPhone4 ? null : m_laPhone4.TrimEnd( new Char[0] );}
            set {this.m_laPhone4 = value;}
        }

        public virtual String GasAuthority
        {
            get {return null == m_gasAuthority ? null : m_gasAuthority.TrimEnd( new Char[0] );}
            set {this.m_gasAuthority = value;}
        }

        public virtual String LaPhone5
        {
            get {return null == m_laPhone5 ? null : m_laPhone5.TrimEnd( new Char[0] );}
            set {this.m_laPhone5 = value;}
        }

        /// <summary>
        /// A nullable identifier stored without any lookup or check.
        /// </summary>
        public virtual NullableInt32 StateId
        {
            get {return this.m_stateId;}
            set {this.m_stateId = value;}
        }

        /// <summary>
        /// The f, r, d and cid properties for each group are simple pass-throughs; none is computed
        /// from the others or from the main cover values.
        /// </summary>
        public virtual NullableDecimal FpublicValue
        {
            get {return this.m_fpublicValue;}
            set {this.m_fpublicValue = value;}
        }

        public virtual NullableDecimal RpublicValue
        {
            get {return this.m_rpublicValue;}
            set {this.m_rpublicValue = value;}
        }

        public virtual NullableDateTime DpublicValue
        {
            get {return this.m_dpublicValue;}
            set {this.m_dpublicValue = value;}
        }

        /// <summary>
        /// A nullable integer read back exactly as stored.
        /// </summary>
        public virtual NullableInt32 CidpublicValue
        {
            get {return this.m_cidpublicValue;}
            set {this.m_cidpublicValue = value;}
        }

        public virtual NullableDecimal FemployersValue
        {
            get {return this.m_femployersValue;}
            set {this.m_femployersValue = value;}
        }

        public virtual NullableDecimal RemployersValue
        {
            get {return this.m_remployersValue;}
            set {this.m_remployersValue = value;}
        }

        public virtual NullableDateTime DemployersValue
        {
            get {return this.m_demployersValue;}
            set {this.m_demployersValue = value;}
        }

        public virtual NullableInt32 CidemployersValue
        {
            get {return this.m_cidemployersValue;}
            set {this.m_cidemployersValue = value;}
        }

        /// <summary>
        /// The professional group follows the same pattern as the public and employers groups
        /// above.
        /// </summary>
        public virtual NullableDecimal FprofessionalValue
        {
            get {return this.m_fprofessionalValue;}
            set {this.m_fprofessionalValue = value;}
        }

        public virtual NullableDecimal RprofessionalValue
        {
            get {return this.m_rprofessionalValue;}
            set {this.m_rprofessionalValue = value;}
        }

        public virtual NullableDateTime DprofessionalValue
        {
            get {return this.m_dprofessionalValue;}
            set {this.m_dprofessionalValue = value;}
        }

        public virtual NullableInt32 CidprofessionalValue
        {
            get {return this.m_cidprofessionalValue;}
            set {this.m_cidprofessionalValue = value;}
        }

        /// <summary>
        /// A nullable identifier stored as given, with no default level.
        /// </summary>
        public virtual NullableInt32 ServiceLevelId
        {
            get {return this.m_serviceLevelId;}
            set {this.m_serviceLevelId = value;}
        }

    }
}
