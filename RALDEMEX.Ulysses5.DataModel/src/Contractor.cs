/*
 * Holds one contractor record as plain storage: each public property is a virtual get/set pair
 * over a protected field, with no validation, no cross-field checks and no change tracking. String
 * properties return the stored text with trailing whitespace removed. Numeric and date values pass
 * through unchanged and use the Nullables structs rather than the framework's Nullable<T>. Writes
 * keep exactly what the caller gave, so the trim runs on every read rather than once. Because
 * every member is virtual and every field protected, a subclass can override an accessor or read a
 * field directly and skip the trim.
 */
using System;
using Nullables;

namespace RALDEMEX.Ulysses5.DataModel
{
	/// <summary>
	/// Every field starts at its type's default and stays there until a setter runs, so a new
	/// instance has ContractorId 0 and null strings. Nothing here stops a caller from leaving
	/// required-looking values unset.
	/// </summary>
	public class Contractor
	{
		/// <summary>
		/// The only non-nullable numeric field, so it can never report "no value"; an unsaved
		/// record and a record with id 0 look the same.
		/// </summary>
		protected int m_contractorId;
		/// <summary>
		/// Backs ContractorName; the field and property names differ, so code that maps fields by
		/// name must pair them explicitly.
		/// </summary>
		protected string m_contractor;
		/// <summary>
		/// The five address lines are separate fields with no ordering rule, so Address3 can hold
		/// text while Address2 is null.
		/// </summary>
		protected string m_address1;
		protected string m_address2;
		protected string m_address3;
		protected string m_address4;
		protected string m_address5;
		protected NullableInt32 m_stateId;
		protected string m_phone;
		protected string m_phone2;
		protected string m_phone3;
		protected string m_fax;
		protected string m_email;
		protected string m_insuranceCompany;
		protected string m_insuranceContact;
		protected string m_insurancePhone;
		/// <summary>
		/// Each of the Pl, El and Pi policies is kept as a number, a value and a renewal date in
		/// separate fields that are set independently, so a value or date may exist with no policy
		/// number.
		/// </summary>
		protected string m_policyPlNo;
		protected NullableDecimal m_policyPlValue;
		protected NullableDateTime m_policyPlRenewalDate;
		protected string m_policyElNo;
		protected NullableDecimal m_policyElValue;
		protected NullableDateTime m_policyElRenewalDate;
		protected string m_policyPiNo;
		protected NullableDecimal m_policyPiValue;
		protected NullableDateTime m_policyPiRenewalDate;
		protected string m_taxClearanceCertNo;
		protected NullableDateTime m_taxClearanceExpiryDate;
		protected string m_taxNo;
		protected string m_vatNoRoi;
		protected string m_vatNoUk;
		/// <summary>
		/// The minimum and maximum are not compared anywhere here, so a minimum larger than the
		/// maximum is accepted as is.
		/// </summary>
		protected NullableDecimal m_minOrderValue;
		protected NullableDecimal m_maxOrderValue;
		protected NullableDecimal m_annualTurnover;
		protected NullableInt32 m_employees;
		protected NullableInt32 m_yearsTrading;
		protected string m_referenceOrg1;
		protected string m_referenceContact1;
		protected string m_referencePhone1;
		protected string m_referenceOrg2;
		protected string m_referenceContact2;
		protected string m_referencePhone2;
		protected string m_shortDescription;
		protected string m_longDescription;
		/// <summary>
		/// Ten free-text slots, User0 to User9, each stored and trimmed like any other string
		/// field.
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
		protected string m_createdBy;
		protected string m_amendedBy;
		protected NullableDateTime m_createdDatetime;
		protected NullableDateTime m_amendedDatetime;
		protected NullableInt16 m_status;
		/// <summary>
		/// Held as text rather than bool, so any test against it compares strings after the
		/// trailing-whitespace trim.
		/// </summary>
		protected string m_hold;
		protected NullableInt32 m_currencyId;
		/// <summary>
		/// From here each of six base amounts (PolicyPlValue, PolicyElValue, PolicyPiValue,
		/// MinOrderValue, MaxOrderValue, AnnualTurnover) gets four fields in the same order: an F
		/// decimal, an R decimal, a D date and a Cid integer. None of them is derived from the base
		/// amount or from one another in this class; each is set on its own.
		/// </summary>
		protected NullableDecimal m_fpolicyPlValue;
		protected NullableDecimal m_rpolicyPlValue;
		protected NullableDateTime m_dpolicyPlValue;
		protected NullableInt32 m_cidpolicyPlValue;
		protected NullableDecimal m_fpolicyElValue;
		protected NullableDecimal m_rpolicyElValue;
		protected NullableDateTime m_dpolicyElValue;
		protected NullableInt32 m_cidpolicyElValue;
		protected NullableDecimal m_fpolicyPiValue;
		protected NullableDecimal m_rpolicyPiValue;
		protected NullableDateTime m_dpolicyPiValue;
		protected NullableInt32 m_cidpolicyPiValue;
		protected NullableDecimal m_fminOrderValue;
		protected NullableDecimal m_rminOrderValue;
		protected NullableDateTime m_dminOrderValue;
		protected NullableInt32 m_cidminOrderValue;
		protected NullableDecimal m_fmaxOrderValue;
		protected NullableDecimal m_rmaxOrderValue;
		protected NullableDateTime m_dmaxOrderValue;
		protected NullableInt32 m_cidmaxOrderValue;
		protected NullableDecimal m_fannualTurnover;
		protected NullableDecimal m_rannualTurnover;
		protected NullableDateTime m_dannualTurnover;
		protected NullableInt32 m_cidannualTurnover;
		protected NullableDateTime m_insuranceHsidate;
		/// <summary>
		/// Five response-hour figures, one per level from Low to Critical, stored as decimals so
		/// fractional hours such as 0.5 fit. No ordering between the levels is enforced.
		/// </summary>
		protected NullableDecimal m_responseHoursLow;
		protected NullableDecimal m_responseHoursMedium;
		protected NullableDecimal m_responseHoursHigh;
		protected NullableDecimal m_responseHoursUrgent;
		protected NullableDecimal m_responseHoursCritical;

