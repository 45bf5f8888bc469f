/*
 * Holds one service agreement as a plain in-memory record: scalar fields behind virtual get/set
 * properties, one linked ServiceLevel object and a lazily created list of requests. No property
 * validates, converts or persists anything; each setter stores the value as given and each getter
 * returns it, except that string getters trim trailing white space on the way out. Values
 * therefore go in unchanged and come out trimmed, while the stored field keeps its original
 * padding. Only two members touch more than their own field: the ServiceLevel setter also writes
 * ServiceLevelId, and the Requests getter creates its list on first read. Nothing requires the
 * properties to be called in any particular order.
 */
namespace RALDEMEX.Ulysses5.DataModel
{
  using System;
  using Nullables;
  using System.Collections;

  /// <summary>
  /// Service Agreement object.
  /// Holds information about the support contracts agreed for a customer/branch.
  /// </summary>
  public class ServiceAgreement
  {
    /// <summary>
    /// Plain Int32 rather than a nullable wrapper, so a fresh instance reads 0 here until a caller
    /// assigns an identifier; zero and "not yet assigned" cannot be told apart.
    /// </summary>
    protected Int32 m_serviceAgreementId;
    /// <summary>
    /// Every string field is stored exactly as set, and its property trims trailing white space
    /// only when read, so a derived class reading the field directly sees the untrimmed value.
    /// </summary>
    protected String m_contractNo;
    protected NullableDateTime m_startDate;
    protected NullableDateTime m_expiryDate;
    /// <summary>
    /// Amounts, dates and identifiers use the Nullables wrapper types so that an unset value stays
    /// distinct from zero or a default date, and callers must check for a value before using one.
    /// </summary>
    protected NullableDecimal m_contractValue;
    protected NullableDecimal m_econtractValue;
    protected NullableDecimal m_costToDate;
    protected NullableDecimal m_ecostToDate;
    protected String m_invoiceCycle;
    protected NullableDateTime m_lastInvoiced;
    protected NullableDateTime m_lastPayment;
    protected String m_poNo;
    protected String m_invoiceTo;
    protected String m_shortDescription;
    protected String m_longDescription;
    /// <summary>
    /// Ten numbered free-form text slots, User0 to User9, each with the same trim-on-read property
    /// and no fixed meaning or validation anywhere in this class.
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
    protected NullableDateTime m_createdDatetime;
    protected NullableDateTime m_amendedDatetime;
    protected NullableInt16 m_status;
    protected String m_hold;
    protected NullableInt32 m_contactId;
    protected NullableInt32 m_customerId;
    /// <summary>
    /// Can be set directly through ServiceLevelId or indirectly by assigning ServiceLevel; only the
    /// second route also updates m_servicelevel.
    /// </summary>
    protected NullableInt32 m_serviceLevelId;
    protected NullableInt32 m_repId;
    protected NullableInt32 m_branchId;
    protected NullableInt32 m_contractTypeId;
    protected NullableInt32 m_contractManagerId;
    protected NullableInt32 m_taxId;
    protected NullableInt32 m_specialistId;
    protected NullableInt32 m_supportgroupId;
    protected NullableInt32 m_manufacturerId;
    protected NullableInt32 m_contractorId;
    protected String m_billToAccount;
    protected NullableInt32 m_servicestatusId;
    /// <summary>
    /// Text fields that sit alongside CustomerId, ContactId, BranchId and ContractorId; nothing
    /// here keeps a name in step with its identifier, so changing one leaves the other as it was.
    /// </summary>
    protected String m_customer;
    protected String m_contact;
    protected String m_branch;
    protected String m_contractor;
    protected NullableDateTime m_reviewDate;
    protected String m_invoiceDesc;
    protected NullableDecimal m_quota;
    protected NullableDecimal m_copyCharge;
    protected String m_invoiceProductCode;
    protected String m_payInAdvance;
    protected String m_paymentType;
    protected String m_cardHolder;
    /// <summary>
    /// Card and dd fields for the agreement's own payment details; a second, Plan-prefixed set
    /// further down has the same shape, and neither set is ever copied into the other.
    /// </summary>
    protected String m_cardNo;
    protected NullableDateTime m_cardExpiryDate;
    protected String m_cardType;
    protected String m_ddBankmanager;
    protected String m_ddBank;
    protected String m_ddAddress1;
    protected String m_ddAddress2;
    protected String m_ddAddress3;
    protected String m_ddAddress4;
    protected String m_ddAddress5;
    protected NullableInt32 m_ddStateId;
    protected String m_ddAccountHolder;
    protected String m_ddSortCode;
    protected String m_ddAccountNo;
    protected String m_ddName;
    /// <summary>
    /// Start of the Plan block: period, quota, three charge amounts, product codes, account numbers
    /// and a full second set of payment details, all stored independently of the agreement's own
    /// invoicing fields.
    /// </summary>
    protected NullableInt32 m_planPeriod;
    protected NullableDecimal m_planQuota;
    protected NullableDecimal m_planServiceCharge;
    protected NullableDecimal m_planExcessCharge;
    protected NullableDecimal m_planPreviousCharge;
    protected String m_planInvoiceProductCode;
    protected String m_planChargeTo;
    protected String m_planAccountNo;
    protected String m_planPaymentType;
    protected String m_planCardHolder;
    protected String m_planCardNo;
    protected NullableDateTime m_planCardExpiryDate;
    protected String m_planCardType;
    protected String m_planDdBankmanager;
    protected String m_planDdBank;
    protected String m_planDdAddress1;
    protected String m_planDdAddress2;
    protected String m_planDdAddress3;
    protected String m_planDdAddress4;
    protected String m_planDdAddress5;
    protected NullableInt32 m_planDdStateId;
    protected String m_planDdAccountHolder;
    protected String m_planDdSortCode;
    protected String m_planDdAccountNo;
    protected String m_planDdName;
    protected NullableDateTime m_lastTallied;
    protected String m_planLeaseNumber;
    protected NullableDecimal m_oldValue;
    protected NullableDateTime m_poNoExpiryDate;
    protected NullableInt32 m_salesTeamId;
    protected String m_salesTeam;
    protected NullableDecimal m_reorderPoint;
    protected NullableDecimal m_quotaLeft;
    protected NullableInt32 m_priorityId;
    protected String m_escalationEmails;
    /// <summary>
    /// Seven start/end pairs, one for each weekday; no property checks that an end follows its
    /// start or that both halves of a pair are set.
    /// </summary>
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
    protected NullableDateTime m_sundayStart;
    protected NullableDateTime m_sundayEnd;
    /// <summary>
    /// Seven groups of four fields follow here with the same shape, a decimal, a second decimal, a
    /// date and an integer, each group named after an amount above (contractValue, costToDate,
    /// copyCharge, planServiceCharge, planExcessCharge, planPreviousCharge, oldValue). No code in
    /// this class relates a group to its amount, so any link between them is kept by callers.
    /// </summary>
    protected NullableDecimal m_fcontractValue;
    protected NullableDecimal m_rcontractValue;
    protected NullableDateTime m_dcontractValue;
    protected NullableInt32 m_cidcontractValue;
    protected NullableDecimal m_fcostToDate;
    protected NullableDecimal m_rcostToDate;
    protected NullableDateTime m_dcostToDate;
    protected NullableInt32 m_cidcostToDate;
    protected NullableDecimal m_fcopyCharge;
    protected NullableDecimal m_rcopyCharge;
    protected NullableDateTime m_dcopyCharge;
    protected NullableInt32 m_cidcopyCharge;
    protected NullableDecimal m_fplanServiceCharge;
    protected NullableDecimal m_rplanServiceCharge;
    protected NullableDateTime m_dplanServiceCharge;
    protected NullableInt32 m_cidplanServiceCharge;
    protected NullableDecimal m_fplanExcessCharge;
    protected NullableDecimal m_rplanExcessCharge;
    protected NullableDateTime m_dplanExcessCharge;
    protected NullableInt32 m_cidplanExcessCharge;
    protected NullableDecimal m_fplanPreviousCharge;
    protected NullableDecimal m_rplanPreviousCharge;
    protected NullableDateTime m_dplanPreviousCharge;
    protected NullableInt32 m_cidplanPreviousCharge;
    protected NullableDecimal m_foldValue;
    protected NullableDecimal m_roldValue;
    protected NullableDateTime m_doldValue;
    protected NullableInt32 m_cidoldValue;
    /// <summary>
    /// Private, unlike every other field, so a derived class can only reach the service level
    /// through the ServiceLevel property and its side effect on ServiceLevelId.
    /// </summary>
    private ServiceLevel m_servicelevel;
    /// <summary>
    /// Stays null after construction until Requests is read or assigned.
    /// </summary>
    protected System.Collections.IList m_requests;

