/*
 * Holds one invoice record as plain get/set state: billing and delivery address blocks, order and
 * payment dates, amounts, free-text user slots, audit fields, card and direct-debit details, and
 * assorted foreign-key style ids. Every property is a virtual wrapper over a protected field.
 * Setters store the value exactly as given. String getters return the stored text with trailing
 * white space removed, and null stays null. Nothing is computed, validated or kept in step between
 * fields, and properties may be set and read in any order. There is no locking, so one instance
 * should not be written from several threads at once.
 */
using RALDEMEX.Core;
using Nullables;


namespace RALDEMEX.Ulysses5.DataModel
{    
	///<summary>
	/// Represents one instance of Invoice object
	/// 
	///</summary>
	public class Invoice
    {
        ///<summary>
        /// Invoice object's data model
        /// 
        ///</summary>
        protected int m_invoiceId;
        /// <summary>
        /// String fields keep whatever the setter received, trailing padding included. Only the
        /// public getters trim, so a subclass that reads an m_ field directly sees the untrimmed
        /// text. For example, after setting "INV001   " the field still holds "INV001   ".
        /// </summary>
        protected string m_invoiceNo;
        /// <summary>
        /// Date, numeric and id fields use the Nullables types, so absence can be represented.
        /// Their getters return the stored value untouched; the trimming applies to string
        /// properties only.
        /// </summary>
        protected NullableDateTime m_invoiceDate;
        protected string m_invoiceToName;
        protected string m_invoiceAddress1;
        protected string m_invoiceAddress2;
        protected string m_invoiceAddress3;
        protected string m_invoiceAddress4;
        protected string m_invoiceAddress5;
        /// <summary>
        /// m_invoiceStateId sits beside the address text but nothing here ties it to those lines.
        /// Changing an address line leaves it as it was, and the reverse holds too.
        /// </summary>
        protected NullableInt32 m_invoiceStateId;
        /// <summary>
        /// The delivery block has the same shape as the invoice block: a name, five address lines
        /// and a state id. Neither block is copied into or defaulted from the other.
        /// </summary>
        protected string m_deliveryName;
        protected string m_deliveryAddress1;
        protected string m_deliveryAddress2;
        protected string m_deliveryAddress3;
        protected string m_deliveryAddress4;
        protected string m_deliveryAddress5;
        protected NullableInt32 m_deliveryStateId;
        protected string m_poNo;
        protected string m_reference;
        protected string m_rep;
        protected string m_terms;
        protected string m_shipVia;
        protected NullableDateTime m_paymentDueDate;
        protected string m_customerAccount;
        protected NullableDateTime m_orderDate;
        protected string m_despatchNo;
        protected NullableDateTime m_deliveryDate;
        protected NullableDateTime m_paymentDate;
        /// <summary>
        /// PaidFlag, ParentUpdate, Hold, Isprinted, InvoiceReceived and InvoiceApproved are free
        /// strings, not booleans. This class gives no meaning to any value. Callers that compare
        /// them should use the trimmed property value, not the raw field.
        /// </summary>
        protected string m_paidFlag;
        protected string m_parentUpdate;
        protected string m_invoiceType;
        /// <summary>
        /// Each of the sub, tax and grand totals has a plain decimal and an E-prefixed decimal. All
        /// are set independently; the class never derives one from another.
        /// </summary>
        protected NullableDecimal m_subTotal;
        protected NullableDecimal m_esubTotal;
        protected NullableDecimal m_taxTotal;
        protected NullableDecimal m_etaxTotal;
        protected NullableDecimal m_total;
        protected NullableDecimal m_etotal;
        protected string m_shortDescription;
        protected string m_longDescription;
        /// <summary>
        /// The ten user slots are untyped text with no length or format rule applied here. Their
        /// getters trim like every other string property.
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
        /// m_status is a NullableInt16, so any value it holds must fit in -32768 to 32767, unlike
        /// the 32-bit ids around it.
        /// </summary>
        protected NullableInt16 m_status;
        protected string m_hold;
        /// <summary>
        /// The Created and Amended fields are plain storage. The class stamps neither the user
        /// names nor the timestamps, so whoever saves the object must set them.
        /// </summary>
        protected string m_createdBy;
        protected string m_amendedBy;
        protected NullableDateTime m_createdDatetime;
        protected NullableDateTime m_amendedDatetime;
        /// <summary>
        /// These NullableInt32 fields hold ids only. The object carries no reference to the records
        /// they point at and does no lookup when they change.
        /// </summary>
        protected NullableInt32 m_serviceAgreementId;
        protected NullableInt32 m_repId;
        protected NullableInt32 m_taskId;
        protected NullableInt32 m_termsId;
        protected NullableInt32 m_shipId;
        protected NullableInt32 m_customerId;
        protected NullableInt32 m_branchId;
        protected NullableInt32 m_contactId;
        protected string m_invoiceReceived;
        protected string m_invoiceApproved;
        protected string m_productCode;
        protected string m_paymentType;
        /// <summary>
        /// The card fields are stored and returned as given, apart from trailing-space trimming on
        /// the strings. The expiry is a full NullableDateTime, and no masking or format check is
        /// applied.
        /// </summary>
        protected string m_cardHolder;
        protected string m_cardNo;
        protected NullableDateTime m_cardExpiryDate;
        protected string m_cardType;
        protected string m_accountChargeTo;
        /// <summary>
        /// The Dd-prefixed fields form a third address-style block, with bank details, five address
        /// lines, a state id and account fields. They are separate from both the invoice and
        /// delivery blocks.
        /// </summary>
        protected string m_ddBankmanager;
        protected string m_ddBank;
        protected string m_ddAddress1;
        protected string m_ddAddress2;
        protected string m_ddAddress3;
        protected string m_ddAddress4;
        protected string m_ddAddress5;
        protected NullableInt32 m_ddStateId;
        protected string m_ddAccountHolder;
        protected string m_ddSortCode;
        protected string m_ddName;
        protected string m_ddAccountNo;
        protected NullableInt32 m_salesId;
        protected string m_isprinted;
        protected NullableInt32 m_salesTeamId;
        protected string m_salesTeam;
        protected NullableInt32 m_requestId;
        /// <summary>
        /// For each of the sub, tax and grand totals there is an F- and R-prefixed decimal, a
        /// D-prefixed date and a Cid-prefixed int. Like the E-prefixed amounts, they have no link
        /// to the base total in this class.
        /// </summary>
        protected NullableDecimal m_fsubTotal;
        protected NullableDecimal m_rsubTotal;
        protected NullableDateTime m_dsubTotal;
        protected NullableInt32 m_cidsubTotal;
        protected NullableDecimal m_ftaxTotal;
        protected NullableDecimal m_rtaxTotal;
        protected NullableDateTime m_dtaxTotal;
        protected NullableInt32 m_cidtaxTotal;
        protected NullableDecimal m_ftotal;
        protected NullableDecimal m_rtotal;
        protected NullableDateTime m_dtotal;
        protected NullableInt32 m_cidtotal;
        /// <summary>
        /// The integration status is free text that is trimmed on read. Nothing in this class
        /// changes it when other fields change.
        /// </summary>
        protected string m_integrationStatus;
        protected NullableInt32 m_sageInvoiceNumber;
		