		/// <summary>
		/// Sets nothing; all state comes from the property setters afterwards.
		/// </summary>
		public Contractor()
		{
		}

		public virtual int ContractorId
		{
		  get { return m_contractorId; }
		  set { m_contractorId = value; }
		}

		/// <summary>
		/// Reads m_contractor; for example a stored "Acme Ltd   " comes back as "Acme Ltd".
		/// </summary>
		public virtual string ContractorName
		{
		  // The null-conditional keeps a null field null instead of throwing. TrimEnd() with no
		  // arguments strips every trailing whitespace character, tabs and line breaks included,
		  // and leaves leading spaces alone.
		  get { return m_contractor?.TrimEnd(); }
		  // Stores the value untrimmed, so a set followed by a get need not round-trip: setting "A
		  // " reads back as "A".
		  set { m_contractor = value; }
		}

		public virtual string Address1
		{
		  get { return m_address1?.TrimEnd(); }
		  set { m_address1 = value; }
		}

		public virtual string Address2
		{
		  get { return m_address2?.TrimEnd(); }
		  set { m_address2 = value; }
		}

		public virtual string Address3
		{
		  get { return m_address3?.TrimEnd(); }
		  set { m_address3 = value; }
		}

		public virtual string Address4
		{
		  get { return m_address4?.TrimEnd(); }
		  set { m_address4 = value; }
		}

		public virtual string Address5
		{
		  get { return m_address5?.TrimEnd(); }
		  set { m_address5 = value; }
		}

		/// <summary>
		/// Only a numeric reference is held; nothing here checks that it matches an existing state.
		/// </summary>
		public virtual NullableInt32 StateId
		{
		  get { return m_stateId; }
		  set { m_stateId = value; }
		}

		public virtual string Phone
		{
		  get { return m_phone?.TrimEnd(); }
		  set { m_phone = value; }
		}

		public virtual string Phone2
		{
		  get { return m_phone2?.TrimEnd(); }
		  set { m_phone2 = value; }
		}

		public virtual string Phone3
		{
		  get { return m_phone3?.TrimEnd(); }
		  set { m_phone3 = value; }
		}

		public virtual string Fax
		{
		  get { return m_fax?.TrimEnd(); }
		  set { m_fax = value; }
		}

		public virtual string Email
		{
		  get { return m_email?.TrimEnd(); }
		  set { m_email = value; }
		}

		public virtual string InsuranceCompany
		{
		  get { return m_insuranceCompany?.TrimEnd(); }
		  set { m_insuranceCompany = value; }
		}