    /// <summary>
    /// Leaves every field at its default: strings null, the agreement identifier 0, the service
    /// level null and the request list not yet created.
    /// </summary>
    public ServiceAgreement()
    {
    }

    /// <summary>
    /// Every property is virtual, so a derived type may override any getter or setter. The
    /// ServiceLevel setter writes through ServiceLevelId rather than its field, so an override of
    /// ServiceLevelId also runs when ServiceLevel is assigned.
    /// </summary>
    public virtual Int32 ServiceAgreementId
    {
      get { return m_serviceAgreementId; }
      set { m_serviceAgreementId = value; }
    }

    public virtual String ContractNo
    {
      // TrimEnd with a null argument removes trailing white space, so a stored "C-1001   " reads
      // back as "C-1001". Leading spaces are kept, and a null field returns null instead of
      // throwing. Every string getter below follows this same pattern.
      get { return( null != m_contractNo ? m_contractNo.TrimEnd( null ): null ); }
      // The setter does no trimming, so a value read back may differ from what was assigned; code
      // that compares against the property always gets the trimmed form.
      set { m_contractNo = value; }
    }

    /// <summary>
    /// No check ties StartDate to ExpiryDate; an expiry earlier than the start is stored as given.
    /// </summary>
    public virtual NullableDateTime StartDate
    {
      get { return m_startDate; }
      set { m_startDate = value; }
    }

