/*
 * Holds one sale as protected fields, each exposed through a virtual property that reads and
 * writes the field directly. String properties pass the stored text through TrimEnd on every read,
 * while numeric, date and id properties return the stored value as it is. No property validates
 * input, derives one value from another or tells another member about a change, so whatever code
 * loads or saves the object decides both the values and whether they agree. No call order is
 * needed: the parameterless constructor leaves every field at its default, and any property can be
 * set or read at any time.
 */
using System;
using RALDEMEX.Core;

namespace RALDEMEX.Ulysses5.DataModel
{
	/// <summary>
	/// Object that represents the Ulysses5 table 'Sales'
	/// </summary>
	public class Sale
	{
		#region Attributes
    /// <summary>
    /// m_salesId is a plain int, unlike every other id here, so it cannot be left empty. Before
    /// SalesId is assigned it reads 0, and that cannot be told apart from a stored id of 0.
    /// </summary>
    protected int  m_salesId;
    /// <summary>
    /// The Nullables wrapper types let a numeric or date column hold no value, which a plain
    /// decimal, int or DateTime field cannot. The string fields use null for the same purpose.
    /// </summary>
    protected Nullables.NullableDecimal  m_estimatedValue;
    protected Nullables.NullableInt32  m_probability;
    /// <summary>
    /// m_weightedValue is stored on its own and is never worked out from m_estimatedValue and
    /// m_probability. For example, setting EstimatedValue to 1000 and Probability to 50 leaves
    /// WeightedValue at whatever it held before, not 500.
    /// </summary>
    protected Nullables.NullableDecimal  m_weightedValue;
    protected string  m_shortDescription;
    protected string  m_longDescription;
    /// <summary>
    /// m_state is free text and has no link to m_stateId. Changing one never changes the other.
    /// </summary>
    protected string  m_state;
    protected Nullables.NullableDateTime  m_estimatedClose;
    protected Nullables.NullableDateTime  m_actualClose;
    /// <summary>
    /// m_user0 to m_user9 are ten separate free-text slots with no rule between them. Each is
    /// trimmed only when read through its property.
    /// </summary>
    protected string  m_user0;
    protected string  m_user1;
    protected string  m_user2;
    protected string  m_user3;
    protected string  m_user4;
    protected string  m_user5;
    protected string  m_user6;
    protected string  m_user7;
    protected string  m_user8;
    protected string  m_user9;
    protected string  m_createdBy;
    protected string  m_amendedBy;
    protected Nullables.NullableDateTime  m_createdDatetime;
    protected Nullables.NullableDateTime  m_amendedDatetime;
    /// <summary>
    /// m_status is a 16-bit value, narrower than the other integer columns, so any value stored in
    /// it must lie between -32768 and 32767.
    /// </summary>
    protected Nullables.NullableInt16  m_status;
    /// <summary>
    /// m_hold, m_invoiced and m_delivered are strings rather than booleans. Compare them through
    /// their properties, because stored padding such as "X  " matches "X" only after the getter
    /// trims it.
    /// </summary>
    protected string  m_hold;
    protected Nullables.NullableInt32  m_sourceId;
    protected Nullables.NullableInt32  m_repId;
    /// <summary>
    /// The id fields for customer, branch and contact are stored apart from the m_customer,
    /// m_branch and m_contact text. Setting CustomerId leaves Customer as it was, so both must be
    /// set if they are to agree.
    /// </summary>
    protected Nullables.NullableInt32  m_customerId;
    protected Nullables.NullableInt32  m_branchId;
    protected Nullables.NullableInt32  m_contactId;
    protected Nullables.NullableInt32  m_salesstageId;
    protected string  m_customer;
    protected string  m_branch;
    protected string  m_contact;
    /// <summary>
    /// m_weightedCost is independent of m_estimatedCost and m_probability. Nothing here scales one
    /// into the other.
    /// </summary>
    protected Nullables.NullableDecimal  m_weightedCost;
    /// <summary>
    /// The currency id, rate and code are three separate fields. Setting CurrencyId does not fill
    /// in CurrencyCode or CurrencyRate.
    /// </summary>
    protected Nullables.NullableInt32  m_currencyId;
    protected Nullables.NullableDecimal  m_currencyRate;
    protected string  m_currencyCode;
    /// <summary>
    /// m_estimatedCurrencyValue is never computed from m_estimatedValue and m_currencyRate. With a
    /// value of 200 and a rate of 1.5 it keeps its old value rather than becoming 300.
    /// </summary>
    protected Nullables.NullableDecimal  m_estimatedCurrencyValue;
    /// <summary>
    /// The four discount fields are held side by side with no rule linking them. The discount is
    /// never applied to EstimatedValue or any margin field.
    /// </summary>
    protected Nullables.NullableDecimal  m_discount;
    protected string  m_discountType;
    protected Nullables.NullableDecimal  m_discountValue;
    protected string  m_discountDescription;
    /// <summary>
    /// m_estimatedCost sits apart from m_estimatedMargin. A value of 1000 and a cost of 600 do not
    /// produce a margin of 400 unless a caller stores it.
    /// </summary>
    protected Nullables.NullableDecimal  m_estimatedCost;
    protected string  m_invoiced;
    protected string  m_billToAccount;
    /// <summary>
    /// Five billing address lines, each trimmed on read. The region id for this address is kept
    /// separately in m_stateId.
    /// </summary>
    protected string  m_address1;
    protected string  m_address2;
    protected string  m_address3;
    protected string  m_address4;
    protected string  m_address5;
    /// <summary>
    /// m_stateId, m_taxId and the other ids that follow are plain nullable integers. No lookup or
    /// existence check is made when they are set.
    /// </summary>
    protected Nullables.NullableInt32  m_stateId;
    protected Nullables.NullableInt32  m_taxId;
    protected Nullables.NullableInt32  m_salesTeamId;
    protected string  m_salesTeam;
    protected Nullables.NullableInt32  m_mailshotId;
    protected string  m_mailshot;
    protected Nullables.NullableInt32  m_mailshotItemId;
    protected Nullables.NullableInt32  m_salesCategoryId;
    protected Nullables.NullableInt32  m_salesSubCategoryId;
    protected string  m_poNo;
    /// <summary>
    /// The delivery address mirrors the billing set, with five lines plus m_deliveryStateId. The
    /// two sets are independent, so setting one never fills in the other.
    /// </summary>
    protected string  m_deliveryAddress1;
    protected string  m_deliveryAddress2;
    protected string  m_deliveryAddress3;
    protected string  m_deliveryAddress4;
    protected string  m_deliveryAddress5;
    protected Nullables.NullableInt32  m_deliveryStateId;
    protected string  m_poContact;
    /// <summary>
    /// m_requiredDate, m_delivered and m_deliveredOn are unrelated in code. Setting DeliveredOn
    /// does not change Delivered, and the reverse is also true.
    /// </summary>
    protected Nullables.NullableDateTime  m_requiredDate;
    protected string  m_delivered;
    protected Nullables.NullableDateTime  m_deliveredOn;
    /// <summary>
    /// Both margin fields are stored as given. They are not kept in step with the value and cost
    /// fields above.
    /// </summary>
    protected Nullables.NullableDecimal  m_estimatedMargin;
    protected Nullables.NullableDecimal  m_weightedMargin;
    protected string  m_chargeTo;
    protected Nullables.NullableInt32  m_tenderId;
    protected Nullables.NullableInt32  m_salesStepId;
    /// <summary>
    /// m_nextStep text, m_nextStepDate and m_salesStepId are three independent fields. Changing the
    /// step id does not clear or update the text or the date.
    /// </summary>
    protected string  m_nextStep;
    protected Nullables.NullableDateTime  m_nextStepDate;
    /// <summary>
    /// m_f0 to m_f11 are twelve decimal slots that are stored and returned unchanged. Each one has
    /// its own four-field group further down.
    /// </summary>
    protected Nullables.NullableDecimal  m_f0;
    protected Nullables.NullableDecimal  m_f1;
    protected Nullables.NullableDecimal  m_f2;
    protected Nullables.NullableDecimal  m_f3;
    protected Nullables.NullableDecimal  m_f4;
    protected Nullables.NullableDecimal  m_f5;
    protected Nullables.NullableDecimal  m_f6;
    protected Nullables.NullableDecimal  m_f7;
    protected Nullables.NullableDecimal  m_f8;
    protected Nullables.NullableDecimal  m_f9;
    protected Nullables.NullableDecimal  m_f10;
    protected Nullables.NullableDecimal  m_f11;
    protected Nullables.NullableInt32  m_projectId;
    protected Nullables.NullableInt32  m_salesLossReasonId;
    protected string  m_salesLossDescription;
    /// <summary>
    /// From here on the fields come in groups of four, with prefixes f, r, d and cid, holding a
    /// decimal, a decimal, a date-time and an int. There is one group for each of the six value,
    /// cost and margin names and for each of F0 to F11, so 72 fields in all. None of them is
    /// updated when the matching base field changes.
    /// </summary>
    protected Nullables.NullableDecimal  m_festimatedValue;
    protected Nullables.NullableDecimal  m_restimatedValue;
    protected Nullables.NullableDateTime  m_destimatedValue;
    protected Nullables.NullableInt32  m_cidestimatedValue;
    protected Nullables.NullableDecimal  m_fweightedValue;
    protected Nullables.NullableDecimal  m_rweightedValue;
    protected Nullables.NullableDateTime  m_dweightedValue;
    protected Nullables.NullableInt32  m_cidweightedValue;
    protected Nullables.NullableDecimal  m_fweightedCost;
    protected Nullables.NullableDecimal  m_rweightedCost;
    protected Nullables.NullableDateTime  m_dweightedCost;
    protected Nullables.NullableInt32  m_cidweightedCost;
    protected Nullables.NullableDecimal  m_festimatedCost;
    protected Nullables.NullableDecimal  m_restimatedCost;
    protected Nullables.NullableDateTime  m_destimatedCost;
    protected Nullables.NullableInt32  m_cidestimatedCost;
    protected Nullables.NullableDecimal  m_festimatedMargin;
    protected Nullables.NullableDecimal  m_restimatedMargin;
    protected Nullables.NullableDateTime  m_destimatedMargin;
    protected Nullables.NullableInt32  m_cidestimatedMargin;
    protected Nullables.NullableDecimal  m_fweightedMargin;
    protected Nullables.NullableDecimal  m_rweightedMargin;
    protected Nullables.NullableDateTime  m_dweightedMargin;
    protected Nullables.NullableInt32  m_cidweightedMargin;
    /// <summary>
    /// The groups for F0 to F11 follow the same four-field pattern, in index order, up to m_cidf11.
    /// </summary>
    protected Nullables.NullableDecimal  m_ff0;
    protected Nullables.NullableDecimal  m_rf0;
    protected Nullables.NullableDateTime  m_df0;
    protected Nullables.NullableInt32  m_cidf0;
    protected Nullables.NullableDecimal  m_ff1;
    protected Nullables.NullableDecimal  m_rf1;
    protected Nullables.NullableDateTime  m_df1;
    protected Nullables.NullableInt32  m_cidf1;
    protected Nullables.NullableDecimal  m_ff2;
    protected Nullables.NullableDecimal  m_rf2;
    protected Nullables.NullableDateTime  m_df2;
    protected Nullables.NullableInt32  m_cidf2;
    protected Nullables.NullableDecimal  m_ff3;
    protected Nullables.NullableDecimal  m_rf3;
    protected Nullables.NullableDateTime  m_df3;
    protected Nullables.NullableInt32  m_cidf3;
    protected Nullables.NullableDecimal  m_ff4;
    protected Nullables.NullableDecimal  m_rf4;
    protected Nullables.NullableDateTime  m_df4;
    protected Nullables.NullableInt32  m_cidf4;
    protected Nullables.NullableDecimal  m_ff5;
    protected Nullables.NullableDecimal  m_rf5;
    protected Nullables.NullableDateTime  m_df5;
    protected Nullables.NullableInt32  m_cidf5;
    protected Nullables.NullableDecimal  m_ff6;
    protected Nullables.NullableDecimal  m_rf6;
    protected Nullables.NullableDateTime  m_df6;
    protected Nullables.NullableInt32  m_cidf6;
    protected Nullables.NullableDecimal  m_ff7;
    protected Nullables.NullableDecimal  m_rf7;
    protected Nullables.NullableDateTime  m_df7;
    protected Nullables.NullableInt32  m_cidf7;
    protected Nullables.NullableDecimal  m_ff8;
    protected Nullables.NullableDecimal  m_rf8;
    protected Nullables.NullableDateTime  m_df8;
    protected Nullables.NullableInt32  m_cidf8;
    protected Nullables.NullableDecimal  m_ff9;
    protected Nullables.NullableDecimal  m_rf9;
    protected Nullables.NullableDateTime  m_df9;
    protected Nullables.NullableInt32  m_cidf9;
    protected Nullables.NullableDecimal  m_ff10;
    protected Nullables.NullableDecimal  m_rf10;
    protected Nullables.NullableDateTime  m_df10;
    protected Nullables.NullableInt32  m_cidf10;
    protected Nullables.NullableDecimal  m_ff11;
    protected Nullables.NullableDecimal  m_rf11;
    protected Nullables.NullableDateTime  m_df11;
    protected Nullables.NullableInt32  m_cidf11;
		#endregion