		///<summary>
		/// Default Constructor
		/// 
		///</summary>
		public Invoice()
		{
		}
		///<summary>
		/// Identifier for Invoice object
		/// 
		///</summary>
		public virtual int InvoiceId
		{
		     // InvoiceId is a plain int, unlike the other ids, so a new Invoice reports 0 until it
		     // is assigned. The property is virtual like all the others, so a subclass can
		     // override any accessor.
		     get{ return m_invoiceId;}
		     set{ m_invoiceId = value;}
		}
		///<summary>
		/// noInvoice object's InvoiceNo
		/// 
		///</summary>
		public virtual string InvoiceNo
		{
		     // The getter returns null for null and otherwise the trailing-trimmed text. "INV001
		     // " reads back as "INV001", while a leading space is kept: " INV001 " reads as "
		     // INV001".
		     get{ return m_invoiceNo == null ? null : m_invoiceNo.TrimEnd();}
		     set{ m_invoiceNo = value;}
		}
		///<summary>
		/// noInvoice object's InvoiceDate
		/// 
		///</summary>
		public virtual NullableDateTime InvoiceDate
		{
		     get{ return m_invoiceDate;}
		     set{ m_invoiceDate = value;}
		}
		///<summary>
		/// noInvoice object's InvoiceToName
		/// 
		///</summary>
		public virtual string InvoiceToName
		{
		     // TrimEnd removes all trailing white space, not only spaces. A value of "Name\t\r\n"
		     // reads as "Name", and a white-space-only value such as "    " reads back as an empty
		     // string, not null.
		     get{ return m_invoiceToName == null ? null : m_invoiceToName.TrimEnd();}
		     set{ m_invoiceToName = value;}
		}
		///<summary>
		/// noInvoice object's InvoiceAddress1
		/// 
		///</summary>
		public virtual string InvoiceAddress1
		{
		     get{ return m_invoiceAddress1 == null ? null : m_invoiceAddress1.TrimEnd();}
		     set{ m_invoiceAddress1 = value;}
		}
		///<summary>
		/// noInvoice object's InvoiceAddress2
		/// 
		///</summary>
		public virtual string InvoiceAddress2
		{
		     get{ return m_invoiceAddress2 == null ? null : m_invoiceAddress2.TrimEnd();}
		     set{ m_invoiceAddress2 = value;}
		}
		///<summary>
		/// noInvoice object's InvoiceAddress3
		/// 
		///</summary>
		public virtual string InvoiceAddress3
		{
		     get{ return m_invoiceAddress3 == null ? null : m_invoiceAddress3.TrimEnd();}
		     set{ m_invoiceAddress3 = value;}
		}
		///<summary>
		/// noInvoice object's InvoiceAddress4
		/// 
		///</summary>
		public virtual string InvoiceAddress4
		{
		     get{ return m_invoiceAddress4 == null ? null : m_invoiceAddress4.TrimEnd();}
		     set{ m_invoiceAddress4 = value;}
		}
		///<summary>
		/// noInvoice object's InvoiceAddress5
		/// 
		///</summary>
		public virtual string InvoiceAddress5
		{
		     get{ return m_invoiceAddress5 == null ? null : m_invoiceAddress5.TrimEnd();}
		     set{ m_invoiceAddress5 = value;}
		}
		///<summary>
		/// noInvoice object's InvoiceStateId
		/// 
		///</summary>
		public virtual NullableInt32 InvoiceStateId
		{
		     // Nullable getters do no conversion. The value set is returned as-is, including an
		     // empty (no value) state.
		     get{ return m_invoiceStateId;}
		     set{ m_invoiceStateId = value;}
		}
		///<summary>
		/// noInvoice object's DeliveryName
		/// 
		///</summary>
		public virtual string DeliveryName
		{
		     get{ return m_deliveryName == null ? null : m_deliveryName.TrimEnd();}
		     set{ m_deliveryName = value;}
		}
		///<summary>
		/// noInvoice object's DeliveryAddress1
		/// 
		///</summary>
		public virtual string DeliveryAddress1
		{
		     get{ return m_deliveryAddress1 == null ? null : m_deliveryAddress1.TrimEnd();}
		     set{ m_deliveryAddress1 = value;}
		}
		///<summary>
		/// noInvoice object's DeliveryAddress2
		/// 
		///</summary>
		public virtual string DeliveryAddress2
		{
		     get{ return m_deliveryAddress2 == null ? null : m_deliveryAddress2.TrimEnd();}
		     set{ m_deliveryAddress2 = value;}
		}
		///<summary>
		/// noInvoice object's DeliveryAddress3
		/// 
		///</summary>
		public virtual string DeliveryAddress3
		{
		     get{ return m_deliveryAddress3 == null ? null : m_deliveryAddress3.TrimEnd();}
		     set{ m_deliveryAddress3 = value;}
		}
		///<summary>
		/// noInvoice object's DeliveryAddress4
		/// 
		///</summary>
		public virtual string DeliveryAddress4
		{
		     get{ return m_deliveryAddress4 == null ? null : m_deliveryAddress4.TrimEnd();}
		     set{ m_deliveryAddress4 = value;}
		}
		///<summary>
		/// noInvoice object's DeliveryAddress5
		/// 
		///</summary>
		public virtual string DeliveryAddress5
		{
		     get{ return m_deliveryAddress5 == null ? null : m_deliveryAddress5.TrimEnd();}
		     set{ m_deliveryAddress5 = value;}
		}
		///<summary>
		/// noInvoice object's DeliveryStateId
		/// 
		///</summary>
		public virtual NullableInt32 DeliveryStateId
		{
		     get{ return m_deliveryStateId;}
		     set{ m_deliveryStateId = value;}
		}
		///<summary>
		/// noInvoice object's PoNo
		/// 
		///</summary>
		public virtual string PoNo
		{
		     get{ return m_poNo == null ? null : m_poNo.TrimEnd();}
		     set{ m_poNo = value;}
		}
		///<summary>
		/// noInvoice object's Reference
		/// 
		///</summary>
		public virtual string Reference
		{
		     get{ return m_reference == null ? null : m_reference.TrimEnd();}
		     set{ m_reference = value;}
		}
		///<summary>
		/// noInvoice object's Rep
		/// 
		///</summary>
		public virtual string Rep
		{
		     get{ return m_rep == null ? null : m_rep.TrimEnd();}
		     set{ m_rep = value;}
		}
		///<summary>
		/// noInvoice object's Terms
		/// 
		///</summary>
		public virtual string Terms
		{
		     get{ return m_terms == null ? null : m_terms.TrimEnd();}
		     set{ m_terms = value;}
		}
		///<summary>
		/// noInvoice object's ShipVia
		/// 
		///</summary>
		public virtual string ShipVia
		{
		     get{ return m_shipVia == null ? null : m_shipVia.TrimEnd();}
		     set{ m_shipVia = value;}
		}
		///<summary>
		/// noInvoice object's PaymentDueDate
		/// 
		///</summary>
		public virtual NullableDateTime PaymentDueDate
		{
		     get{ return m_paymentDueDate;}
		     set{ m_paymentDueDate = value;}
		}
		///<summary>
		/// noInvoice object's CustomerAccount
		/// 
		///</summary>
		public virtual string CustomerAccount
		{
		     get{ return m_customerAccount == null ? null : m_customerAccount.TrimEnd();}
		     set{ m_customerAccount = value;}
		}
		///<summary>
		/// noInvoice object's OrderDate
		/// 
		///</summary>
		public virtual NullableDateTime OrderDate
		{
		     get{ return m_orderDate;}
		     set{ m_orderDate = value;}
		}
		///<summary>
		/// noInvoice object's DespatchNo
		/// 
		///</summary>
		public virtual string DespatchNo
		{
		     get{ return m_despatchNo == null ? null : m_despatchNo.TrimEnd();}
		     set{ m_despatchNo = value;}
		}
		///<summary>
		/// noInvoice object's DeliveryDate
		/// 
		///</summary>
		public virtual NullableDateTime DeliveryDate
		{
		     get{ return m_deliveryDate;}
		     set{ m_deliveryDate = value;}
		}
		///<summary>
		/// noInvoice object's PaymentDate
		/// 
		///</summary>
		public virtual NullableDateTime PaymentDate
		{
		     get{ return m_paymentDate;}
		     set{ m_paymentDate = value;}
		}
		///<summary>
		/// noInvoice object's PaidFlag
		/// 
		///</summary>
		public virtual string PaidFlag
		{
		     // The stored flag may carry padding, so compare on this getter. A stored "Y   " reads
		     // as "Y", but the protected field still equals "Y   ".
		     get{ return m_paidFlag == null ? null : m_paidFlag.TrimEnd();}
		     set{ m_paidFlag = value;}
		}
		///<summary>
		/// noInvoice object's ParentUpdate
		/// 
		///</summary>
		public virtual string ParentUpdate
		{
		     get{ return m_parentUpdate == null ? null : m_parentUpdate.TrimEnd();}
		     set{ m_parentUpdate = value;}
		}
		///<summary>
		/// noInvoice object's InvoiceType
		/// 
		///</summary>
		public virtual string InvoiceType
		{
		     get{ return m_invoiceType == null ? null : m_invoiceType.TrimEnd();}
		     set{ m_invoiceType = value;}
		}
		///<summary>
		/// noInvoice object's SubTotal
		/// 
		///</summary>
		public virtual NullableDecimal SubTotal
		{
		     // SubTotal is set and read only. Changing it does not update TaxTotal or Total.
		     get{ return m_subTotal;}
		     set{ m_subTotal = value;}
		}
		///<summary>
		/// noInvoice object's EsubTotal
		/// 
		///</summary>
		public virtual NullableDecimal EsubTotal
		{
		     get{ return m_esubTotal;}
		     set{ m_esubTotal = value;}
		}
		///<summary>
		/// noInvoice object's TaxTotal
		/// 
		///</summary>
		public virtual NullableDecimal TaxTotal
		{
		     get{ return m_taxTotal;}
		     set{ m_taxTotal = value;}
		}
		///<summary>
		/// noInvoice object's EtaxTotal
		/// 
		///</summary>
		public virtual NullableDecimal EtaxTotal
		{
		     get{ return m_etaxTotal;}
		     set{ m_etaxTotal = value;}
		}
		///<summary>
		/// noInvoice object's Total
		/// 
		///</summary>
		public virtual NullableDecimal Total
		{
		     // Total is not computed. With SubTotal 100.00 and TaxTotal 20.00, Total stays at
		     // whatever was last assigned, or at its initial value if never set, until the caller
		     // sets 120.00 itself.
		     get{ return m_total;}
		     set{ m_total = value;}
		}
		///<summary>
		/// noInvoice object's Etotal
		/// 
		///</summary>
		public virtual NullableDecimal Etotal
		{
		     get{ return m_etotal;}
		     set{ m_etotal = value;}
		}
		///<summary>
		/// noInvoice object's ShortDescription
		/// 
		///</summary>
		public virtual string ShortDescription
		{
		     get{ return m_shortDescription == null ? null : m_shortDescription.TrimEnd();}
		     set{ m_shortDescription = value;}
		}
		///<summary>
		/// noInvoice object's LongDescription
		/// 
		///</summary>
		public virtual string LongDescription
		{
		     get{ return m_longDescription == null ? null : m_longDescription.TrimEnd();}
		     set{ m_longDescription = value;}
		}
		///<summary>
		/// noInvoice object's User0
		/// 
		///</summary>
		public virtual string User0
		{
		     // A user slot set to "abc  " reads "abc". Setting it to null reads null rather than
		     // an empty string.
		     get{ return m_user0 == null ? null : m_user0.TrimEnd();}
		     set{ m_user0 = value;}
		}
		///<summary>
		/// noInvoice object's User1
		/// 
		///</summary>
		public virtual string User1
		{
		     get{ return m_user1 == null ? null : m_user1.TrimEnd();}
		     set{ m_user1 = value;}
		}
		///<summary>
		/// noInvoice object's User2
		/// 
		///</summary>
		public virtual string User2
		{
		     get{ return m_user2 == null ? null : m_user2.TrimEnd();}
		     set{ m_user2 = value;}
		}
		///<summary>
		/// noInvoice object's User3
		/// 
		///</summary>
		public virtual string User3
		{
		     get{ return m_user3 == null ? null : m_user3.TrimEnd();}
		     set{ m_user3 = value;}
		}
		///<summary>
		/// noInvoice object's User4
		/// 
		///</summary>
		public virtual string User4
		{
		     get{ return m_user4 == null ? null : m_user4.TrimEnd();}
		     set{ m_user4 = value;}
		}
		///<summary>
		/// noInvoice object's User5
		/// 
		///</summary>
		public virtual string User5
		{
		     get{ return m_user5 == null ? null : m_user5.TrimEnd();}
		     set{ m_user5 = value;}
		}
		///<summary>
		/// noInvoice object's User6
		/// 
		///</summary>
		public virtual string User6
		{
		     get{ return m_user6 == null ? null : m_user6.TrimEnd();}
		     set{ m_user6 = value;}
		}
		///<summary>
		/// noInvoice object's User7
		/// 
		///</summary>
		public virtual string User7
		{
		     get{ return m_user7 == null ? null : m_user7.TrimEnd();}
		     set{ m_user7 = value;}
		}
		///<summary>
		/// noInvoice object's User8
		/// 
		///</summary>
		public virtual string User8
		{
		     get{ return m_user8 == null ? null : m_user8.TrimEnd();}
		     set{ m_user8 = value;}
		}
		///<summary>
		/// noInvoice object's User9
		/// 
		///</summary>
		public virtual string User9
		{
		     get{ return m_user9 == null ? null : m_user9.TrimEnd();}
		     set{ m_user9 = value;}
		}
		///<summary>
		/// noInvoice object's Status
		/// 
		///</summary>
		public virtual NullableInt16 Status
		{
		     // Status returns the stored NullableInt16 unchanged, so values outside the 16-bit
		     // range have to be handled before they reach the setter.
		     get{ return m_status;}
		     set{ m_status = value;}
		}
		///<summary>
		/// noInvoice object's Hold
		/// 
		///</summary>
		public virtual string Hold
		{
		     get{ return m_hold == null ? null : m_hold.TrimEnd();}
		     set{ m_hold = value;}
		}
		///<summary>
		/// noInvoice object's CreatedBy
		/// 
		///</summary>
		public virtual string CreatedBy
		{
		     // CreatedBy is trimmed on read like any other string, so "user   " and "user" read
		     // back the same though they differ in the field.
		     get{ return m_createdBy == null ? null : m_createdBy.TrimEnd();}
		     set{ m_createdBy = value;}
		}
		///<summary>
		/// noInvoice object's AmendedBy
		/// 
		///</summary>
		public virtual string AmendedBy
		{
		     get{ return m_amendedBy == null ? null : m_amendedBy.TrimEnd();}
		     set{ m_amendedBy = value;}
		}
		///<summary>
		/// noInvoice object's CreatedDatetime
		/// 
		///</summary>
		public virtual NullableDateTime CreatedDatetime
		{
		     // CreatedDatetime is never filled in by the constructor or any setter. A fresh
		     // Invoice reports the Nullables type's initial value until a caller assigns it.
		     get{ return m_createdDatetime;}
		     set{ m_createdDatetime = value;}
		}
		///<summary>
		/// noInvoice object's AmendedDatetime
		/// 
		///</summary>
		public virtual NullableDateTime AmendedDatetime
		{
		     get{ return m_amendedDatetime;}
		     set{ m_amendedDatetime = value;}
		}
		///<summary>
		/// noInvoice object's ServiceAgreementId
		/// 
		///</summary>
		public virtual NullableInt32 ServiceAgreementId
		{
		     get{ return m_serviceAgreementId;}
		     set{ m_serviceAgreementId = value;}
		}
		///<summary>
		/// noInvoice object's RepId
		/// 
		///</summary>
		public virtual NullableInt32 RepId
		{
		     get{ return m_repId;}
		     set{ m_repId = value;}
		}
		///<summary>
		/// noInvoice object's TaskId
		/// 
		///</summary>
		public virtual NullableInt32 TaskId
		{
		     get{ return m_taskId;}
		     set{ m_taskId = value;}
		}
		///<summary>
		/// noInvoice object's TermsId
		/// 
		///</summary>
		public virtual NullableInt32 TermsId
		{
		     get{ return m_termsId;}
		     set{ m_termsId = value;}
		}
		///<summary>
		/// noInvoice object's ShipId
		/// 
		///</summary>
		public virtual NullableInt32 ShipId
		{
		     get{ return m_shipId;}
		     set{ m_shipId = value;}
		}
		///<summary>
		/// noInvoice object's CustomerId
		/// 
		///</summary>
		public virtual NullableInt32 CustomerId
		{
		     get{ return m_customerId;}
		     set{ m_customerId = value;}
		}
		///<summary>
		/// noInvoice object's BranchId
		/// 
		///</summary>
		public virtual NullableInt32 BranchId
		{
		     get{ return m_branchId;}
		     set{ m_branchId = value;}
		}
		///<summary>
		/// noInvoice object's ContactId
		/// 
		///</summary>
		public virtual NullableInt32 ContactId
		{
		     get{ return m_contactId;}
		     set{ m_contactId = value;}
		}
		///<summary>
		/// noInvoice object's InvoiceReceived
		/// 
		///</summary>
		public virtual string InvoiceReceived
		{
		     get{ return m_invoiceReceived == null ? null : m_invoiceReceived.TrimEnd();}
		     set{ m_invoiceReceived = value;}
		}
		///<summary>
		/// noInvoice object's InvoiceApproved
		/// 
		///</summary>
		public virtual string InvoiceApproved
		{
		     get{ return m_invoiceApproved == null ? null : m_invoiceApproved.TrimEnd();}
		     set{ m_invoiceApproved = value;}
		}
		///<summary>
		/// noInvoice object's ProductCode
		/// 
		///</summary>
		public virtual string ProductCode
		{
		     get{ return m_productCode == null ? null : m_productCode.TrimEnd();}
		     set{ m_productCode = value;}
		}
		///<summary>
		/// noInvoice object's PaymentType
		/// 
		///</summary>
		public virtual string PaymentType
		{
		     get{ return m_paymentType == null ? null : m_paymentType.TrimEnd();}
		     set{ m_paymentType = value;}
		}
		///<summary>
		/// noInvoice object's CardHolder
		/// 
		///</summary>
		public virtual string CardHolder
		{
		     get{ return m_cardHolder == null ? null : m_cardHolder.TrimEnd();}
		     set{ m_cardHolder = value;}
		}
		///<summary>
		/// noInvoice object's CardNo
		/// 
		///</summary>
		public virtual string CardNo
		{
		     // Only trailing white space is removed. Spaces at the start or between digit groups
		     // survive, so " 1234 5678  " reads as " 1234 5678".
		     get{ return m_cardNo == null ? null : m_cardNo.TrimEnd();}
		     set{ m_cardNo = value;}
		}
		///<summary>
		/// noInvoice object's CardExpiryDate
		/// 
		///</summary>
		public virtual NullableDateTime CardExpiryDate
		{
		     get{ return m_cardExpiryDate;}
		     set{ m_cardExpiryDate = value;}
		}
		///<summary>
		/// noInvoice object's CardType
		/// 
		///</summary>
		public virtual string CardType
		{
		     get{ return m_cardType == null ? null : m_cardType.TrimEnd();}
		     set{ m_cardType = value;}
		}
		///<summary>
		/// noInvoice object's AccountChargeTo
		/// 
		///</summary>
		public virtual string AccountChargeTo
		{
		     get{ return m_accountChargeTo == null ? null : m_accountChargeTo.TrimEnd();}
		     set{ m_accountChargeTo = value;}
		}
		///<summary>
		/// noInvoice object's DdBankmanager
		/// 
		///</summary>
		public virtual string DdBankmanager
		{
		     get{ return m_ddBankmanager == null ? null : m_ddBankmanager.TrimEnd();}
		     set{ m_ddBankmanager = value;}
		}
		///<summary>
		/// noInvoice object's DdBank
		/// 
		///</summary>
		public virtual string DdBank
		{
		     get{ return m_ddBank == null ? null : m_ddBank.TrimEnd();}
		     set{ m_ddBank = value;}
		}
		///<summary>
		/// noInvoice object's DdAddress1
		/// 
		///</summary>
		public virtual string DdAddress1
		{
		     get{ return m_ddAddress1 == null ? null : m_ddAddress1.TrimEnd();}
		     set{ m_ddAddress1 = value;}
		}
		///<summary>
		/// noInvoice object's DdAddress2
		/// 
		///</summary>
		public virtual string DdAddress2
		{
		     get{ return m_ddAddress2 == null ? null : m_ddAddress2.TrimEnd();}
		     set{ m_ddAddress2 = value;}
		}
		///<summary>
		/// noInvoice object's DdAddress3
		/// 
		///</summary>
		public virtual string DdAddress3
		{
		     get{ return m_ddAddress3 == null ? null : m_ddAddress3.TrimEnd();}
		     set{ m_ddAddress3 = value;}
		}
		///<summary>
		/// noInvoice object's DdAddress4
		/// 
		///</summary>
		public virtual string DdAddress4
		{
		     get{ return m_ddAddress4 == null ? null : m_ddAddress4.TrimEnd();}
		     set{ m_ddAddress4 = value;}
		}
		///<summary>
		/// noInvoice object's DdAddress5
		/// 
		///</summary>
		public virtual string DdAddress5
		{
		     get{ return m_ddAddress5 == null ? null : m_ddAddress5.TrimEnd();}
		     set{ m_ddAddress5 = value;}
		}
		///<summary>
		/// noInvoice object's DdStateId
		/// 
		///</summary>
		public virtual NullableInt32 DdStateId
		{
		     get{ return m_ddStateId;}
		     set{ m_ddStateId = value;}
		}
		///<summary>
		/// noInvoice object's DdAccountHolder
		/// 
		///</summary>
		public virtual string DdAccountHolder
		{
		     get{ return m_ddAccountHolder == null ? null : m_ddAccountHolder.TrimEnd();}
		     set{ m_ddAccountHolder = value;}
		}
		///<summary>
		/// noInvoice object's DdSortCode
		/// 
		///</summary>
		public virtual string DdSortCode
		{
		     // The sort code is plain text with no format check. Separators or spaces inside it
		     // are kept, and only the trailing ones are dropped on read.
		     get{ return m_ddSortCode == null ? null : m_ddSortCode.TrimEnd();}
		     set{ m_ddSortCode = value;}
		}
		///<summary>
		/// noInvoice object's DdName
		/// 
		///</summary>
		public virtual string DdName
		{
		     get{ return m_ddName == null ? null : m_ddName.TrimEnd();}
		     set{ m_ddName = value;}
		}
		///<summary>
		/// noInvoice object's DdAccountNo
		/// 
		///</summary>
		public virtual string DdAccountNo
		{
		     get{ return m_ddAccountNo == null ? null : m_ddAccountNo.TrimEnd();}
		     set{ m_ddAccountNo = value;}
		}
		///<summary>
		/// noInvoice object's SalesId
		/// 
		///</summary>
		public virtual NullableInt32 SalesId
		{
		     get{ return m_salesId;}
		     set{ m_salesId = value;}
		}
		///<summary>
		/// noInvoice object's Isprinted
		/// 
		///</summary>
		public virtual string Isprinted
		{
		     get{ return m_isprinted == null ? null : m_isprinted.TrimEnd();}
		     set{ m_isprinted = value;}
		}
		///<summary>
		/// noInvoice object's SalesTeamId
		/// 
		///</summary>
		public virtual NullableInt32 SalesTeamId
		{
		     get{ return m_salesTeamId;}
		     set{ m_salesTeamId = value;}
		}
		///<summary>
		/// noInvoice object's SalesTeam
		/// 
		///</summary>
		public virtual string SalesTeam
		{
		     get{ return m_salesTeam == null ? null : m_salesTeam.TrimEnd();}
		     set{ m_salesTeam = value;}
		}
		///<summary>
		/// noInvoice object's RequestId
		/// 
		///</summary>
		public virtual NullableInt32 RequestId
		{
		     get{ return m_requestId;}
		     set{ m_requestId = value;}
		}
		///<summary>
		/// noInvoice object's FsubTotal
		/// 
		///</summary>
		public virtual NullableDecimal FsubTotal
		{
		     // FsubTotal has no tie to SubTotal or EsubTotal. Setting one leaves the others
		     // unchanged.
		     get{ return m_fsubTotal;}
		     set{ m_fsubTotal = value;}
		}
		///<summary>
		/// noInvoice object's RsubTotal
		/// 
		///</summary>
		public virtual NullableDecimal RsubTotal
		{
		     get{ return m_rsubTotal;}
		     set{ m_rsubTotal = value;}
		}
		///<summary>
		/// noInvoice object's DsubTotal
		/// 
		///</summary>
		public virtual NullableDateTime DsubTotal
		{
		     get{ return m_dsubTotal;}
		     set{ m_dsubTotal = value;}
		}
		///<summary>
		/// noInvoice object's CidsubTotal
		/// 
		///</summary>
		public virtual NullableInt32 CidsubTotal
		{
		     get{ return m_cidsubTotal;}
		     set{ m_cidsubTotal = value;}
		}
		///<summary>
		/// noInvoice object's FtaxTotal
		/// 
		///</summary>
		public virtual NullableDecimal FtaxTotal
		{
		     get{ return m_ftaxTotal;}
		     set{ m_ftaxTotal = value;}
		}
		///<summary>
		/// noInvoice object's RtaxTotal
		/// 
		///</summary>
		public virtual NullableDecimal RtaxTotal
		{
		     get{ return m_rtaxTotal;}
		     set{ m_rtaxTotal = value;}
		}
		///<summary>
		/// noInvoice object's DtaxTotal
		/// 
		///</summary>
		public virtual NullableDateTime DtaxTotal
		{
		     get{ return m_dtaxTotal;}
		     set{ m_dtaxTotal = value;}
		}
		///<summary>
		/// noInvoice object's CidtaxTotal
		/// 
		///</summary>
		public virtual NullableInt32 CidtaxTotal
		{
		     // The Cid-prefixed values are NullableInt32, while their siblings are decimals and
		     // dates. All of them pass through without conversion.
		     get{ return m_cidtaxTotal;}
		     set{ m_cidtaxTotal = value;}
		}
		///<summary>
		/// noInvoice object's Ftotal
		/// 
		///</summary>
		public virtual NullableDecimal Ftotal
		{
		     get{ return m_ftotal;}
		     set{ m_ftotal = value;}
		}
		///<summary>
		/// noInvoice object's Rtotal
		/// 
		///</summary>
		public virtual NullableDecimal Rtotal
		{
		     get{ return m_rtotal;}
		     set{ m_rtotal = value;}
		}
		///<summary>
		/// noInvoice object's Dtotal
		/// 
		///</summary>
		public virtual NullableDateTime Dtotal
		{
		     get{ return m_dtotal;}
		     set{ m_dtotal = value;}
		}
		///<summary>
		/// noInvoice object's Cidtotal
		/// 
		///</summary>
		public virtual NullableInt32 Cidtotal
		{
		     get{ return m_cidtotal;}
		     set{ m_cidtotal = value;}
		}
		///<summary>
		/// noInvoice object's IntegrationStatus
		/// 
		///</summary>
		public virtual string IntegrationStatus
		{
		     // IntegrationStatus is compared by callers as text, so the trimmed getter is the
		     // value to test. A stored "Done  " reads as "Done".
		     get{ return m_integrationStatus == null ? null : m_integrationStatus.TrimEnd();}
		     set{ m_integrationStatus = value;}
		}
		///<summary>
		/// noInvoice object's SageInvoiceNumber
		/// 
		///</summary>
		public virtual NullableInt32 SageInvoiceNumber
		{
		     // This last property is a NullableInt32 kept apart from the string InvoiceNo. The
		     // class never syncs the two.
		     get{ return m_sageInvoiceNumber;}
		     set{ m_sageInvoiceNumber = value;}
		}
	}
}