		public virtual string InsuranceContact
		{
		  get { return m_insuranceContact?.TrimEnd(); }
		  set { m_insuranceContact = value; }
		}

		public virtual string InsurancePhone
		{
		  get { return m_insurancePhone?.TrimEnd(); }
		  set { m_insurancePhone = value; }
		}

		public virtual string PolicyPlNo
		{
		  get { return m_policyPlNo?.TrimEnd(); }
		  set { m_policyPlNo = value; }
		}

		/// <summary>
		/// Independent of FpolicyPlValue, RpolicyPlValue, DpolicyPlValue and CidpolicyPlValue;
		/// changing this value does not touch them.
		/// </summary>
		public virtual NullableDecimal PolicyPlValue
		{
		  get { return m_policyPlValue; }
		  set { m_policyPlValue = value; }
		}

		public virtual NullableDateTime PolicyPlRenewalDate
		{
		  get { return m_policyPlRenewalDate; }
		  set { m_policyPlRenewalDate = value; }
		}

		public virtual string PolicyElNo
		{
		  get { return m_policyElNo?.TrimEnd(); }
		  set { m_policyElNo = value; }
		}

		public virtual NullableDecimal PolicyElValue
		{
		  get { return m_policyElValue; }
		  set { m_policyElValue = value; }
		}

		public virtual NullableDateTime PolicyElRenewalDate
		{
		  get { return m_policyElRenewalDate; }
		  set { m_policyElRenewalDate = value; }
		}

		public virtual string PolicyPiNo
		{
		  get { return m_policyPiNo?.TrimEnd(); }
		  set { m_policyPiNo = value; }
		}

		public virtual NullableDecimal PolicyPiValue
		{
		  get { return m_policyPiValue; }
		  set { m_policyPiValue = value; }
		}

		public virtual NullableDateTime PolicyPiRenewalDate
		{
		  get { return m_policyPiRenewalDate; }
		  set { m_policyPiRenewalDate = value; }
		}

		public virtual string TaxClearanceCertNo
		{
		  get { return m_taxClearanceCertNo?.TrimEnd(); }
		  set { m_taxClearanceCertNo = value; }
		}

		public virtual NullableDateTime TaxClearanceExpiryDate
		{
		  get { return m_taxClearanceExpiryDate; }
		  set { m_taxClearanceExpiryDate = value; }
		}

		public virtual string TaxNo
		{
		  get { return m_taxNo?.TrimEnd(); }
		  set { m_taxNo = value; }
		}

		public virtual string VatNoRoi
		{
		  get { return m_vatNoRoi?.TrimEnd(); }
		  set { m_vatNoRoi = value; }
		}

		public virtual string VatNoUk
		{
		  get { return m_vatNoUk?.TrimEnd(); }
		  set { m_vatNoUk = value; }
		}

		/// <summary>
		/// Changing this does not recompute FminOrderValue, RminOrderValue, DminOrderValue or
		/// CidminOrderValue.
		/// </summary>
		public virtual NullableDecimal MinOrderValue
		{
		  get { return m_minOrderValue; }
		  set { m_minOrderValue = value; }
		}

		public virtual NullableDecimal MaxOrderValue
		{
		  get { return m_maxOrderValue; }
		  set { m_maxOrderValue = value; }
		}

		public virtual NullableDecimal AnnualTurnover
		{
		  get { return m_annualTurnover; }
		  set { m_annualTurnover = value; }
		}

		public virtual NullableInt32 Employees
		{
		  get { return m_employees; }
		  set { m_employees = value; }
		}

		public virtual NullableInt32 YearsTrading
		{
		  get { return m_yearsTrading; }
		  set { m_yearsTrading = value; }
		}

		public virtual string ReferenceOrg1
		{
		  get { return m_referenceOrg1?.TrimEnd(); }
		  set { m_referenceOrg1 = value; }
		}

		public virtual string ReferenceContact1
		{
		  get { return m_referenceContact1?.TrimEnd(); }
		  set { m_referenceContact1 = value; }
		}

		public virtual string ReferencePhone1
		{
		  get { return m_referencePhone1?.TrimEnd(); }
		  set { m_referencePhone1 = value; }
		}

		public virtual string ReferenceOrg2
		{
		  get { return m_referenceOrg2?.TrimEnd(); }
		  set { m_referenceOrg2 = value; }
		}