		/// <summary>
		/// The constructor does no work, so each string field starts as null, m_salesId as 0 and
		/// each Nullables field at its type's default. Any required values must be assigned
		/// afterwards.
		/// </summary>
		public Sale()
		{
		}

		#region Public Properties
		/// <summary>
		/// Every property is virtual, so a derived class can override either accessor. Subclasses
		/// can also read the protected fields directly and so see text before it is trimmed.
		/// </summary>
		public virtual int SalesId
		{
			get{ return m_salesId; }
			set{ m_salesId = value; }
		}

		/// <summary>
		/// Returns exactly what was stored. Unlike the string properties, no normalisation happens
		/// on read.
		/// </summary>
		public virtual Nullables.NullableDecimal EstimatedValue
		{
			get{ return m_estimatedValue; }
			set{ m_estimatedValue = value; }
		}

		/// <summary>
		/// Probability accepts any 32-bit value. The setter does no range check, so 150 or -5 is
		/// stored as given.
		/// </summary>
		public virtual Nullables.NullableInt32 Probability
		{
			get{ return m_probability; }
			set{ m_probability = value; }
		}

		public virtual Nullables.NullableDecimal WeightedValue
		{
			get{ return m_weightedValue; }
			set{ m_weightedValue = value; }
		}

		public virtual string ShortDescription
		{
			// TrimEnd(null) removes every trailing white-space character, including tabs and line
			// breaks, and keeps leading white space. A stored "  Quote A \r\n" reads as "  Quote
			// A". The trim runs on every read, and the field keeps the raw text.
			get{ return (m_shortDescription == null) ? null : m_shortDescription.TrimEnd( null ); }
			set{ m_shortDescription = value; }
		}

