/*
 * Holds one record of system-wide settings: licence and organisation text, limits, a euro rate,
 * ten spare Sys texts and three Syslong texts, and a start and end time for each weekday. It also
 * holds prefix and suffix pairs for several number series, three last-used counters, company
 * address and contact texts, tax numbers, a logo image and two rate ids. The class only stores
 * values: nothing here reads the hours, builds a number or advances a counter, so no rule ties the
 * fields together. Text getters trim trailing whitespace on each read; all other getters return
 * the stored value as it is.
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
    /// All members are public and virtual, and no setter validates, so any combination of values
    /// can be stored, including contradictory ones.
    /// </summary>
    public class Param 
    {
        /// <summary>
        /// The integer key is a plain int, so it can never be null and reads 0 until set.
        /// </summary>
        protected int m_paramsId;
        protected string m_licenceNo;
        protected string m_organisation;
        protected string m_defaultRequestType;
        /// <summary>
        /// Unlike the key, these numeric settings use Nullables types, so an unset limit or rate
        /// can be told apart from a zero one.
        /// </summary>
        protected NullableInt32 m_maxDataReturn;
        protected NullableInt32 m_maxUsers;
        protected NullableDouble m_euroRate;
        /// <summary>
        /// Ten spare texts, Sys0 to Sys9, with no meaning given by this class; each gets the same
        /// null-safe trim as the named texts.
        /// </summary>
        protected string m_sys0;
        protected string m_sys1;
        protected string m_sys2;
        protected string m_sys3;
        protected string m_sys4;
        protected string m_sys5;
        protected string m_sys6;
        protected string m_sys7;
        protected string m_sys8;
        protected string m_sys9;
        /// <summary>
        /// Seven Start/End pairs, one per weekday beginning with Sunday. Each half is a full
        /// NullableDateTime, so it carries a date part as well as a time, and nothing checks that a
        /// start falls before its end.
        /// </summary>
        protected NullableDateTime m_sundayStart;
        protected NullableDateTime m_sundayEnd;
        protected NullableDateTime m_mondayStart;
        protected NullableDateTime m_mondayEnd;
        protected NullableDateTime m_tuesdayStart;
        protected NullableDateTime m_tuesdayEnd;
        protected NullableDateTime m_wednesdayStart;
        protected NullableDateTime m_wednesdayEnd;
        protected NullableDateTime m_thursdayStart;
        protected NullableDateTime m_thursdayEnd;
        protected NullableDateTime m_fridayStart;
        protected NullableDateTime m_fridayEnd;
        protected NullableDateTime m_saturdayStart;
        protected NullableDateTime m_saturdayEnd;
        /// <summary>
        /// Prefix and suffix texts come in pairs for the ContractInv, FsrInv, AdhocInv, Po and Sa
        /// series; the counters LastPo, LastInv and LastSaNo sit apart from them and only hold
        /// numbers.
        /// </summary>
        protected string m_contractInvPrefix;
        protected string m_contractInvSuffix;
        protected string m_fsrInvPrefix;
        protected string m_fsrInvSuffix;
        protected NullableInt32 m_lastPo;
        protected NullableInt32 m_lastInv;
        protected string m_syslong1;
        protected string m_syslong2;
        protected string m_syslong3;
        protected NullableInt32 m_serviceLevelId;
        protected string m_coAddress1;
        protected string m_coAddress2;
        protected string m_coAddress3;
        protected string m_coAddress4;
        protected string m_coAddress5;
        protected string m_coPhone;
        protected string m_coFax;
        protected string m_adhocInvSuffix;
        protected string m_adhocInvPrefix;
        protected string m_poPrefix;
        protected string m_poSuffix;
        protected string m_taxNo;
        /// <summary>
        /// The logo is kept as raw bytes, with no image format recorded alongside it.
        /// </summary>
        protected byte[] m_logo;
        protected string m_saPrefix;
        protected string m_saSuffix;
        protected NullableInt32 m_lastSaNo;
        protected string m_twoThirdRule;
        protected string m_vatExemptNo;
        /// <summary>
        /// HighVatRateId and LowVatRateId hold integer ids, not the rate values themselves.
        /// </summary>
        protected NullableInt32 m_highVatRateId;
        protected NullableInt32 m_lowVatRateId;

        /// <summary>
        /// Nothing is defaulted: every text starts null and every Nullables field starts at its
        /// type default, so a new Param has no opening hours and no numbering set.
        /// </summary>
        public Param()
        {}

        public virtual int ParamsId
        {
            get { return m_paramsId; }
            set { m_paramsId = value; }
        }

        /// <summary>
        /// Like every text property below, the getter returns null for a null field and otherwise
        /// the value without trailing whitespace; for example, a licence stored as "AB12  " reads
        /// as "AB12".
        /// </summary>
        public virtual string LicenceNo
        {
            get
            {
                if(null == m_licenceNo) return null;
                else return m_licenceNo.TrimEnd(null);
            }

            // The setter stores the value exactly as given, so reading it back is not a round trip
            // when the value ends in spaces, tabs or line breaks.
            set {  m_licenceNo = value; }
        }

        public virtual string Organisation
        {
            get
            {
                if(null == m_organisation) return null;
                else return m_organisation.TrimEnd(null);
            }

            set {  m_organisation = value; }
        }

        public virtual string DefaultRequestType
        {
            get
            {
                if(null == m_defaultRequestType) return null;
                else return m_defaultRequestType.TrimEnd(null);
            }

            set {  m_defaultRequestType = value; }
        }

        /// <summary>
        /// MaxDataReturn and MaxUsers are passed through without any bounds check; a zero or
        /// negative value is kept as set.
        /// </summary>
        public virtual NullableInt32 MaxDataReturn
        {
            get{ return m_maxDataReturn; }

            set { m_maxDataReturn = value; }
        }

        public virtual NullableInt32 MaxUsers
        {
            get{ return m_maxUsers; }

            set { m_maxUsers = value; }
        }

        /// <summary>
        /// EuroRate is a NullableDouble, so binary floating point applies: a rate such as 0.1 is
        /// held only approximately.
        /// </summary>
        public virtual NullableDouble EuroRate
        {
            get{ return m_euroRate; }

            set { m_euroRate = value; }
        }

        /// <summary>
        /// Sys0 through Sys9 behave identically; the index in the name is their only difference.
        /// </summary>
        public virtual string Sys0
        {
            get
            {
                if(null == m_sys0) return null;
                else return m_sys0.TrimEnd(null);
            }

            set {  m_sys0 = value; }
        }

        public virtual string Sys1
        {
            get
            {
                if(null == m_sys1) return null;
                else return m_sys1.TrimEnd(null);
            }

            set {  m_sys1 = value; }
        }

        public virtual string Sys2
        {
            get
            {
                if(null == m_sys2) return null;
                else return m_sys2.TrimEnd(null);
            }

            set {  m_sys2 = value; }
        }

        public virtual string Sys3
        {
            get
            {
                if(null == m_sys3) return null;
                else return m_sys3.TrimEnd(null);
            }

            set {  m_sys3 = value; }
        }

        public virtual string Sys4
        {
            get
            {
                if(null == m_sys4) return null;
                else return m_sys4.TrimEnd(null);
            }

            set {  m_sys4 = value; }
        }

        public virtual string Sys5
        {
            get
            {
                if(null == m_sys5) return null;
                else return m_sys5.TrimEnd(null);
            }

            set {  m_sys5 = value; }
        }

        public virtual string Sys6
        {
            get
            {
                if(null == m_sys6) return null;
                else return m_sys6.TrimEnd(null);
            }

            set {  m_sys6 = value; }
        }

        public virtual string Sys7
        {
            get
            {
                if(null == m_sys7) return null;
                else return m_sys7.TrimEnd(null);
            }

            set {  m_sys7 = value; }
        }

        public virtual string Sys8
        {
            get
            {
                if(null == m_sys8) return null;
                else return m_sys8.TrimEnd(null);
            }

            set {  m_sys8 = value; }
        }

        public virtual string Sys9
        {
            get
            {
                if(null == m_sys9) return null;
                else return m_sys9.TrimEnd(null);
            }

            set {  m_sys9 = value; }
        }

        /// <summary>
        /// SundayStart opens the weekly sequence, which then runs Monday through Saturday in
        /// property order.
        /// </summary>
        public virtual NullableDateTime SundayStart
        {
            get{ return m_sundayStart; }

            set { m_sundayStart = value; }
        }

        /// <summary>
        /// An end earlier than its start, for example a start at 17:00 and an end at 09:00, is
        /// stored without complaint.
        /// </summary>
        public virtual NullableDateTime SundayEnd
        {
            get{ return m_sundayEnd; }

            set { m_sundayEnd = value; }
        }

        public virtual NullableDateTime MondayStart
        {
            get{ return m_mondayStart; }

            set { m_mondayStart = value; }
        }

        public virtual NullableDateTime MondayEnd
        {
            get{ return m_mondayEnd; }

            set { m_mondayEnd = value; }
        }

        public virtual NullableDateTime TuesdayStart
        {
            get{ return m_tuesdayStart; }

            set { m_tuesdayStart = value; }
        }

        public virtual NullableDateTime TuesdayEnd
        {
            get{ return m_tuesdayEnd; }

            set { m_tuesdayEnd = value; }
        }

        public virtual NullableDateTime WednesdayStart
        {
            get{ return m_wednesdayStart; }

            set { m_wednesdayStart = value; }
        }

        public virtual NullableDateTime WednesdayEnd
        {
            get{ return m_wednesdayEnd; }

            set { m_wednesdayEnd = value; }
        }

        public virtual NullableDateTime ThursdayStart
        {
            get{ return m_thursdayStart; }

            set { m_thursdayStart = value; }
        }

        public virtual NullableDateTime ThursdayEnd
        {
            get{ return m_thursdayEnd; }

            set { m_thursdayEnd = value; }
        }

        public virtual NullableDateTime FridayStart
        {
            get{ return m_fridayStart; }

            set { m_fridayStart = value; }
        }

        public virtual NullableDateTime FridayEnd
        {
            get{ return m_fridayEnd; }

            set { m_fridayEnd = value; }
        }

        public virtual NullableDateTime SaturdayStart
        {
            get{ return m_saturdayStart; }

            set { m_saturdayStart = value; }
        }

        /// <summary>
        /// SaturdayEnd closes the last of the seven pairs. All fourteen day properties return the
        /// stored NullableDateTime directly, with no trimming or conversion.
        /// </summary>
        public virtual NullableDateTime SaturdayEnd
        {
            get{ return m_saturdayEnd; }

            set { m_saturdayEnd = value; }
        }

        /// <summary>
        /// An empty prefix reads as an empty string and a missing one as null, so a caller joining
        /// prefix, number and suffix sees either form for an absent part.
        /// </summary>
        public virtual string ContractInvPrefix
        {
            get
            {
                if(null == m_contractInvPrefix) return null;
                else return m_contractInvPrefix.TrimEnd(null);
            }

            set {  m_contractInvPrefix = value; }
        }

        public virtual string ContractInvSuffix
        {
            get
            {
                if(null == m_contractInvSuffix) return null;
                else return m_contractInvSuffix.TrimEnd(null);
            }

            set {  m_contractInvSuffix = value; }
        }

        /// <summary>
        /// Trailing spaces on a prefix are dropped on read, so a stored "INV-  " yields "INV-" and
        /// joins directly to a following number.
        /// </summary>
        public virtual string FsrInvPrefix
        {
            get
            {
                if(null == m_fsrInvPrefix) return null;
                else return m_fsrInvPrefix.TrimEnd(null);
            }

            set {  m_fsrInvPrefix = value; }
        }

        public virtual string FsrInvSuffix
        {
            get
            {
                if(null == m_fsrInvSuffix) return null;
                else return m_fsrInvSuffix.TrimEnd(null);
            }

            set {  m_fsrInvSuffix = value; }
        }

        /// <summary>
        /// LastPo is only stored here; reading it does not advance it, and no increment happens in
        /// this class.
        /// </summary>
        public virtual NullableInt32 LastPo
        {
            get{ return m_lastPo; }

            set { m_lastPo = value; }
        }

        /// <summary>
        /// LastInv is a single counter, while separate prefix and suffix pairs exist for three
        /// invoice kinds.
        /// </summary>
        public virtual NullableInt32 LastInv
        {
            get{ return m_lastInv; }

            set { m_lastInv = value; }
        }

        /// <summary>
        /// Syslong1 to Syslong3 are further spare texts, trimmed on read like Sys0 to Sys9.
        /// </summary>
        public virtual string Syslong1
        {
            get
            {
                if(null == m_syslong1) return null;
                else return m_syslong1.TrimEnd(null);
            }

            set {  m_syslong1 = value; }
        }

        public virtual string Syslong2
        {
            get
            {
                if(null == m_syslong2) return null;
                else return m_syslong2.TrimEnd(null);
            }

            set {  m_syslong2 = value; }
        }

        public virtual string Syslong3
        {
            get
            {
                if(null == m_syslong3) return null;
                else return m_syslong3.TrimEnd(null);
            }

            set {  m_syslong3 = value; }
        }

        /// <summary>
        /// ServiceLevelId holds an integer id, or null when unset.
        /// </summary>
        public virtual NullableInt32 ServiceLevelId
        {
            get{ return m_serviceLevelId; }

            set { m_serviceLevelId = value; }
        }

        /// <summary>
        /// CoAddress1 to CoAddress5 are five separate lines; a blank line reads back as an empty
        /// string, not null.
        /// </summary>
        public virtual string CoAddress1
        {
            get
            {
                if(null == m_coAddress1) return null;
                else return m_coAddress1.TrimEnd(null);
            }

            set {  m_coAddress1 = value; }
        }

        public virtual string CoAddress2
        {
            get
            {
                if(null == m_coAddress2) return null;
                else return m_coAddress2.TrimEnd(null);
            }

            set {  m_coAddress2 = value; }
        }

        public virtual string CoAddress3
        {
            get
            {
                if(null == m_coAddress3) return null;
                else return m_coAddress3.TrimEnd(null);
            }

            set {  m_coAddress3 = value; }
        }

        public virtual string CoAddress4
        {
            get
            {
                if(null == m_coAddress4) return null;
                else return m_coAddress4.TrimEnd(null);
            }

            set {  m_coAddress4 = value; }
        }

        public virtual string CoAddress5
        {
            get
            {
                if(null == m_coAddress5) return null;
                else return m_coAddress5.TrimEnd(null);
            }

            set {  m_coAddress5 = value; }
        }

        /// <summary>
        /// CoPhone and CoFax are free text with no format check; trailing whitespace is removed on
        /// read only.
        /// </summary>
        public virtual string CoPhone
        {
            get
            {
                if(null == m_coPhone) return null;
                else return m_coPhone.TrimEnd(null);
            }

            set {  m_coPhone = value; }
        }

        public virtual string CoFax
        {
            get
            {
                if(null == m_coFax) return null;
                else return m_coFax.TrimEnd(null);
            }

            set {  m_coFax = value; }
        }

        /// <summary>
        /// AdhocInvSuffix is declared before AdhocInvPrefix, unlike the other pairs; the order has
        /// no effect on behaviour.
        /// </summary>
        public virtual string AdhocInvSuffix
        {
            get
            {
                if(null == m_adhocInvSuffix) return null;
                else return m_adhocInvSuffix.TrimEnd(null);
            }

            set {  m_adhocInvSuffix = value; }
        }

        public virtual string AdhocInvPrefix
        {
            get
            {
                if(null == m_adhocInvPrefix) return null;
                else return m_adhocInvPrefix.TrimEnd(null);
            }

            set {  m_adhocInvPrefix = value; }
        }

        public virtual string PoPrefix
        {
            get
            {
                if(null == m_poPrefix) return null;
                else return m_poPrefix.TrimEnd(null);
            }

            set {  m_poPrefix = value; }
        }

        public virtual string PoSuffix
        {
            get
            {
                if(null == m_poSuffix) return null;
                else return m_poSuffix.TrimEnd(null);
            }

            set {  m_poSuffix = value; }
        }

        /// <summary>
        /// TaxNo and VatExemptNo are separate texts, and nothing links one to the other.
        /// </summary>
        public virtual string TaxNo
        {
            get
            {
                if(null == m_taxNo) return null;
                else return m_taxNo.TrimEnd(null);
            }

            set {  m_taxNo = value; }
        }

        /// <summary>
        /// Logo returns the stored array itself, so changing bytes in the returned array changes
        /// this settings object, and a caller that sets an array keeps sharing it.
        /// </summary>
        public virtual byte[] Logo
        {
            get{ return m_logo; }

            set { m_logo = value; }
        }

        public virtual string SaPrefix
        {
            get
            {
                if(null == m_saPrefix) return null;
                else return m_saPrefix.TrimEnd(null);
            }

            set {  m_saPrefix = value; }
        }

        public virtual string SaSuffix
        {
            get
            {
                if(null == m_saSuffix) return null;
                else return m_saSuffix.TrimEnd(null);
            }

            set {  m_saSuffix = value; }
        }

        /// <summary>
        /// LastSaNo pairs by name with SaPrefix and SaSuffix, but nothing in this class ties them
        /// together.
        /// </summary>
        public virtual NullableInt32 LastSaNo
        {
            get{ return m_lastSaNo; }

            set { m_lastSaNo = value; }
        }

        /// <summary>
        /// TwoThirdRule is held as text, not a bool, so any string can be stored in it.
        /// </summary>
        public virtual string TwoThirdRule
        {
            get
            {
                if(null == m_twoThirdRule) return null;
                else return m_twoThirdRule.TrimEnd(null);
            }

            set {  m_twoThirdRule = value; }
        }

        public virtual string VatExemptNo
        {
            get
            {
                if(null == m_vatExemptNo) return null;
                else return m_vatExemptNo.TrimEnd(null);
            }

            set {  m_vatExemptNo = value; }
        }

        /// <summary>
        /// Either rate id can be null on its own, and nothing requires the two to differ.
        /// </summary>
        public virtual NullableInt32 HighVatRateId
        {
            get{ return m_highVatRateId; }

            set { m_highVatRateId = value; }
        }

        public virtual NullableInt32 LowVatRateId
        {
            get{ return m_lowVatRateId; }

            set { m_lowVatRateId = value; }
        }

  
    }
}