		public virtual string ReferenceContact2
		{
		  get { return m_referenceContact2?.TrimEnd(); }
		  set { m_referenceContact2 = value; }
		}

		public virtual string ReferencePhone2
		{
		  get { return m_referencePhone2?.TrimEnd(); }
		  set { m_referencePhone2 = value; }
		}

		public virtual string ShortDescription
		{
		  get { return m_shortDescription?.TrimEnd(); }
		  set { m_shortDescription = value; }
		}

		public virtual string LongDescription
		{
		  get { return m_longDescription?.TrimEnd(); }
		  set { m_longDescription = value; }
		}

		/// <summary>
		/// Like every string property here, a null slot reads as null and padded text reads with
		/// its trailing spaces removed.
		/// </summary>
		public virtual string User0
		{
		  get { return m_user0?.TrimEnd(); }
		  set { m_user0 = value; }
		}

		public virtual string User1
		{
		  get { return m_user1?.TrimEnd(); }
		  set { m_user1 = value; }
		}

		public virtual string User2
		{
		  get { return m_user2?.TrimEnd(); }
		  set { m_user2 = value; }
		}

		public virtual string User3
		{
		  get { return m_user3?.TrimEnd(); }
		  set { m_user3 = value; }
		}

		public virtual string User4
		{
		  get { return m_user4?.TrimEnd(); }
		  set { m_user4 = value; }
		}

		public virtual string User5
		{
		  get { return m_user5?.TrimEnd(); }
		  set { m_user5 = value; }
		}

		public virtual string User6
		{
		  get { return m_user6?.TrimEnd(); }
		  set { m_user6 = value; }
		}

		public virtual string User7
		{
		  get { return m_user7?.TrimEnd(); }
		  set { m_user7 = value; }
		}

		public virtual string User8
		{
		  get { return m_user8?.TrimEnd(); }
		  set { m_user8 = value; }
		}

		public virtual string User9
		{
		  get { return m_user9?.TrimEnd(); }
		  set { m_user9 = value; }
		}

		public virtual string CreatedBy
		{
		  get { return m_createdBy?.TrimEnd(); }
		  set { m_createdBy = value; }
		}

		public virtual string AmendedBy
		{
		  get { return m_amendedBy?.TrimEnd(); }
		  set { m_amendedBy = value; }
		}

		public virtual NullableDateTime CreatedDatetime
		{
		  get { return m_createdDatetime; }
		  set { m_createdDatetime = value; }
		}

		public virtual NullableDateTime AmendedDatetime
		{
		  get { return m_amendedDatetime; }
		  set { m_amendedDatetime = value; }
		}

		/// <summary>
		/// A 16-bit nullable code; no range or set of allowed values is checked here.
		/// </summary>
		public virtual NullableInt16 Status
		{
		  get { return m_status; }
		  set { m_status = value; }
		}

		/// <summary>
		/// Returned trimmed, so padded stored text compares equal to its unpadded form.
		/// </summary>
		public virtual string Hold
		{
		  get { return m_hold?.TrimEnd(); }
		  set { m_hold = value; }
		}

		/// <summary>
		/// Held apart from the per-amount Cid fields; nothing in this class makes them agree.
		/// </summary>
		public virtual NullableInt32 CurrencyId
		{
		  get { return m_currencyId; }
		  set { m_currencyId = value; }
		}

		/// <summary>
		/// The first of the quartets described on the fields; each accessor simply passes its field
		/// through.
		/// </summary>
		public virtual NullableDecimal FpolicyPlValue
		{
		  get { return m_fpolicyPlValue; }
		  set { m_fpolicyPlValue = value; }
		}

		public virtual NullableDecimal RpolicyPlValue
		{
		  get { return m_rpolicyPlValue; }
		  set { m_rpolicyPlValue = value; }
		}

		public virtual NullableDateTime DpolicyPlValue
		{
		  get { return m_dpolicyPlValue; }
		  set { m_dpolicyPlValue = value; }
		}

		public virtual NullableInt32 CidpolicyPlValue
		{
		  get { return m_cidpolicyPlValue; }
		  set { m_cidpolicyPlValue = value; }
		}

		public virtual NullableDecimal FpolicyElValue
		{
		  get { return m_fpolicyElValue; }
		  set { m_fpolicyElValue = value; }
		}

		public virtual NullableDecimal RpolicyElValue
		{
		  get { return m_rpolicyElValue; }
		  set { m_rpolicyElValue = value; }
		}