		public virtual string LongDescription
		{
			// Text made only of white space, such as "   ", comes back as an empty string rather
			// than null. A caller that needs to tell blank from absent must check for both.
			get{ return (m_longDescription == null) ? null : m_longDescription.TrimEnd( null ); }
			set{ m_longDescription = value; }
		}

		public virtual string State
		{
			// Trimmed text only. This has no effect on StateId.
			get{ return (m_state == null) ? null : m_state.TrimEnd( null ); }
			set{ m_state = value; }
		}

		public virtual Nullables.NullableDateTime EstimatedClose
		{
			// EstimatedClose and ActualClose are separate. Nothing checks their order or sets
			// ActualClose when Status changes.
			get{ return m_estimatedClose; }
			set{ m_estimatedClose = value; }
		}

		public virtual Nullables.NullableDateTime ActualClose
		{
			get{ return m_actualClose; }
			set{ m_actualClose = value; }
		}

		/// <summary>
		/// Like all string getters this one maps null to null. Otherwise it returns the text
		/// without its trailing white space, so setting "abc " and reading it back gives "abc".
		/// </summary>
		public virtual string User0
		{
			get{ return (m_user0 == null) ? null : m_user0.TrimEnd( null ); }
			set{ m_user0 = value; }
		}

		public virtual string User1
		{
			get{ return (m_user1 == null) ? null : m_user1.TrimEnd( null ); }
			set{ m_user1 = value; }
		}