    public virtual NullableDateTime ExpiryDate
    {
      get { return m_expiryDate; }
      set { m_expiryDate = value; }
    }

    /// <summary>
    /// Amount properties accept any decimal, negative values included, with no rounding or range
    /// check.
    /// </summary>
    public virtual NullableDecimal ContractValue
    {
      get { return m_contractValue; }
      set { m_contractValue = value; }
    }

    /// <summary>
    /// EcontractValue and EcostToDate sit beside ContractValue and CostToDate with no shared logic;
    /// setting one never changes the other.
    /// </summary>
    public virtual NullableDecimal EcontractValue
    {
      get { return m_econtractValue; }
      set { m_econtractValue = value; }
    }

    public virtual NullableDecimal CostToDate
    {
      get { return m_costToDate; }
      set { m_costToDate = value; }
    }

    public virtual NullableDecimal EcostToDate
    {
      get { return m_ecostToDate; }
      set { m_ecostToDate = value; }
    }

    /// <summary>
    /// InvoiceCycle is free text; no list of allowed cycle values is enforced, so an unrecognised
    /// value is stored as readily as a known one.
    /// </summary>
    public virtual String InvoiceCycle
    {
      get { return( null != m_invoiceCycle ? m_invoiceCycle.TrimEnd( null ): null ); }
      set { m_invoiceCycle = value; }
    }

    public virtual NullableDateTime LastInvoiced
    {
      get { return m_lastInvoiced; }
      set { m_lastInvoiced = value; }
    }

    public virtual NullableDateTime LastPayment
    {
      get { return m_lastPayment; }
      set { m_lastPayment = value; }
    }

    public virtual String PoNo
    {
      get { return( null != m_poNo ? m_poNo.TrimEnd( null ): null ); }
      set { m_poNo = value; }
    }

    public virtual String InvoiceTo
    {
      get { return( null != m_invoiceTo ? m_invoiceTo.TrimEnd( null ): null ); }
      set { m_invoiceTo = value; }
    }

    public virtual String ShortDescription
    {
      get { return( null != m_shortDescription ? m_shortDescription.TrimEnd( null ): null ); }
      set { m_shortDescription = value; }
    }

    public virtual String LongDescription
    {
      get { return( null != m_longDescription ? m_longDescription.TrimEnd( null ): null ); }
      set { m_longDescription = value; }
    }

    /// <summary>
    /// An all-blank value such as "   " reads back as an empty string, not null, because only a
    /// null field produces null.
    /// </summary>
    public virtual String User0
    {
      get { return( null != m_user0 ? m_user0.TrimEnd( null ): null ); }
      set { m_user0 = value; }
    }

    public virtual String User1
    {
      get { return( null != m_user1 ? m_user1.TrimEnd( null ): null ); }
      set { m_user1 = value; }
    }

    public virtual String User2
    {
      get { return( null != m_user2 ? m_user2.TrimEnd( null ): null ); }
      set { m_user2 = value; }
    }

    public virtual String User3
    {
      get { return( null != m_user3 ? m_user3.TrimEnd( null ): null ); }
      set { m_user3 = value; }
    }

    public virtual String User4
    {
      get { return( null != m_user4 ? m_user4.TrimEnd( null ): null ); }
      set { m_user4 = value; }
    }

    public virtual String User5
    {
      get { return( null != m_user5 ? m_user5.TrimEnd( null ): null ); }
      set { m_user5 = value; }
    }

    public virtual String User6
    {
      get { return( null != m_user6 ? m_user6.TrimEnd( null ): null ); }
      set { m_user6 = value; }
    }

    public virtual String User7
    {
      get { return( null != m_user7 ? m_user7.TrimEnd( null ): null ); }
      set { m_user7 = value; }
    }

    public virtual String User8
    {
      get { return( null != m_user8 ? m_user8.TrimEnd( null ): null ); }
      set { m_user8 = value; }
    }

    public virtual String User9
    {
      get { return( null != m_user9 ? m_user9.TrimEnd( null ): null ); }
      set { m_user9 = value; }
    }

    public virtual String CreatedBy
    {
      get { return( null != m_createdBy ? m_createdBy.TrimEnd( null ): null ); }
      set { m_createdBy = value; }
    }