		public virtual NullableDateTime DpolicyElValue
		{
		  get { return m_dpolicyElValue; }
		  set { m_dpolicyElValue = value; }
		}

		public virtual NullableInt32 CidpolicyElValue
		{
		  get { return m_cidpolicyElValue; }
		  set { m_cidpolicyElValue = value; }
		}

		public virtual NullableDecimal FpolicyPiValue
		{
		  get { return m_fpolicyPiValue; }
		  set { m_fpolicyPiValue = value; }
		}

		public virtual NullableDecimal RpolicyPiValue
		{
		  get { return m_rpolicyPiValue; }
		  set { m_rpolicyPiValue = value; }
		}

		public virtual NullableDateTime DpolicyPiValue
		{
		  get { return m_dpolicyPiValue; }
		  set { m_dpolicyPiValue = value; }
		}

		public virtual NullableInt32 CidpolicyPiValue
		{
		  get { return m_cidpolicyPiValue; }
		  set { m_cidpolicyPiValue = value; }
		}

		public virtual NullableDecimal FminOrderValue
		{
		  get { return m_fminOrderValue; }
		  set { m_fminOrderValue = value; }
		}

		public virtual NullableDecimal RminOrderValue
		{
		  get { return m_rminOrderValue; }
		  set { m_rminOrderValue = value; }
		}

		public virtual NullableDateTime DminOrderValue
		{
		  get { return m_dminOrderValue; }
		  set { m_dminOrderValue = value; }
		}

		public virtual NullableInt32 CidminOrderValue
		{
		  get { return m_cidminOrderValue; }
		  set { m_cidminOrderValue = value; }
		}

		public virtual NullableDecimal FmaxOrderValue
		{
		  get { return m_fmaxOrderValue; }
		  set { m_fmaxOrderValue = value; }
		}

		public virtual NullableDecimal RmaxOrderValue
		{
		  get { return m_rmaxOrderValue; }
		  set { m_rmaxOrderValue = value; }
		}

		public virtual NullableDateTime DmaxOrderValue
		{
		  get { return m_dmaxOrderValue; }
		  set { m_dmaxOrderValue = value; }
		}

		public virtual NullableInt32 CidmaxOrderValue
		{
		  get { return m_cidmaxOrderValue; }
		  set { m_cidmaxOrderValue = value; }
		}

		public virtual NullableDecimal FannualTurnover
		{
		  get { return m_fannualTurnover; }
		  set { m_fannualTurnover = value; }
		}

		public virtual NullableDecimal RannualTurnover
		{
		  get { return m_rannualTurnover; }
		  set { m_rannualTurnover = value; }
		}

		public virtual NullableDateTime DannualTurnover
		{
		  get { return m_dannualTurnover; }
		  set { m_dannualTurnover = value; }
		}

		public virtual NullableInt32 CidannualTurnover
		{
		  get { return m_cidannualTurnover; }
		  set { m_cidannualTurnover = value; }
		}

		/// <summary>
		/// A plain date with no link to the policy renewal dates above.
		/// </summary>
		public virtual NullableDateTime InsuranceHsidate
		{
		  get { return m_insuranceHsidate; }
		  set { m_insuranceHsidate = value; }
		}

		/// <summary>
		/// Returned exactly as stored; a null here is not replaced by any other level's figure.
		/// </summary>
		public virtual NullableDecimal ResponseHoursLow
		{
		  get { return m_responseHoursLow; }
		  set { m_responseHoursLow = value; }
		}

		public virtual NullableDecimal ResponseHoursMedium
		{
		  get { return m_responseHoursMedium; }
		  set { m_responseHoursMedium = value; }
		}

		public virtual NullableDecimal ResponseHoursHigh
		{
		  get { return m_responseHoursHigh; }
		  set { m_responseHoursHigh = value; }
		}

		public virtual NullableDecimal ResponseHoursUrgent
		{
		  get { return m_responseHoursUrgent; }
		  set { m_responseHoursUrgent = value; }
		}

		/// <summary>
		/// The last of the response-hour figures; Critical is not checked to be below Urgent or any
		/// other level.
		/// </summary>
		public virtual NullableDecimal ResponseHoursCritical
		{
		  get { return m_responseHoursCritical; }
		  set { m_responseHoursCritical = value; }
		}
	}
}