		public virtual string User2
		{
			get{ return (m_user2 == null) ? null : m_user2.TrimEnd( null ); }
			set{ m_user2 = value; }
		}

		public virtual string User3
		{
			get{ return (m_user3 == null) ? null : m_user3.TrimEnd( null ); }
			set{ m_user3 = value; }
		}

		public virtual string User4
		{
			get{ return (m_user4 == null) ? null : m_user4.TrimEnd( null ); }
			set{ m_user4 = value; }
		}

		public virtual string User5
		{
			get{ return (m_user5 == null) ? null : m_user5.TrimEnd( null ); }
			set{ m_user5 = value; }
		}

		public virtual string User6
		{
			get{ return (m_user6 == null) ? null : m_user6.TrimEnd( null ); }
			set{ m_user6 = value; }
		}

		public virtual string User7
		{
			get{ return (m_user7 == null) ? null : m_user7.TrimEnd( null ); }
			set{ m_user7 = value; }
		}

		public virtual string User8
		{
			get{ return (m_user8 == null) ? null : m_user8.TrimEnd( null ); }
			set{ m_user8 = value; }
		}

		public virtual string User9
		{
			get{ return (m_user9 == null) ? null : m_user9.TrimEnd( null ); }
			set{ m_user9 = value; }
		}

		/// <summary>
		/// CreatedBy, AmendedBy and their date-time properties are ordinary setters. Nothing here
		/// stamps them automatically, so they change only when assigned.
		/// </summary>
		public virtual string CreatedBy
		{
			get{ return (m_createdBy == null) ? null : m_createdBy.TrimEnd( null ); }
			set{ m_createdBy = value; }
		}

		public virtual string AmendedBy
		{
			get{ return (m_amendedBy == null) ? null : m_amendedBy.TrimEnd( null ); }
			set{ m_amendedBy = value; }
		}

		public virtual Nullables.NullableDateTime CreatedDatetime
		{
			get{ return m_createdDatetime; }
			set{ m_createdDatetime = value; }
		}

		public virtual Nullables.NullableDateTime AmendedDatetime
		{
			get{ return m_amendedDatetime; }
			set{ m_amendedDatetime = value; }
		}

		/// <summary>
		/// Status is exposed with the same 16-bit type as its field. Callers holding a wider
		/// integer must keep it within the Int16 range.
		/// </summary>
		public virtual Nullables.NullableInt16 Status
		{
			get{ return m_status; }
			set{ m_status = value; }
		}

		public virtual string Hold
		{
			// A stored "X  " reads as "X". Tests for equality against the property and against the
			// protected field can therefore disagree.
			get{ return (m_hold == null) ? null : m_hold.TrimEnd( null ); }
			set{ m_hold = value; }
		}

		public virtual Nullables.NullableInt32 SourceId
		{
			get{ return m_sourceId; }
			set{ m_sourceId = value; }
		}

		public virtual Nullables.NullableInt32 RepId
		{
			get{ return m_repId; }
			set{ m_repId = value; }
		}

		public virtual Nullables.NullableInt32 CustomerId
		{
			get{ return m_customerId; }
			set{ m_customerId = value; }
		}

		public virtual Nullables.NullableInt32 BranchId
		{
			get{ return m_branchId; }
			set{ m_branchId = value; }
		}

		public virtual Nullables.NullableInt32 ContactId
		{
			get{ return m_contactId; }
			set{ m_contactId = value; }
		}

		/// <summary>
		/// SalesstageId keeps its own casing and is a separate field from SalesStepId. Changing one
		/// does not affect the other.
		/// </summary>
		public virtual Nullables.NullableInt32 SalesstageId
		{
			get{ return m_salesstageId; }
			set{ m_salesstageId = value; }
		}

		/// <summary>
		/// Customer text is trimmed on read and is never looked up from CustomerId.
		/// </summary>
		public virtual string Customer
		{
			get{ return (m_customer == null) ? null : m_customer.TrimEnd( null ); }
			set{ m_customer = value; }
		}

		public virtual string Branch
		{
			get{ return (m_branch == null) ? null : m_branch.TrimEnd( null ); }
			set{ m_branch = value; }
		}

		public virtual string Contact
		{
			get{ return (m_contact == null) ? null : m_contact.TrimEnd( null ); }
			set{ m_contact = value; }
		}

		public virtual Nullables.NullableDecimal WeightedCost
		{
			get{ return m_weightedCost; }
			set{ m_weightedCost = value; }
		}

		/// <summary>
		/// The currency id stored here does not fill in CurrencyCode or CurrencyRate.
		/// </summary>
		public virtual Nullables.NullableInt32 CurrencyId
		{
			get{ return m_currencyId; }
			set{ m_currencyId = value; }
		}

		public virtual Nullables.NullableDecimal CurrencyRate
		{
			get{ return m_currencyRate; }
			set{ m_currencyRate = value; }
		}

		public virtual string CurrencyCode
		{
			get{ return (m_currencyCode == null) ? null : m_currencyCode.TrimEnd( null ); }
			set{ m_currencyCode = value; }
		}

		/// <summary>
		/// The value is returned as stored. It is not recalculated from EstimatedValue and
		/// CurrencyRate.
		/// </summary>
		public virtual Nullables.NullableDecimal EstimatedCurrencyValue
		{
			get{ return m_estimatedCurrencyValue; }
			set{ m_estimatedCurrencyValue = value; }
		}