    public virtual String AmendedBy
    {
      get { return( null != m_amendedBy ? m_amendedBy.TrimEnd( null ): null ); }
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
    /// A nullable Int16 with no range check; any short value, or none, is accepted.
    /// </summary>
    public virtual NullableInt16 Status
    {
      get { return m_status; }
      set { m_status = value; }
    }

    /// <summary>
    /// Hold is kept as text rather than a bool, so callers compare the trimmed string themselves
    /// and any value they choose is stored unchanged.
    /// </summary>
    public virtual String Hold
    {
      get { return( null != m_hold ? m_hold.TrimEnd( null ): null ); }
      set { m_hold = value; }
    }

    public virtual NullableInt32 ContactId
    {
      get { return m_contactId; }
      set { m_contactId = value; }
    }

    public virtual NullableInt32 CustomerId
    {
      get { return m_customerId; }
      set { m_customerId = value; }
    }

    /// <summary>
    /// Assigning this directly leaves ServiceLevel untouched, so after ServiceLevelId = 7 the
    /// ServiceLevel property may still return an object whose own identifier differs.
    /// </summary>
    public virtual NullableInt32 ServiceLevelId
    {
      get { return m_serviceLevelId; }
      set { m_serviceLevelId = value; }
    }

    public virtual NullableInt32 RepId
    {
      get { return m_repId; }
      set { m_repId = value; }
    }

    public virtual NullableInt32 BranchId
    {
      get { return m_branchId; }
      set { m_branchId = value; }
    }

    public virtual NullableInt32 ContractTypeId
    {
      get { return m_contractTypeId; }
      set { m_contractTypeId = value; }
    }

    public virtual NullableInt32 ContractManagerId
    {
      get { return m_contractManagerId; }
      set { m_contractManagerId = value; }
    }

    public virtual NullableInt32 TaxId
    {
      get { return m_taxId; }
      set { m_taxId = value; }
    }

    public virtual NullableInt32 SpecialistId
    {
      get { return m_specialistId; }
      set { m_specialistId = value; }
    }

    public virtual NullableInt32 SupportgroupId
    {
      get { return m_supportgroupId; }
      set { m_supportgroupId = value; }
    }

    public virtual NullableInt32 ManufacturerId
    {
      get { return m_manufacturerId; }
      set { m_manufacturerId = value; }
    }

    public virtual NullableInt32 ContractorId
    {
      get { return m_contractorId; }
      set { m_contractorId = value; }
    }

    /// <summary>
    /// Stored as text, not as an identifier, so it has no link to CustomerId or any other key held
    /// here.
    /// </summary>
    public virtual String BillToAccount
    {
      get { return( null != m_billToAccount ? m_billToAccount.TrimEnd( null ): null ); }
      set { m_billToAccount = value; }
    }

    public virtual NullableInt32 ServicestatusId
    {
      get { return m_servicestatusId; }
      set { m_servicestatusId = value; }
    }

    public virtual String Customer
    {
      get { return( null != m_customer ? m_customer.TrimEnd( null ): null ); }
      set { m_customer = value; }
    }

    public virtual String Contact
    {
      get { return( null != m_contact ? m_contact.TrimEnd( null ): null ); }
      set { m_contact = value; }
    }

    public virtual String Branch
    {
      get { return( null != m_branch ? m_branch.TrimEnd( null ): null ); }
      set { m_branch = value; }
    }

    public virtual String Contractor
    {
      get { return( null != m_contractor ? m_contractor.TrimEnd( null ): null ); }
      set { m_contractor = value; }
    }

    public virtual NullableDateTime ReviewDate
    {
      get { return m_reviewDate; }
      set { m_reviewDate = value; }
    }

    public virtual String InvoiceDesc
    {
      get { return( null != m_invoiceDesc ? m_invoiceDesc.TrimEnd( null ): null ); }
      set { m_invoiceDesc = value; }
    }

    /// <summary>
    /// Quota, QuotaLeft and ReorderPoint are independent stored values; nothing here subtracts
    /// usage from Quota to produce QuotaLeft or compares either with ReorderPoint.
    /// </summary>
    public virtual NullableDecimal Quota
    {
      get { return m_quota; }
      set { m_quota = value; }
    }

    public virtual NullableDecimal CopyCharge
    {
      get { return m_copyCharge; }
      set { m_copyCharge = value; }
    }

    public virtual String InvoiceProductCode
    {
      get { return( null != m_invoiceProductCode ? m_invoiceProductCode.TrimEnd( null ): null ); }
      set { m_invoiceProductCode = value; }
    }

    /// <summary>
    /// PayInAdvance is held as text and returned trimmed; no boolean interpretation is applied in
    /// this class.
    /// </summary>
    public virtual String PayInAdvance
    {
      get { return( null != m_payInAdvance ? m_payInAdvance.TrimEnd( null ): null ); }
      set { m_payInAdvance = value; }
    }

    public virtual String PaymentType
    {
      get { return( null != m_paymentType ? m_paymentType.TrimEnd( null ): null ); }
      set { m_paymentType = value; }
    }

    public virtual String CardHolder
    {
      get { return( null != m_cardHolder ? m_cardHolder.TrimEnd( null ): null ); }
      set { m_cardHolder = value; }
    }

    /// <summary>
    /// Card and account numbers are stored and returned as plain strings, trimmed on read like
    /// every other text field, with no format check or masking applied here.
    /// </summary>
    public virtual String CardNo
    {
      get { return( null != m_cardNo ? m_cardNo.TrimEnd( null ): null ); }
      set { m_cardNo = value; }
    }

    public virtual NullableDateTime CardExpiryDate
    {
      get { return m_cardExpiryDate; }
      set { m_cardExpiryDate = value; }
    }

    public virtual String CardType
    {
      get { return( null != m_cardType ? m_cardType.TrimEnd( null ): null ); }
      set { m_cardType = value; }
    }

    public virtual String DdBankmanager
    {
      get { return( null != m_ddBankmanager ? m_ddBankmanager.TrimEnd( null ): null ); }
      set { m_ddBankmanager = value; }
    }

    public virtual String DdBank
    {
      get { return( null != m_ddBank ? m_ddBank.TrimEnd( null ): null ); }
      set { m_ddBank = value; }
    }

    public virtual String DdAddress1
    {
      get { return( null != m_ddAddress1 ? m_ddAddress1.TrimEnd( null ): null ); }
      set { m_ddAddress1 = value; }
    }

    public virtual String DdAddress2
    {
      get { return( null != m_ddAddress2 ? m_ddAddress2.TrimEnd( null ): null ); }
      set { m_ddAddress2 = value; }
    }

    public virtual String DdAddress3
    {
      get { return( null != m_ddAddress3 ? m_ddAddress3.TrimEnd( null ): null ); }
      set { m_ddAddress3 = value; }
    }

    public virtual String DdAddress4
    {
      get { return( null != m_ddAddress4 ? m_ddAddress4.TrimEnd( null ): null ); }
      set { m_ddAddress4 = value; }
    }

    public virtual String DdAddress5
    {
      get { return( null != m_ddAddress5 ? m_ddAddress5.TrimEnd( null ): null ); }
      set { m_ddAddress5 = value; }
    }

    /// <summary>
    /// The only non-text part of the dd address: an optional integer identifier rather than a name.
    /// </summary>
    public virtual NullableInt32 DdStateId
    {
      get { return m_ddStateId; }
      set { m_ddStateId = value; }
    }

    public virtual String DdAccountHolder
    {
      get { return( null != m_ddAccountHolder ? m_ddAccountHolder.TrimEnd( null ): null ); }
      set { m_ddAccountHolder = value; }
    }

    public virtual String DdSortCode
    {
      get { return( null != m_ddSortCode ? m_ddSortCode.TrimEnd( null ): null ); }
      set { m_ddSortCode = value; }
    }

    public virtual String DdAccountNo
    {
      get { return( null != m_ddAccountNo ? m_ddAccountNo.TrimEnd( null ): null ); }
      set { m_ddAccountNo = value; }
    }

    public virtual String DdName
    {
      get { return( null != m_ddName ? m_ddName.TrimEnd( null ): null ); }
      set { m_ddName = value; }
    }

    /// <summary>
    /// PlanPeriod is an optional integer stored as given; no unit or range is attached to it here.
    /// </summary>
    public virtual NullableInt32 PlanPeriod
    {
      get { return m_planPeriod; }
      set { m_planPeriod = value; }
    }

    public virtual NullableDecimal PlanQuota
    {
      get { return m_planQuota; }
      set { m_planQuota = value; }
    }

    public virtual NullableDecimal PlanServiceCharge
    {
      get { return m_planServiceCharge; }
      set { m_planServiceCharge = value; }
    }

    public virtual NullableDecimal PlanExcessCharge
    {
      get { return m_planExcessCharge; }
      set { m_planExcessCharge = value; }
    }

    /// <summary>
    /// PlanServiceCharge, PlanExcessCharge and PlanPreviousCharge are three separate amounts; none
    /// is derived from the others or from PlanQuota.
    /// </summary>
    public virtual NullableDecimal PlanPreviousCharge
    {
      get { return m_planPreviousCharge; }
      set { m_planPreviousCharge = value; }
    }

    public virtual String PlanInvoiceProductCode
    {
      get { return( null != m_planInvoiceProductCode ? m_planInvoiceProductCode.TrimEnd( null ): null ); }
      set { m_planInvoiceProductCode = value; }
    }

    public virtual String PlanChargeTo
    {
      get { return( null != m_planChargeTo ? m_planChargeTo.TrimEnd( null ): null ); }
      set { m_planChargeTo = value; }
    }

    public virtual String PlanAccountNo
    {
      get { return( null != m_planAccountNo ? m_planAccountNo.TrimEnd( null ): null ); }
      set { m_planAccountNo = value; }
    }

    public virtual String PlanPaymentType
    {
      get { return( null != m_planPaymentType ? m_planPaymentType.TrimEnd( null ): null ); }
      set { m_planPaymentType = value; }
    }

    public virtual String PlanCardHolder
    {
      get { return( null != m_planCardHolder ? m_planCardHolder.TrimEnd( null ): null ); }
      set { m_planCardHolder = value; }
    }

    /// <summary>
    /// Same trim-on-read string handling as CardNo, kept in its own field so the plan card can
    /// differ from the agreement's card.
    /// </summary>
    public virtual String PlanCardNo
    {
      get { return( null != m_planCardNo ? m_planCardNo.TrimEnd( null ): null ); }
      set { m_planCardNo = value; }
    }

    public virtual NullableDateTime PlanCardExpiryDate
    {
      get { return m_planCardExpiryDate; }
      set { m_planCardExpiryDate = value; }
    }

    public virtual String PlanCardType
    {
      get { return( null != m_planCardType ? m_planCardType.TrimEnd( null ): null ); }
      set { m_planCardType = value; }
    }

    public virtual String PlanDdBankmanager
    {
      get { return( null != m_planDdBankmanager ? m_planDdBankmanager.TrimEnd( null ): null ); }
      set { m_planDdBankmanager = value; }
    }

    public virtual String PlanDdBank
    {
      get { return( null != m_planDdBank ? m_planDdBank.TrimEnd( null ): null ); }
      set { m_planDdBank = value; }
    }

    public virtual String PlanDdAddress1
    {
      get { return( null != m_planDdAddress1 ? m_planDdAddress1.TrimEnd( null ): null ); }
      set { m_planDdAddress1 = value; }
    }

    public virtual String PlanDdAddress2
    {
      get { return( null != m_planDdAddress2 ? m_planDdAddress2.TrimEnd( null ): null ); }
      set { m_planDdAddress2 = value; }
    }

    public virtual String PlanDdAddress3
    {
      get { return( null != m_planDdAddress3 ? m_planDdAddress3.TrimEnd( null ): null ); }
      set { m_planDdAddress3 = value; }
    }

    public virtual String PlanDdAddress4
    {
      get { return( null != m_planDdAddress4 ? m_planDdAddress4.TrimEnd( null ): null ); }
      set { m_planDdAddress4 = value; }
    }

    public virtual String PlanDdAddress5
    {
      get { return( null != m_planDdAddress5 ? m_planDdAddress5.TrimEnd( null ): null ); }
      set { m_planDdAddress5 = value; }
    }

    public virtual NullableInt32 PlanDdStateId
    {
      get { return m_planDdStateId; }
      set { m_planDdStateId = value; }
    }

    public virtual String PlanDdAccountHolder
    {
      get { return( null != m_planDdAccountHolder ? m_planDdAccountHolder.TrimEnd( null ): null ); }
      set { m_planDdAccountHolder = value; }
    }

    public virtual String PlanDdSortCode
    {
      get { return( null != m_planDdSortCode ? m_planDdSortCode.TrimEnd( null ): null ); }
      set { m_planDdSortCode = value; }
    }

    public virtual String PlanDdAccountNo
    {
      get { return( null != m_planDdAccountNo ? m_planDdAccountNo.TrimEnd( null ): null ); }
      set { m_planDdAccountNo = value; }
    }

    public virtual String PlanDdName
    {
      get { return( null != m_planDdName ? m_planDdName.TrimEnd( null ): null ); }
      set { m_planDdName = value; }
    }

    /// <summary>
    /// Just a stored date; nothing in this class updates it when quotas or charges change.
    /// </summary>
    public virtual NullableDateTime LastTallied
    {
      get { return m_lastTallied; }
      set { m_lastTallied = value; }
    }

    public virtual String PlanLeaseNumber
    {
      get { return( null != m_planLeaseNumber ? m_planLeaseNumber.TrimEnd( null ): null ); }
      set { m_planLeaseNumber = value; }
    }

    /// <summary>
    /// OldValue is one more stored amount; setting ContractValue does not copy the previous value
    /// into it.
    /// </summary>
    public virtual NullableDecimal OldValue
    {
      get { return m_oldValue; }
      set { m_oldValue = value; }
    }

    public virtual NullableDateTime PoNoExpiryDate
    {
      get { return m_poNoExpiryDate; }
      set { m_poNoExpiryDate = value; }
    }

    public virtual NullableInt32 SalesTeamId
    {
      get { return m_salesTeamId; }
      set { m_salesTeamId = value; }
    }

    public virtual String SalesTeam
    {
      get { return( null != m_salesTeam ? m_salesTeam.TrimEnd( null ): null ); }
      set { m_salesTeam = value; }
    }

    public virtual NullableDecimal ReorderPoint
    {
      get { return m_reorderPoint; }
      set { m_reorderPoint = value; }
    }

    public virtual NullableDecimal QuotaLeft
    {
      get { return m_quotaLeft; }
      set { m_quotaLeft = value; }
    }

    public virtual NullableInt32 PriorityId
    {
      get { return m_priorityId; }
      set { m_priorityId = value; }
    }

    /// <summary>
    /// Held as one string; any separators inside are not parsed here, and only trailing white space
    /// is removed on read.
    /// </summary>
    public virtual String EscalationEmails
    {
      get { return( null != m_escalationEmails ? m_escalationEmails.TrimEnd( null ): null ); }
      set { m_escalationEmails = value; }
    }

    /// <summary>
    /// A full NullableDateTime is stored for each bound, date part included; the class neither
    /// extracts nor compares the time of day.
    /// </summary>
    public virtual NullableDateTime MondayStart
    {
      get { return m_mondayStart; }
      set { m_mondayStart = value; }
    }

    public virtual NullableDateTime MondayEnd
    {
      get { return m_mondayEnd; }
      set { m_mondayEnd = value; }
    }

    public virtual NullableDateTime TuesdayStart
    {
      get { return m_tuesdayStart; }
      set { m_tuesdayStart = value; }
    }

    public virtual NullableDateTime TuesdayEnd
    {
      get { return m_tuesdayEnd; }
      set { m_tuesdayEnd = value; }
    }

    public virtual NullableDateTime WednesdayStart
    {
      get { return m_wednesdayStart; }
      set { m_wednesdayStart = value; }
    }

    public virtual NullableDateTime WednesdayEnd
    {
      get { return m_wednesdayEnd; }
      set { m_wednesdayEnd = value; }
    }

    public virtual NullableDateTime ThursdayStart
    {
      get { return m_thursdayStart; }
      set { m_thursdayStart = value; }
    }

    public virtual NullableDateTime ThursdayEnd
    {
      get { return m_thursdayEnd; }
      set { m_thursdayEnd = value; }
    }

    public virtual NullableDateTime FridayStart
    {
      get { return m_fridayStart; }
      set { m_fridayStart = value; }
    }

    public virtual NullableDateTime FridayEnd
    {
      get { return m_fridayEnd; }
      set { m_fridayEnd = value; }
    }

    public virtual NullableDateTime SaturdayStart
    {
      get { return m_saturdayStart; }
      set { m_saturdayStart = value; }
    }

    public virtual NullableDateTime SaturdayEnd
    {
      get { return m_saturdayEnd; }
      set { m_saturdayEnd = value; }
    }

    public virtual NullableDateTime SundayStart
    {
      get { return m_sundayStart; }
      set { m_sundayStart = value; }
    }

    /// <summary>
    /// Last of the weekday bounds; as with the others, leaving it unset gives no default closing
    /// time.
    /// </summary>
    public virtual NullableDateTime SundayEnd
    {
      get { return m_sundayEnd; }
      set { m_sundayEnd = value; }
    }

    /// <summary>
    /// First of the four contractValue fields described at the field list; setting it does not
    /// change ContractValue, and setting ContractValue does not change it.
    /// </summary>
    public virtual NullableDecimal FcontractValue
    {
      get { return m_fcontractValue; }
      set { m_fcontractValue = value; }
    }

    public virtual NullableDecimal RcontractValue
    {
      get { return m_rcontractValue; }
      set { m_rcontractValue = value; }
    }

    public virtual NullableDateTime DcontractValue
    {
      get { return m_dcontractValue; }
      set { m_dcontractValue = value; }
    }

    /// <summary>
    /// Integer member of the contractValue group, stored as given with no lookup against any other
    /// record.
    /// </summary>
    public virtual NullableInt32 CidcontractValue
    {
      get { return m_cidcontractValue; }
      set { m_cidcontractValue = value; }
    }

    /// <summary>
    /// The costToDate group repeats the contractValue pattern field for field, with no link to
    /// CostToDate in either direction.
    /// </summary>
    public virtual NullableDecimal FcostToDate
    {
      get { return m_fcostToDate; }
      set { m_fcostToDate = value; }
    }

    public virtual NullableDecimal RcostToDate
    {
      get { return m_rcostToDate; }
      set { m_rcostToDate = value; }
    }

    public virtual NullableDateTime DcostToDate
    {
      get { return m_dcostToDate; }
      set { m_dcostToDate = value; }
    }

    public virtual NullableInt32 CidcostToDate
    {
      get { return m_cidcostToDate; }
      set { m_cidcostToDate = value; }
    }

    public virtual NullableDecimal FcopyCharge
    {
      get { return m_fcopyCharge; }
      set { m_fcopyCharge = value; }
    }

    public virtual NullableDecimal RcopyCharge
    {
      get { return m_rcopyCharge; }
      set { m_rcopyCharge = value; }
    }

    public virtual NullableDateTime DcopyCharge
    {
      get { return m_dcopyCharge; }
      set { m_dcopyCharge = value; }
    }

    public virtual NullableInt32 CidcopyCharge
    {
      get { return m_cidcopyCharge; }
      set { m_cidcopyCharge = value; }
    }

    public virtual NullableDecimal FplanServiceCharge
    {
      get { return m_fplanServiceCharge; }
      set { m_fplanServiceCharge = value; }
    }

    public virtual NullableDecimal RplanServiceCharge
    {
      get { return m_rplanServiceCharge; }
      set { m_rplanServiceCharge = value; }
    }

    public virtual NullableDateTime DplanServiceCharge
    {
      get { return m_dplanServiceCharge; }
      set { m_dplanServiceCharge = value; }
    }

    public virtual NullableInt32 CidplanServiceCharge
    {
      get { return m_cidplanServiceCharge; }
      set { m_cidplanServiceCharge = value; }
    }

    public virtual NullableDecimal FplanExcessCharge
    {
      get { return m_fplanExcessCharge; }
      set { m_fplanExcessCharge = value; }
    }

    public virtual NullableDecimal RplanExcessCharge
    {
      get { return m_rplanExcessCharge; }
      set { m_rplanExcessCharge = value; }
    }

    public virtual NullableDateTime DplanExcessCharge
    {
      get { return m_dplanExcessCharge; }
      set { m_dplanExcessCharge = value; }
    }

    public virtual NullableInt32 CidplanExcessCharge
    {
      get { return m_cidplanExcessCharge; }
      set { m_cidplanExcessCharge = value; }
    }

    public virtual NullableDecimal FplanPreviousCharge
    {
      get { return m_fplanPreviousCharge; }
      set { m_fplanPreviousCharge = value; }
    }

    public virtual NullableDecimal RplanPreviousCharge
    {
      get { return m_rplanPreviousCharge; }
      set { m_rplanPreviousCharge = value; }
    }

    public virtual NullableDateTime DplanPreviousCharge
    {
      get { return m_dplanPreviousCharge; }
      set { m_dplanPreviousCharge = value; }
    }

    public virtual NullableInt32 CidplanPreviousCharge
    {
      get { return m_cidplanPreviousCharge; }
      set { m_cidplanPreviousCharge = value; }
    }

    /// <summary>
    /// The oldValue group is the last of the seven and, like the others, is independent of the
    /// amount it is named after.
    /// </summary>
    public virtual NullableDecimal FoldValue
    {
      get { return m_foldValue; }
      set { m_foldValue = value; }
    }

    public virtual NullableDecimal RoldValue
    {
      get { return m_roldValue; }
      set { m_roldValue = value; }
    }

    public virtual NullableDateTime DoldValue
    {
      get { return m_doldValue; }
      set { m_doldValue = value; }
    }

    public virtual NullableInt32 CidoldValue
    {
      get { return m_cidoldValue; }
      set { m_cidoldValue = value; }
    }

    /// <summary>
    /// The only property whose setter does more than store its own field, and the only way this
    /// class keeps the linked object and its identifier together.
    /// </summary>
    public virtual ServiceLevel ServiceLevel
    {
      // Returns whatever object was last assigned; it is never looked up from ServiceLevelId, so
      // it stays null after only the identifier has been set.
      get { return m_servicelevel; }
      set	
      {
        // The object is stored before the identifier is copied, so both agree once the setter
        // returns; assigning a level whose ServiceLevelId is 3 leaves this agreement's
        // ServiceLevelId at 3.
        m_servicelevel = value;
        // Assigning null clears the identifier as well, so detaching the object never leaves an
        // old key behind.
        if (null != value)
          ServiceLevelId = value.ServiceLevelId;
        else
          ServiceLevelId = null;
      }
    }

    /// <summary>
    /// Exposes the non-generic IList, so elements come back as object and callers cast them
    /// themselves.
    /// </summary>
    public virtual IList Requests
    {
      get
      {
        // Creates an empty ArrayList on first read so callers can Add without a null check; the
        // same instance is returned afterwards, and changes made through it change this
        // agreement's list.
        if (null == m_requests)
          m_requests = new ArrayList();
        return (m_requests);
      }

      // Stores the given reference without copying, so the caller and this object share one list.
      // Null is accepted, and the next read replaces it with a fresh empty list, which means
      // Requests never returns null.
      set { m_requests = value; }
    }

  }
}
