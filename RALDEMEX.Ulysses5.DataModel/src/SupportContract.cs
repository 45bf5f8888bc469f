/*
 * Holds one support contract record as a property bag with no behaviour beyond storage. It covers
 * identity, numbering, dates, money values, purchase order data, ten free user text slots, audit
 * stamps, status and hold, response hours for five priority levels, and a start and end value for
 * each weekday. Every property is virtual and maps one to one onto a protected field, so
 * subclasses can reach the fields directly. String getters strip trailing whitespace, while value
 * properties use the Nullables types, so an absent date, amount or key is carried as null rather
 * than a sentinel. No property validates or depends on another, so setters can be called in any
 * order.
 */
using System;
using Nullables;

namespace RALDEMEX.Ulysses5.DataModel
{
	/// <summary>
	/// Object representation of SupportContract
	/// </summary>
	public class SupportContract
	{
		#region MemberVariables
		/// <summary>
		/// Key of the contract; a plain int, so a new object reads 0 until a value is assigned.
		/// </summary>
		protected int m_supportContractId;
		/// <summary>
		/// Backs SupportContractName, not a property with the field's own name; the getter trims it
		/// while the field keeps exactly what was set.
		/// </summary>
		protected string m_supportContract;
		protected string m_contractNo;
		/// <summary>
		/// Start and expiry are independent nullable dates; nothing in this class keeps StartDate
		/// before ExpiryDate.
		/// </summary>
		protected NullableDateTime m_startDate;
		protected NullableDateTime m_expiryDate;
		/// <summary>
		/// Nullable amount, so a contract with no value set is distinct from one worth 0.
		/// </summary>
		protected NullableDecimal m_contractValue;
		protected string m_invoiceCycle;
		/// <summary>
		/// Last invoice and last payment dates are stored as given and are not derived from
		/// InvoiceCycle.
		/// </summary>
		protected NullableDateTime m_lastInvoiced;
		protected NullableDateTime m_lastPayment;
		protected string m_poNo;
		protected string m_shortDescription;
		protected string m_longDescription;
		/// <summary>
		/// Ten free text slots, User0 to User9, each exposed through the same trimming getter as
		/// the named text fields.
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
		/// <summary>
		/// Audit fields for who created and last amended the record and when; the class never fills
		/// them itself, so they stay null unless a caller sets them.
		/// </summary>
		protected string m_createdBy;
		protected string m_amendedBy;
		protected NullableDateTime m_createdDatetime;
		protected NullableDateTime m_amendedDatetime;
		/// <summary>
		/// Status is a nullable 16-bit value and Hold is a string; their meanings are not encoded
		/// here, and the same pair appears on the other record classes.
		/// </summary>
		protected NullableInt16 m_status;
		protected string m_hold;
		/// <summary>
		/// Link keys held as nullable ints, so a missing link reads as null rather than 0.
		/// </summary>
		protected NullableInt32 m_taxId;
		protected NullableInt32 m_staffId;
		protected NullableInt32 m_contractorId;
		protected NullableDateTime m_reviewDate;
		protected NullableDateTime m_poNoExpiryDate;
		/// <summary>
		/// FcontractValue, RcontractValue, DcontractValue and CidcontractValue are stored as given;
		/// this class does no arithmetic between them and ContractValue.
		/// </summary>
		protected NullableDecimal m_fcontractValue;
		protected NullableDecimal m_rcontractValue;
		protected NullableDateTime m_dcontractValue;
		protected NullableInt32 m_cidcontractValue;
		/// <summary>
		/// One nullable decimal per priority level from Low to Critical; each is independent, so
		/// nothing requires Critical to be shorter than Low.
		/// </summary>
		protected NullableDecimal m_responseHoursLow;
		protected NullableDecimal m_responseHoursMedium;
		protected NullableDecimal m_responseHoursHigh;
		protected NullableDecimal m_responseHoursUrgent;
		protected NullableDecimal m_responseHoursCritical;
		/// <summary>
		/// Start and end values for each weekday as nullable decimals; a null pair carries no value
		/// for that day, and the setters accept an end below its start.
		/// </summary>
		protected NullableDecimal m_mondayStart;
		protected NullableDecimal m_mondayEnd;
		protected NullableDecimal m_tuesdayStart;
		protected NullableDecimal m_tuesdayEnd;
		protected NullableDecimal m_wednesdayStart;
		protected NullableDecimal m_wednesdayEnd;
		protected NullableDecimal m_thursdayStart;
		protected NullableDecimal m_thursdayEnd;
		protected NullableDecimal m_fridayStart;
		protected NullableDecimal m_fridayEnd;
		protected NullableDecimal m_saturdayStart;
		protected NullableDecimal m_saturdayEnd;
		protected NullableDecimal m_sundayStart;
		protected NullableDecimal m_sundayEnd;
		/// <summary>
		/// Two flags kept as strings and trimmed on read like the other text fields.
		/// </summary>
		protected string m_includeNonMaintDays;
		protected string m_useFacilityCalendar;
		#endregion
		#region MemberProperties
		/// <summary>
		/// Every property is virtual, so a subclass can override how a value is read or stored.
		/// </summary>
		public virtual int SupportContractId { get { return m_supportContractId; } set { m_supportContractId = value; } }
		/// <summary>
		/// Returns null when the field is null, otherwise the text with trailing whitespace
		/// removed, so a stored "Gold   " reads back as "Gold"; the setter stores the raw value
		/// untouched.
		/// </summary>
		public virtual string SupportContractName { get { return m_supportContract == null ? null : m_supportContract.TrimEnd(); } set { m_supportContract = value; } }
		public virtual string ContractNo { get { return m_contractNo == null ? null : m_contractNo.TrimEnd(); } set { m_contractNo = value; } }
		public virtual NullableDateTime StartDate { get { return m_startDate; } set { m_startDate = value; } }
		public virtual NullableDateTime ExpiryDate { get { return m_expiryDate; } set { m_expiryDate = value; } }
		public virtual NullableDecimal ContractValue { get { return m_contractValue; } set { m_contractValue = value; } }
		public virtual string InvoiceCycle { get { return m_invoiceCycle == null ? null : m_invoiceCycle.TrimEnd(); } set { m_invoiceCycle = value; } }
		public virtual NullableDateTime LastInvoiced { get { return m_lastInvoiced; } set { m_lastInvoiced = value; } }
		public virtual NullableDateTime LastPayment { get { return m_lastPayment; } set { m_lastPayment = value; } }
		public virtual string PoNo { get { return m_poNo == null ? null : m_poNo.TrimEnd(); } set { m_poNo = value; } }
		public virtual string ShortDescription { get { return m_shortDescription == null ? null : m_shortDescription.TrimEnd(); } set { m_shortDescription = value; } }
		public virtual string LongDescription { get { return m_longDescription == null ? null : m_longDescription.TrimEnd(); } set { m_longDescription = value; } }
		/// <summary>
		/// Same trimming pattern as the named text fields: a value set as "abc  " reads back as
		/// "abc" while the field still holds the spaces.
		/// </summary>
		public virtual string User0 { get { return m_user0 == null ? null : m_user0.TrimEnd(); } set { m_user0 = value; } }
		public virtual string User1 { get { return m_user1 == null ? null : m_user1.TrimEnd(); } set { m_user1 = value; } }
		public virtual string User2 { get { return m_user2 == null ? null : m_user2.TrimEnd(); } set { m_user2 = value; } }
		public virtual string User3 { get { return m_user3 == null ? null : m_user3.TrimEnd(); } set { m_user3 = value; } }
		public virtual string User4 { get { return m_user4 == null ? null : m_user4.TrimEnd(); } set { m_user4 = value; } }
		public virtual string User5 { get { return m_user5 == null ? null : m_user5.TrimEnd(); } set { m_user5 = value; } }
		public virtual string User6 { get { return m_user6 == null ? null : m_user6.TrimEnd(); } set { m_user6 = value; } }
		public virtual string User7 { get { return m_user7 == null ? null : m_user7.TrimEnd(); } set { m_user7 = value; } }
		public virtual string User8 { get { return m_user8 == null ? null : m_user8.TrimEnd(); } set { m_user8 = value; } }
		public virtual string User9 { get { return m_user9 == null ? null : m_user9.TrimEnd(); } set { m_user9 = value; } }
		public virtual string CreatedBy { get { return m_createdBy == null ? null : m_createdBy.TrimEnd(); } set { m_createdBy = value; } }
		public virtual string AmendedBy { get { return m_amendedBy == null ? null : m_amendedBy.TrimEnd(); } set { m_amendedBy = value; } }
		public virtual NullableDateTime CreatedDatetime { get { return m_createdDatetime; } set { m_createdDatetime = value; } }
		public virtual NullableDateTime AmendedDatetime { get { return m_amendedDatetime; } set { m_amendedDatetime = value; } }
		/// <summary>
		/// Returned exactly as stored; value-type properties never trim or convert.
		/// </summary>
		public virtual NullableInt16 Status { get { return m_status; } set { m_status = value; } }
		public virtual string Hold { get { return m_hold == null ? null : m_hold.TrimEnd(); } set { m_hold = value; } }
		public virtual NullableInt32 TaxId { get { return m_taxId; } set { m_taxId = value; } }
		public virtual NullableInt32 StaffId { get { return m_staffId; } set { m_staffId = value; } }
		public virtual NullableInt32 ContractorId { get { return m_contractorId; } set { m_contractorId = value; } }
		public virtual NullableDateTime ReviewDate { get { return m_reviewDate; } set { m_reviewDate = value; } }
		public virtual NullableDateTime PoNoExpiryDate { get { return m_poNoExpiryDate; } set { m_poNoExpiryDate = value; } }
		public virtual NullableDecimal FcontractValue { get { return m_fcontractValue; } set { m_fcontractValue = value; } }
		public virtual NullableDecimal RcontractValue { get { return m_rcontractValue; } set { m_rcontractValue = value; } }
		public virtual NullableDateTime DcontractValue { get { return m_dcontractValue; } set { m_dcontractValue = value; } }
		public virtual NullableInt32 CidcontractValue { get { return m_cidcontractValue; } set { m_cidcontractValue = value; } }
		public virtual NullableDecimal ResponseHoursLow { get { return m_responseHoursLow; } set { m_responseHoursLow = value; } }
		public virtual NullableDecimal ResponseHoursMedium { get { return m_responseHoursMedium; } set { m_responseHoursMedium = value; } }
		public virtual NullableDecimal ResponseHoursHigh { get { return m_responseHoursHigh; } set { m_responseHoursHigh = value; } }
		public virtual NullableDecimal ResponseHoursUrgent { get { return m_responseHoursUrgent; } set { m_responseHoursUrgent = value; } }
		public virtual NullableDecimal ResponseHoursCritical { get { return m_responseHoursCritical; } set { m_responseHoursCritical = value; } }
		public virtual NullableDecimal MondayStart { get { return m_mondayStart; } set { m_mondayStart = value; } }
		public virtual NullableDecimal MondayEnd { get { return m_mondayEnd; } set { m_mondayEnd = value; } }
		public virtual NullableDecimal TuesdayStart { get { return m_tuesdayStart; } set { m_tuesdayStart = value; } }
		public virtual NullableDecimal TuesdayEnd { get { return m_tuesdayEnd; } set { m_tuesdayEnd = value; } }
		public virtual NullableDecimal WednesdayStart { get { return m_wednesdayStart; } set { m_wednesdayStart = value; } }
		public virtual NullableDecimal WednesdayEnd { get { return m_wednesdayEnd; } set { m_wednesdayEnd = value; } }
		public virtual NullableDecimal ThursdayStart { get { return m_thursdayStart; } set { m_thursdayStart = value; } }
		public virtual NullableDecimal ThursdayEnd { get { return m_thursdayEnd; } set { m_thursdayEnd = value; } }
		public virtual NullableDecimal FridayStart { get { return m_fridayStart; } set { m_fridayStart = value; } }
		public virtual NullableDecimal FridayEnd { get { return m_fridayEnd; } set { m_fridayEnd = value; } }
		public virtual NullableDecimal SaturdayStart { get { return m_saturdayStart; } set { m_saturdayStart = value; } }
		public virtual NullableDecimal SaturdayEnd { get { return m_saturdayEnd; } set { m_saturdayEnd = value; } }
		public virtual NullableDecimal SundayStart { get { return m_sundayStart; } set { m_sundayStart = value; } }
		public virtual NullableDecimal SundayEnd { get { return m_sundayEnd; } set { m_sundayEnd = value; } }
		/// <summary>
		/// Trimmed like the other flags; a value made only of spaces reads back as an empty string,
		/// not null.
		/// </summary>
		public virtual string IncludeNonMaintDays { get { return m_includeNonMaintDays == null ? null : m_includeNonMaintDays.TrimEnd(); } set { m_includeNonMaintDays = value; } }
		public virtual string UseFacilityCalendar { get { return m_useFacilityCalendar == null ? null : m_useFacilityCalendar.TrimEnd(); } set { m_useFacilityCalendar = value; } }
		#endregion
	}
}