		/// <summary>
		/// Discount and DiscountValue are two separate decimals. Neither is applied to any total in
		/// this class.
		/// </summary>
		public virtual Nullables.NullableDecimal Discount
		{
			get{ return m_discount; }
			set{ m_discount = value; }
		}

		public virtual string DiscountType
		{
			get{ return (m_discountType == null) ? null : m_discountType.TrimEnd( null ); }
			set{ m_discountType = value; }
		}

		public virtual Nullables.NullableDecimal DiscountValue
		{
			get{ return m_discountValue; }
			set{ m_discountValue = value; }
		}

		public virtual string DiscountDescription
		{
			get{ return (m_discountDescription == null) ? null : m_discountDescription.TrimEnd( null ); }
			set{ m_discountDescription = value; }
		}

		/// <summary>
		/// EstimatedCost is returned unchanged. Setting it does not touch EstimatedMargin or
		/// WeightedCost.
		/// </summary>
		public virtual Nullables.NullableDecimal EstimatedCost
		{
			get{ return m_estimatedCost; }
			set{ m_estimatedCost = value; }
		}

		public virtual string Invoiced
		{
			// Invoiced is a trimmed string flag, so a stored "N   " reads as "N".
			get{ return (m_invoiced == null) ? null : m_invoiced.TrimEnd( null ); }
			set{ m_invoiced = value; }
		}

		public virtual string BillToAccount
		{
			get{ return (m_billToAccount == null) ? null : m_billToAccount.TrimEnd( null ); }
			set{ m_billToAccount = value; }
		}

		/// <summary>
		/// Address lines keep leading spaces and lose only trailing white space when read.
		/// </summary>
		public virtual string Address1
		{
			get{ return (m_address1 == null) ? null : m_address1.TrimEnd( null ); }
			set{ m_address1 = value; }
		}

		public virtual string Address2
		{
			get{ return (m_address2 == null) ? null : m_address2.TrimEnd( null ); }
			set{ m_address2 = value; }
		}

		public virtual string Address3
		{
			get{ return (m_address3 == null) ? null : m_address3.TrimEnd( null ); }
			set{ m_address3 = value; }
		}

		public virtual string Address4
		{
			get{ return (m_address4 == null) ? null : m_address4.TrimEnd( null ); }
			set{ m_address4 = value; }
		}

		public virtual string Address5
		{
			get{ return (m_address5 == null) ? null : m_address5.TrimEnd( null ); }
			set{ m_address5 = value; }
		}

		public virtual Nullables.NullableInt32 StateId
		{
			get{ return m_stateId; }
			set{ m_stateId = value; }
		}

		public virtual Nullables.NullableInt32 TaxId
		{
			get{ return m_taxId; }
			set{ m_taxId = value; }
		}

		public virtual Nullables.NullableInt32 SalesTeamId
		{
			get{ return m_salesTeamId; }
			set{ m_salesTeamId = value; }
		}

		/// <summary>
		/// The SalesTeam text and SalesTeamId are stored separately. Setting one leaves the other
		/// as it was.
		/// </summary>
		public virtual string SalesTeam
		{
			get{ return (m_salesTeam == null) ? null : m_salesTeam.TrimEnd( null ); }
			set{ m_salesTeam = value; }
		}

		public virtual Nullables.NullableInt32 MailshotId
		{
			get{ return m_mailshotId; }
			set{ m_mailshotId = value; }
		}

		/// <summary>
		/// The Mailshot text is not kept in step with MailshotId or MailshotItemId.
		/// </summary>
		public virtual string Mailshot
		{
			get{ return (m_mailshot == null) ? null : m_mailshot.TrimEnd( null ); }
			set{ m_mailshot = value; }
		}

		public virtual Nullables.NullableInt32 MailshotItemId
		{
			get{ return m_mailshotItemId; }
			set{ m_mailshotItemId = value; }
		}

		public virtual Nullables.NullableInt32 SalesCategoryId
		{
			get{ return m_salesCategoryId; }
			set{ m_salesCategoryId = value; }
		}

		public virtual Nullables.NullableInt32 SalesSubCategoryId
		{
			get{ return m_salesSubCategoryId; }
			set{ m_salesSubCategoryId = value; }
		}

		/// <summary>
		/// PoNo is trimmed on read. A stored "12345   " returns "12345", so compare against the
		/// property, not the field.
		/// </summary>
		public virtual string PoNo
		{
			get{ return (m_poNo == null) ? null : m_poNo.TrimEnd( null ); }
			set{ m_poNo = value; }
		}

		/// <summary>
		/// The delivery lines mirror the billing lines, and both sets are trimmed the same way.
		/// </summary>
		public virtual string DeliveryAddress1
		{
			get{ return (m_deliveryAddress1 == null) ? null : m_deliveryAddress1.TrimEnd( null ); }
			set{ m_deliveryAddress1 = value; }
		}

		public virtual string DeliveryAddress2
		{
			get{ return (m_deliveryAddress2 == null) ? null : m_deliveryAddress2.TrimEnd( null ); }
			set{ m_deliveryAddress2 = value; }
		}

		public virtual string DeliveryAddress3
		{
			get{ return (m_deliveryAddress3 == null) ? null : m_deliveryAddress3.TrimEnd( null ); }
			set{ m_deliveryAddress3 = value; }
		}

		public virtual string DeliveryAddress4
		{
			get{ return (m_deliveryAddress4 == null) ? null : m_deliveryAddress4.TrimEnd( null ); }
			set{ m_deliveryAddress4 = value; }
		}

		public virtual string DeliveryAddress5
		{
			get{ return (m_deliveryAddress5 == null) ? null : m_deliveryAddress5.TrimEnd( null ); }
			set{ m_deliveryAddress5 = value; }
		}

		public virtual Nullables.NullableInt32 DeliveryStateId
		{
			get{ return m_deliveryStateId; }
			set{ m_deliveryStateId = value; }
		}

		public virtual string PoContact
		{
			get{ return (m_poContact == null) ? null : m_poContact.TrimEnd( null ); }
			set{ m_poContact = value; }
		}

		/// <summary>
		/// RequiredDate is independent of DeliveredOn. Nothing checks that either one comes before
		/// the other.
		/// </summary>
		public virtual Nullables.NullableDateTime RequiredDate
		{
			get{ return m_requiredDate; }
			set{ m_requiredDate = value; }
		}

		public virtual string Delivered
		{
			get{ return (m_delivered == null) ? null : m_delivered.TrimEnd( null ); }
			set{ m_delivered = value; }
		}

		public virtual Nullables.NullableDateTime DeliveredOn
		{
			get{ return m_deliveredOn; }
			set{ m_deliveredOn = value; }
		}

		/// <summary>
		/// EstimatedMargin is not derived from EstimatedValue minus EstimatedCost, so the three can
		/// disagree if only some of them are set.
		/// </summary>
		public virtual Nullables.NullableDecimal EstimatedMargin
		{
			get{ return m_estimatedMargin; }
			set{ m_estimatedMargin = value; }
		}

		public virtual Nullables.NullableDecimal WeightedMargin
		{
			get{ return m_weightedMargin; }
			set{ m_weightedMargin = value; }
		}

		public virtual string ChargeTo
		{
			get{ return (m_chargeTo == null) ? null : m_chargeTo.TrimEnd( null ); }
			set{ m_chargeTo = value; }
		}

		public virtual Nullables.NullableInt32 TenderId
		{
			get{ return m_tenderId; }
			set{ m_tenderId = value; }
		}

		public virtual Nullables.NullableInt32 SalesStepId
		{
			get{ return m_salesStepId; }
			set{ m_salesStepId = value; }
		}

		/// <summary>
		/// NextStep text is trimmed on read and is independent of NextStepDate and SalesStepId.
		/// </summary>
		public virtual string NextStep
		{
			get{ return (m_nextStep == null) ? null : m_nextStep.TrimEnd( null ); }
			set{ m_nextStep = value; }
		}

		public virtual Nullables.NullableDateTime NextStepDate
		{
			get{ return m_nextStepDate; }
			set{ m_nextStepDate = value; }
		}

		/// <summary>
		/// F0 returns the stored decimal unchanged. It has no link to Ff0, Rf0, Df0 or Cidf0.
		/// </summary>
		public virtual Nullables.NullableDecimal F0
		{
			get{ return m_f0; }
			set{ m_f0 = value; }
		}

		public virtual Nullables.NullableDecimal F1
		{
			get{ return m_f1; }
			set{ m_f1 = value; }
		}

		public virtual Nullables.NullableDecimal F2
		{
			get{ return m_f2; }
			set{ m_f2 = value; }
		}

		public virtual Nullables.NullableDecimal F3
		{
			get{ return m_f3; }
			set{ m_f3 = value; }
		}

		public virtual Nullables.NullableDecimal F4
		{
			get{ return m_f4; }
			set{ m_f4 = value; }
		}

		public virtual Nullables.NullableDecimal F5
		{
			get{ return m_f5; }
			set{ m_f5 = value; }
		}

		public virtual Nullables.NullableDecimal F6
		{
			get{ return m_f6; }
			set{ m_f6 = value; }
		}

		public virtual Nullables.NullableDecimal F7
		{
			get{ return m_f7; }
			set{ m_f7 = value; }
		}

		public virtual Nullables.NullableDecimal F8
		{
			get{ return m_f8; }
			set{ m_f8 = value; }
		}

		public virtual Nullables.NullableDecimal F9
		{
			get{ return m_f9; }
			set{ m_f9 = value; }
		}

		public virtual Nullables.NullableDecimal F10
		{
			get{ return m_f10; }
			set{ m_f10 = value; }
		}

		public virtual Nullables.NullableDecimal F11
		{
			get{ return m_f11; }
			set{ m_f11 = value; }
		}

		/// <summary>
		/// ProjectId is a plain nullable id and is not checked against anything when set.
		/// </summary>
		public virtual Nullables.NullableInt32 ProjectId
		{
			get{ return m_projectId; }
			set{ m_projectId = value; }
		}

		public virtual Nullables.NullableInt32 SalesLossReasonId
		{
			get{ return m_salesLossReasonId; }
			set{ m_salesLossReasonId = value; }
		}

		/// <summary>
		/// The SalesLossDescription text is trimmed on read and stored apart from
		/// SalesLossReasonId.
		/// </summary>
		public virtual string SalesLossDescription
		{
			get{ return (m_salesLossDescription == null) ? null : m_salesLossDescription.TrimEnd( null ); }
			set{ m_salesLossDescription = value; }
		}

		/// <summary>
		/// This property starts the groups of four properties that mirror the grouped fields. Each
		/// one reads or writes only its own field.
		/// </summary>
		public virtual Nullables.NullableDecimal FestimatedValue
		{
			get{ return m_festimatedValue; }
			set{ m_festimatedValue = value; }
		}

		public virtual Nullables.NullableDecimal RestimatedValue
		{
			get{ return m_restimatedValue; }
			set{ m_restimatedValue = value; }
		}

		public virtual Nullables.NullableDateTime DestimatedValue
		{
			get{ return m_destimatedValue; }
			set{ m_destimatedValue = value; }
		}

		public virtual Nullables.NullableInt32 CidestimatedValue
		{
			get{ return m_cidestimatedValue; }
			set{ m_cidestimatedValue = value; }
		}

		public virtual Nullables.NullableDecimal FweightedValue
		{
			get{ return m_fweightedValue; }
			set{ m_fweightedValue = value; }
		}

		public virtual Nullables.NullableDecimal RweightedValue
		{
			get{ return m_rweightedValue; }
			set{ m_rweightedValue = value; }
		}

		public virtual Nullables.NullableDateTime DweightedValue
		{
			get{ return m_dweightedValue; }
			set{ m_dweightedValue = value; }
		}

		public virtual Nullables.NullableInt32 CidweightedValue
		{
			get{ return m_cidweightedValue; }
			set{ m_cidweightedValue = value; }
		}

		public virtual Nullables.NullableDecimal FweightedCost
		{
			get{ return m_fweightedCost; }
			set{ m_fweightedCost = value; }
		}

		public virtual Nullables.NullableDecimal RweightedCost
		{
			get{ return m_rweightedCost; }
			set{ m_rweightedCost = value; }
		}

		public virtual Nullables.NullableDateTime DweightedCost
		{
			get{ return m_dweightedCost; }
			set{ m_dweightedCost = value; }
		}

		public virtual Nullables.NullableInt32 CidweightedCost
		{
			get{ return m_cidweightedCost; }
			set{ m_cidweightedCost = value; }
		}

		public virtual Nullables.NullableDecimal FestimatedCost
		{
			get{ return m_festimatedCost; }
			set{ m_festimatedCost = value; }
		}

		public virtual Nullables.NullableDecimal RestimatedCost
		{
			get{ return m_restimatedCost; }
			set{ m_restimatedCost = value; }
		}

		public virtual Nullables.NullableDateTime DestimatedCost
		{
			get{ return m_destimatedCost; }
			set{ m_destimatedCost = value; }
		}

		public virtual Nullables.NullableInt32 CidestimatedCost
		{
			get{ return m_cidestimatedCost; }
			set{ m_cidestimatedCost = value; }
		}

		public virtual Nullables.NullableDecimal FestimatedMargin
		{
			get{ return m_festimatedMargin; }
			set{ m_festimatedMargin = value; }
		}

		public virtual Nullables.NullableDecimal RestimatedMargin
		{
			get{ return m_restimatedMargin; }
			set{ m_restimatedMargin = value; }
		}

		public virtual Nullables.NullableDateTime DestimatedMargin
		{
			get{ return m_destimatedMargin; }
			set{ m_destimatedMargin = value; }
		}

		public virtual Nullables.NullableInt32 CidestimatedMargin
		{
			get{ return m_cidestimatedMargin; }
			set{ m_cidestimatedMargin = value; }
		}

		public virtual Nullables.NullableDecimal FweightedMargin
		{
			get{ return m_fweightedMargin; }
			set{ m_fweightedMargin = value; }
		}

		public virtual Nullables.NullableDecimal RweightedMargin
		{
			get{ return m_rweightedMargin; }
			set{ m_rweightedMargin = value; }
		}

		public virtual Nullables.NullableDateTime DweightedMargin
		{
			get{ return m_dweightedMargin; }
			set{ m_dweightedMargin = value; }
		}

		public virtual Nullables.NullableInt32 CidweightedMargin
		{
			get{ return m_cidweightedMargin; }
			set{ m_cidweightedMargin = value; }
		}

		/// <summary>
		/// The F-slot groups begin here and repeat the same four-property pattern for each index
		/// from 0 to 11.
		/// </summary>
		public virtual Nullables.NullableDecimal Ff0
		{
			get{ return m_ff0; }
			set{ m_ff0 = value; }
		}

		public virtual Nullables.NullableDecimal Rf0
		{
			get{ return m_rf0; }
			set{ m_rf0 = value; }
		}

		public virtual Nullables.NullableDateTime Df0
		{
			get{ return m_df0; }
			set{ m_df0 = value; }
		}

		public virtual Nullables.NullableInt32 Cidf0
		{
			get{ return m_cidf0; }
			set{ m_cidf0 = value; }
		}

		public virtual Nullables.NullableDecimal Ff1
		{
			get{ return m_ff1; }
			set{ m_ff1 = value; }
		}

		public virtual Nullables.NullableDecimal Rf1
		{
			get{ return m_rf1; }
			set{ m_rf1 = value; }
		}

		public virtual Nullables.NullableDateTime Df1
		{
			get{ return m_df1; }
			set{ m_df1 = value; }
		}

		public virtual Nullables.NullableInt32 Cidf1
		{
			get{ return m_cidf1; }
			set{ m_cidf1 = value; }
		}

		public virtual Nullables.NullableDecimal Ff2
		{
			get{ return m_ff2; }
			set{ m_ff2 = value; }
		}

		public virtual Nullables.NullableDecimal Rf2
		{
			get{ return m_rf2; }
			set{ m_rf2 = value; }
		}

		public virtual Nullables.NullableDateTime Df2
		{
			get{ return m_df2; }
			set{ m_df2 = value; }
		}

		public virtual Nullables.NullableInt32 Cidf2
		{
			get{ return m_cidf2; }
			set{ m_cidf2 = value; }
		}

		public virtual Nullables.NullableDecimal Ff3
		{
			get{ return m_ff3; }
			set{ m_ff3 = value; }
		}

		public virtual Nullables.NullableDecimal Rf3
		{
			get{ return m_rf3; }
			set{ m_rf3 = value; }
		}

		public virtual Nullables.NullableDateTime Df3
		{
			get{ return m_df3; }
			set{ m_df3 = value; }
		}

		public virtual Nullables.NullableInt32 Cidf3
		{
			get{ return m_cidf3; }
			set{ m_cidf3 = value; }
		}

		public virtual Nullables.NullableDecimal Ff4
		{
			get{ return m_ff4; }
			set{ m_ff4 = value; }
		}

		public virtual Nullables.NullableDecimal Rf4
		{
			get{ return m_rf4; }
			set{ m_rf4 = value; }
		}

		public virtual Nullables.NullableDateTime Df4
		{
			get{ return m_df4; }
			set{ m_df4 = value; }
		}

		public virtual Nullables.NullableInt32 Cidf4
		{
			get{ return m_cidf4; }
			set{ m_cidf4 = value; }
		}

		public virtual Nullables.NullableDecimal Ff5
		{
			get{ return m_ff5; }
			set{ m_ff5 = value; }
		}

		public virtual Nullables.NullableDecimal Rf5
		{
			get{ return m_rf5; }
			set{ m_rf5 = value; }
		}

		public virtual Nullables.NullableDateTime Df5
		{
			get{ return m_df5; }
			set{ m_df5 = value; }
		}

		public virtual Nullables.NullableInt32 Cidf5
		{
			get{ return m_cidf5; }
			set{ m_cidf5 = value; }
		}

		public virtual Nullables.NullableDecimal Ff6
		{
			get{ return m_ff6; }
			set{ m_ff6 = value; }
		}

		public virtual Nullables.NullableDecimal Rf6
		{
			get{ return m_rf6; }
			set{ m_rf6 = value; }
		}

		public virtual Nullables.NullableDateTime Df6
		{
			get{ return m_df6; }
			set{ m_df6 = value; }
		}

		public virtual Nullables.NullableInt32 Cidf6
		{
			get{ return m_cidf6; }
			set{ m_cidf6 = value; }
		}

		public virtual Nullables.NullableDecimal Ff7
		{
			get{ return m_ff7; }
			set{ m_ff7 = value; }
		}

		public virtual Nullables.NullableDecimal Rf7
		{
			get{ return m_rf7; }
			set{ m_rf7 = value; }
		}

		public virtual Nullables.NullableDateTime Df7
		{
			get{ return m_df7; }
			set{ m_df7 = value; }
		}

		public virtual Nullables.NullableInt32 Cidf7
		{
			get{ return m_cidf7; }
			set{ m_cidf7 = value; }
		}

		public virtual Nullables.NullableDecimal Ff8
		{
			get{ return m_ff8; }
			set{ m_ff8 = value; }
		}

		public virtual Nullables.NullableDecimal Rf8
		{
			get{ return m_rf8; }
			set{ m_rf8 = value; }
		}

		public virtual Nullables.NullableDateTime Df8
		{
			get{ return m_df8; }
			set{ m_df8 = value; }
		}

		public virtual Nullables.NullableInt32 Cidf8
		{
			get{ return m_cidf8; }
			set{ m_cidf8 = value; }
		}

		public virtual Nullables.NullableDecimal Ff9
		{
			get{ return m_ff9; }
			set{ m_ff9 = value; }
		}

		public virtual Nullables.NullableDecimal Rf9
		{
			get{ return m_rf9; }
			set{ m_rf9 = value; }
		}

		public virtual Nullables.NullableDateTime Df9
		{
			get{ return m_df9; }
			set{ m_df9 = value; }
		}

		public virtual Nullables.NullableInt32 Cidf9
		{
			get{ return m_cidf9; }
			set{ m_cidf9 = value; }
		}

		public virtual Nullables.NullableDecimal Ff10
		{
			get{ return m_ff10; }
			set{ m_ff10 = value; }
		}

		public virtual Nullables.NullableDecimal Rf10
		{
			get{ return m_rf10; }
			set{ m_rf10 = value; }
		}

		public virtual Nullables.NullableDateTime Df10
		{
			get{ return m_df10; }
			set{ m_df10 = value; }
		}

		public virtual Nullables.NullableInt32 Cidf10
		{
			get{ return m_cidf10; }
			set{ m_cidf10 = value; }
		}

		public virtual Nullables.NullableDecimal Ff11
		{
			get{ return m_ff11; }
			set{ m_ff11 = value; }
		}

		public virtual Nullables.NullableDecimal Rf11
		{
			get{ return m_rf11; }
			set{ m_rf11 = value; }
		}

		public virtual Nullables.NullableDateTime Df11
		{
			get{ return m_df11; }
			set{ m_df11 = value; }
		}

		/// <summary>
		/// Cidf11 ends the last group. Like the others it stores and returns its value unchanged.
		/// </summary>
		public virtual Nullables.NullableInt32 Cidf11
		{
			get{ return m_cidf11; }
			set{ m_cidf11 = value; }
		}

		#endregion

	} // Sale

} //RALDEMEX.Ulysses5.DataModel
