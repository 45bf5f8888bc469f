/*
 * Holds one tender row as a flat set of protected fields behind virtual properties. Each setter
 * stores its value as given, and each getter returns it, except that text comes back with trailing
 * white space trimmed. Money figures appear three ways: estimated and weighted value, cost and
 * margin; a Probability; and, for each of those six figures, a group of four values under the F,
 * R, D and Cid prefixes. None of these is computed from another, so changing one leaves every
 * related value as it was. Ids sit beside text copies (customer, branch, contact, sales team,
 * mailshot), and nothing keeps each pair in agreement.
 */
using System;
using Nullables;


namespace RALDEMEX.Ulysses5.DataModel
{
	/// <summary>
	/// There is no description for this table in the database
	/// </summary>
	public class Tender 
	{
		/// <summary>
		/// This is a plain int, so a new tender reports 0 until an id is assigned, and 0 cannot be
		/// told apart from an unset id.
		/// </summary>
		protected int m_tenderId;
		/// <summary>
		/// EstimatedValue, EstimatedCost and EstimatedMargin are separate fields. Setting value and
		/// cost does not produce a margin, so the margin is whatever was stored, not value minus
		/// cost.
		/// </summary>
		protected NullableDecimal m_estimatedValue;
		protected NullableDecimal m_estimatedCost;
		protected NullableDecimal m_estimatedMargin;
		/// <summary>
		/// Probability is stored as a NullableInt32 with no range check, so 150 or -5 is kept
		/// exactly as set.
		/// </summary>
		protected NullableInt32 m_probability;
		/// <summary>
		/// The weighted figures are stored, not derived. With EstimatedValue 1000 and Probability
		/// 40, WeightedValue keeps whatever was last assigned, because the class does no
		/// multiplication.
		/// </summary>
		protected NullableDecimal m_weightedValue;
		protected NullableDecimal m_weightedCost;
		protected NullableDecimal m_weightedMargin;
		/// <summary>
		/// TenderDeadline, EstimatedClose and ActualClose are never compared, so an actual close
		/// before the deadline, or one without an estimate, is kept as set.
		/// </summary>
		protected NullableDateTime m_tenderDeadline;
		protected NullableDateTime m_estimatedClose;
		protected NullableDateTime m_actualClose;
		protected string m_shortDescription;
		/// <summary>
		/// Status, a NullableInt16, and Hold, which is text, are independent, and neither is
		/// checked against the other.
		/// </summary>
		protected NullableInt16 m_status;
		protected string m_hold;
		protected string m_longDescription;
		/// <summary>
		/// The State text and TenderStateId are held separately, so changing one does not update
		/// the other.
		/// </summary>
		protected string m_state;
		/// <summary>
		/// User0 to User9 are ten free-text slots with identical trimming getters, and the class
		/// gives none of them a meaning.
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
		protected NullableInt32 m_sourceId;
		protected NullableInt32 m_repId;
		/// <summary>
		/// CurrencyId, CurrencyRate, CurrencyCode and EstimatedCurrencyValue are stored
		/// independently. No conversion between EstimatedValue and EstimatedCurrencyValue happens
		/// here, and a rate of zero or no rate at all causes no error.
		/// </summary>
		protected NullableInt32 m_currencyId;
		protected NullableDecimal m_currencyRate;
		protected string m_currencyCode;
		protected NullableDecimal m_estimatedCurrencyValue;
		/// <summary>
		/// Each id here sits next to a text copy (SalesTeam, Mailshot, and further down Customer,
		/// Branch and Contact). Setting the id leaves the text unchanged, so the two can disagree.
		/// </summary>
		protected NullableInt32 m_salesTeamId;
		protected string m_salesTeam;
		protected NullableInt32 m_mailshotId;
		protected string m_mailshot;
		/// <summary>
		/// MailshotItemId is not tied to MailshotId by this class.
		/// </summary>
		protected NullableInt32 m_mailshotItemId;
		/// <summary>
		/// The category, subcategory, stage, state and type ids are bare NullableInt32 values, with
		/// no lookup or check.
		/// </summary>
		protected NullableInt32 m_salesCategoryId;
		protected NullableInt32 m_salesSubCategoryId;
		protected NullableInt32 m_salesstageId;
		protected NullableInt32 m_tenderStateId;
		protected NullableInt32 m_tenderTypeId;
		/// <summary>
		/// The created and amended stamps are never filled in automatically; they hold only what a
		/// caller assigns.
		/// </summary>
		protected string m_createdBy;
		protected string m_amendedBy;
		protected NullableDateTime m_createdDatetime;
		protected NullableDateTime m_amendedDatetime;
		protected NullableInt32 m_customerId;
		protected string m_customer;
		protected NullableInt32 m_branchId;
		protected string m_branch;
		protected NullableInt32 m_contactId;
		protected string m_contact;
		/// <summary>
		/// This starts six groups of four values, one group per figure (EstimatedValue,
		/// EstimatedCost, EstimatedMargin, WeightedValue, WeightedCost, WeightedMargin). Each group
		/// holds a decimal under F, a decimal under R, a date under D and an int under Cid.
		/// </summary>
		protected NullableDecimal m_festimatedValue;
		/// <summary>
		/// The four values in a group are independent of each other and of the figure they are
		/// named after. Setting EstimatedValue leaves FestimatedValue, RestimatedValue,
		/// DestimatedValue and CidestimatedValue untouched.
		/// </summary>
		protected NullableDecimal m_restimatedValue;
		protected NullableDateTime m_destimatedValue;
		protected NullableInt32 m_cidestimatedValue;
		protected NullableDecimal m_festimatedCost;
		protected NullableDecimal m_restimatedCost;
		protected NullableDateTime m_destimatedCost;
		protected NullableInt32 m_cidestimatedCost;
		protected NullableDecimal m_festimatedMargin;
		protected NullableDecimal m_restimatedMargin;
		protected NullableDateTime m_destimatedMargin;
		protected NullableInt32 m_cidestimatedMargin;
		/// <summary>
		/// The weighted groups follow the same decimal, decimal, date, int pattern as the estimated
		/// groups above.
		/// </summary>
		protected NullableDecimal m_fweightedValue;
		protected NullableDecimal m_rweightedValue;
		protected NullableDateTime m_dweightedValue;
		protected NullableInt32 m_cidweightedValue;
		protected NullableDecimal m_fweightedCost;
		protected NullableDecimal m_rweightedCost;
		protected NullableDateTime m_dweightedCost;
		protected NullableInt32 m_cidweightedCost;
		protected NullableDecimal m_fweightedMargin;
		protected NullableDecimal m_rweightedMargin;
		protected NullableDateTime m_dweightedMargin;
		protected NullableInt32 m_cidweightedMargin;

		/// <summary>
		/// The constructor is parameterless and empty, so every field starts at its type's default
		/// until a caller sets it: ids are 0, strings are null, and Nullables fields hold their
		/// struct defaults.
		/// </summary>
		public Tender() {}

				/// <summary>
		/// No description available in the database
		/// </summary>
		public virtual int TenderId 
		{
			set {m_tenderId = value;}
			get {return m_tenderId;}
		}

				/// <summary>
		/// No description available in the database
		/// </summary>
		public virtual NullableDecimal EstimatedValue 
		{
			// The setter stores the value directly, so a negative estimate, or one smaller than
			// EstimatedCost, raises no error.
			set {m_estimatedValue = value;}
			// The stored NullableDecimal is returned as it is, with no rounding or scaling.
			get {return m_estimatedValue;}
		}

				/// <summary>
		/// No description available in the database
		/// </summary>
		public virtual NullableDecimal EstimatedCost 
		{
			set {m_estimatedCost = value;}
			get {return m_estimatedCost;}
		}

				/// <summary>
		/// No description available in the database
		/// </summary>
		public virtual NullableDecimal EstimatedMargin 
		{
			set {m_estimatedMargin = value;}
			get {return m_estimatedMargin;}
		}

				/// <summary>
		/// No description available in the database
		/// </summary>
		public virtual NullableInt32 Probability 
		{
			set {m_probability = value;}
			// Probability is returned unchanged and is not clamped on read either.
			get {return m_probability;}
		}

				/// <summary>
		/// No description available in the database
		/// </summary>
		public virtual NullableDecimal WeightedValue 
		{
			set {m_weightedValue = value;}
			get {return m_weightedValue;}
		}

				/// <summary>
		/// No description available in the database
		/// </summary>
		public virtual NullableDecimal WeightedCost 
		{
			set {m_weightedCost = value;}
			get {return m_weightedCost;}
		}

				/// <summary>
		/// No description available in the database
		/// </summary>
		public virtual NullableDecimal WeightedMargin 
		{
			set {m_weightedMargin = value;}
			get {return m_weightedMargin;}
		}

				/// <summary>
		/// No description available in the database
		/// </summary>
		public virtual NullableDateTime TenderDeadline 
		{
			set {m_tenderDeadline = value;}
			get {return m_tenderDeadline;}
		}

				/// <summary>
		/// No description available in the database
		/// </summary>
		public virtual NullableDateTime EstimatedClose 
		{
			set {m_estimatedClose = value;}
			get {return m_estimatedClose;}
		}

				/// <summary>
		/// No description available in the database
		/// </summary>
		public virtual NullableDateTime ActualClose 
		{
			set {m_actualClose = value;}
			// ActualClose is kept even when EstimatedClose is empty, and neither date is ever set
			// from the other.
			get {return m_actualClose;}
		}

				/// <summary>
		/// No description available in the database
		/// </summary>
		public virtual string ShortDescription 
		{
			set {m_shortDescription = value;}
			// Only trailing white space is removed, so "Bid  " reads back as "Bid" while the field
			// still holds "Bid  ".
			get {return m_shortDescription == null ? null : m_shortDescription.TrimEnd();}
		}

				/// <summary>
		/// No description available in the database
		/// </summary>
		public virtual NullableInt16 Status 
		{
			set {m_status = value;}
			get {return m_status;}
		}

				/// <summary>
		/// No description available in the database
		/// </summary>
		public virtual string Hold 
		{
			set {m_hold = value;}
			// Hold is trimmed like the other text, so a padded one-character marker reads back as
			// that character and an all-space marker reads back as an empty string.
			get {return m_hold == null ? null : m_hold.TrimEnd();}
		}

				/// <summary>
		/// No description available in the database
		/// </summary>
		public virtual string LongDescription 
		{
			set {m_longDescription = value;}
			get {return m_longDescription == null ? null : m_longDescription.TrimEnd();}
		}

				/// <summary>
		/// No description available in the database
		/// </summary>
		public virtual string State 
		{
			set {m_state = value;}
			get {return m_state == null ? null : m_state.TrimEnd();}
		}

				/// <summary>
		/// No description available in the database
		/// </summary>
		public virtual string User0 
		{
			set {m_user0 = value;}
			// The user slots are trimmed on read, so writing "x " and reading it back gives "x". A
			// subclass comparing against the raw field needs the same trim.
			get {return m_user0 == null ? null : m_user0.TrimEnd();}
		}

				/// <summary>
		/// No description available in the database
		/// </summary>
		public virtual string User1 
		{
			set {m_user1 = value;}
			get {return m_user1 == null ? null : m_user1.TrimEnd();}
		}

				/// <summary>
		/// No description available in the database
		/// </summary>
		public virtual string User2 
		{
			set {m_user2 = value;}
			get {return m_user2 == null ? null : m_user2.TrimEnd();}
		}

				/// <summary>
		/// No description available in the database
		/// </summary>
		public virtual string User3 
		{
			set {m_user3 = value;}
			get {return m_user3 == null ? null : m_user3.TrimEnd();}
		}

				/// <summary>
		/// No description available in the database
		/// </summary>
		public virtual string User4 
		{
			set {m_user4 = value;}
			get {return m_user4 == null ? null : m_user4.TrimEnd();}
		}

				/// <summary>
		/// No description available in the database
		/// </summary>
		public virtual string User5 
		{
			set {m_user5 = value;}
			get {return m_user5 == null ? null : m_user5.TrimEnd();}
		}

				/// <summary>
		/// No description available in the database
		/// </summary>
		public virtual string User6 
		{
			set {m_user6 = value;}
			get {return m_user6 == null ? null : m_user6.TrimEnd();}
		}

				/// <summary>
		/// No description available in the database
		/// </summary>
		public virtual string User7 
		{
			set {m_user7 = value;}
			get {return m_user7 == null ? null : m_user7.TrimEnd();}
		}

				/// <summary>
		/// No description available in the database
		/// </summary>
		public virtual string User8 
		{
			set {m_user8 = value;}
			get {return m_user8 == null ? null : m_user8.TrimEnd();}
		}

				/// <summary>
		/// No description available in the database
		/// </summary>
		public virtual string User9 
		{
			set {m_user9 = value;}
			get {return m_user9 == null ? null : m_user9.TrimEnd();}
		}

				/// <summary>
		/// No description available in the database
		/// </summary>
		public virtual NullableInt32 SourceId 
		{
			// SourceId and RepId are plain NullableInt32 links that this class never resolves.
			set {m_sourceId = value;}
			get {return m_sourceId;}
		}

				/// <summary>
		/// No description available in the database
		/// </summary>
		public virtual NullableInt32 RepId 
		{
			set {m_repId = value;}
			get {return m_repId;}
		}

				/// <summary>
		/// No description available in the database
		/// </summary>
		public virtual NullableInt32 CurrencyId 
		{
			set {m_currencyId = value;}
			get {return m_currencyId;}
		}

				/// <summary>
		/// No description available in the database
		/// </summary>
		public virtual NullableDecimal CurrencyRate 
		{
			set {m_currencyRate = value;}
			// The rate is returned as stored and is not applied to any amount in this class.
			get {return m_currencyRate;}
		}

				/// <summary>
		/// No description available in the database
		/// </summary>
		public virtual string CurrencyCode 
		{
			set {m_currencyCode = value;}
			// Currency codes come back trimmed, so a code stored padded to a fixed width, such as
			// "EUR  ", reads back as "EUR".
			get {return m_currencyCode == null ? null : m_currencyCode.TrimEnd();}
		}

				/// <summary>
		/// No description available in the database
		/// </summary>
		public virtual NullableDecimal EstimatedCurrencyValue 
		{
			set {m_estimatedCurrencyValue = value;}
			// EstimatedCurrencyValue comes back as stored, even if EstimatedValue or CurrencyRate
			// has changed since it was set.
			get {return m_estimatedCurrencyValue;}
		}

				/// <summary>
		/// No description available in the database
		/// </summary>
		public virtual NullableInt32 SalesTeamId 
		{
			set {m_salesTeamId = value;}
			get {return m_salesTeamId;}
		}

				/// <summary>
		/// No description available in the database
		/// </summary>
		public virtual string SalesTeam 
		{
			set {m_salesTeam = value;}
			// The sales team text is returned trimmed. It may name a different team than
			// SalesTeamId if only one of the two was set.
			get {return m_salesTeam == null ? null : m_salesTeam.TrimEnd();}
		}

				/// <summary>
		/// No description available in the database
		/// </summary>
		public virtual NullableInt32 MailshotId 
		{
			set {m_mailshotId = value;}
			get {return m_mailshotId;}
		}

				/// <summary>
		/// No description available in the database
		/// </summary>
		public virtual string Mailshot 
		{
			set {m_mailshot = value;}
			get {return m_mailshot == null ? null : m_mailshot.TrimEnd();}
		}

				/// <summary>
		/// No description available in the database
		/// </summary>
		public virtual NullableInt32 MailshotItemId 
		{
			set {m_mailshotItemId = value;}
			get {return m_mailshotItemId;}
		}

				/// <summary>
		/// No description available in the database
		/// </summary>
		public virtual NullableInt32 SalesCategoryId 
		{
			set {m_salesCategoryId = value;}
			get {return m_salesCategoryId;}
		}

				/// <summary>
		/// No description available in the database
		/// </summary>
		public virtual NullableInt32 SalesSubCategoryId 
		{
			set {m_salesSubCategoryId = value;}
			get {return m_salesSubCategoryId;}
		}

				/// <summary>
		/// No description available in the database
		/// </summary>
		public virtual NullableInt32 SalesstageId 
		{
			set {m_salesstageId = value;}
			get {return m_salesstageId;}
		}

				/// <summary>
		/// No description available in the database
		/// </summary>
		public virtual NullableInt32 TenderStateId 
		{
			set {m_tenderStateId = value;}
			get {return m_tenderStateId;}
		}

				/// <summary>
		/// No description available in the database
		/// </summary>
		public virtual NullableInt32 TenderTypeId 
		{
			set {m_tenderTypeId = value;}
			get {return m_tenderTypeId;}
		}

				/// <summary>
		/// No description available in the database
		/// </summary>
		public virtual string CreatedBy 
		{
			set {m_createdBy = value;}
			// CreatedBy and AmendedBy come back trimmed, so a padded user name only matches its
			// unpadded form after it is read through the property.
			get {return m_createdBy == null ? null : m_createdBy.TrimEnd();}
		}

				/// <summary>
		/// No description available in the database
		/// </summary>
		public virtual string AmendedBy 
		{
			set {m_amendedBy = value;}
			get {return m_amendedBy == null ? null : m_amendedBy.TrimEnd();}
		}

				/// <summary>
		/// No description available in the database
		/// </summary>
		public virtual NullableDateTime CreatedDatetime 
		{
			set {m_createdDatetime = value;}
			get {return m_createdDatetime;}
		}

				/// <summary>
		/// No description available in the database
		/// </summary>
		public virtual NullableDateTime AmendedDatetime 
		{
			set {m_amendedDatetime = value;}
			get {return m_amendedDatetime;}
		}

				/// <summary>
		/// No description available in the database
		/// </summary>
		public virtual NullableInt32 CustomerId 
		{
			set {m_customerId = value;}
			get {return m_customerId;}
		}

				/// <summary>
		/// No description available in the database
		/// </summary>
		public virtual string Customer 
		{
			set {m_customer = value;}
			// The Customer text is read back trimmed, but it is never refreshed from CustomerId.
			get {return m_customer == null ? null : m_customer.TrimEnd();}
		}

				/// <summary>
		/// No description available in the database
		/// </summary>
		public virtual NullableInt32 BranchId 
		{
			set {m_branchId = value;}
			get {return m_branchId;}
		}

				/// <summary>
		/// No description available in the database
		/// </summary>
		public virtual string Branch 
		{
			set {m_branch = value;}
			get {return m_branch == null ? null : m_branch.TrimEnd();}
		}

				/// <summary>
		/// No description available in the database
		/// </summary>
		public virtual NullableInt32 ContactId 
		{
			set {m_contactId = value;}
			get {return m_contactId;}
		}

				/// <summary>
		/// No description available in the database
		/// </summary>
		public virtual string Contact 
		{
			set {m_contact = value;}
			get {return m_contact == null ? null : m_contact.TrimEnd();}
		}

				/// <summary>
		/// No description available in the database
		/// </summary>
		public virtual NullableDecimal FestimatedValue 
		{
			set {m_festimatedValue = value;}
			// FestimatedValue is returned as stored, and nothing here keeps it in step with
			// EstimatedValue.
			get {return m_festimatedValue;}
		}

				/// <summary>
		/// No description available in the database
		/// </summary>
		public virtual NullableDecimal RestimatedValue 
		{
			set {m_restimatedValue = value;}
			get {return m_restimatedValue;}
		}

				/// <summary>
		/// No description available in the database
		/// </summary>
		public virtual NullableDateTime DestimatedValue 
		{
			set {m_destimatedValue = value;}
			// This is a date rather than an amount, and it is stored and returned unchanged like
			// the rest of its group.
			get {return m_destimatedValue;}
		}

				/// <summary>
		/// No description available in the database
		/// </summary>
		public virtual NullableInt32 CidestimatedValue 
		{
			set {m_cidestimatedValue = value;}
			// This value is an int, not a decimal, and 0 or no value at all is kept as given.
			get {return m_cidestimatedValue;}
		}

				/// <summary>
		/// No description available in the database
		/// </summary>
		public virtual NullableDecimal FestimatedCost 
		{
			set {m_festimatedCost = value;}
			get {return m_festimatedCost;}
		}

				/// <summary>
		/// No description available in the database
		/// </summary>
		public virtual NullableDecimal RestimatedCost 
		{
			set {m_restimatedCost = value;}
			get {return m_restimatedCost;}
		}

				/// <summary>
		/// No description available in the database
		/// </summary>
		public virtual NullableDateTime DestimatedCost 
		{
			set {m_destimatedCost = value;}
			get {return m_destimatedCost;}
		}

				/// <summary>
		/// No description available in the database
		/// </summary>
		public virtual NullableInt32 CidestimatedCost 
		{
			set {m_cidestimatedCost = value;}
			get {return m_cidestimatedCost;}
		}

				/// <summary>
		/// No description available in the database
		/// </summary>
		public virtual NullableDecimal FestimatedMargin 
		{
			set {m_festimatedMargin = value;}
			get {return m_festimatedMargin;}
		}

				/// <summary>
		/// No description available in the database
		/// </summary>
		public virtual NullableDecimal RestimatedMargin 
		{
			set {m_restimatedMargin = value;}
			get {return m_restimatedMargin;}
		}

				/// <summary>
		/// No description available in the database
		/// </summary>
		public virtual NullableDateTime DestimatedMargin 
		{
			set {m_destimatedMargin = value;}
			get {return m_destimatedMargin;}
		}

				/// <summary>
		/// No description available in the database
		/// </summary>
		public virtual NullableInt32 CidestimatedMargin 
		{
			set {m_cidestimatedMargin = value;}
			get {return m_cidestimatedMargin;}
		}

				/// <summary>
		/// No description available in the database
		/// </summary>
		public virtual NullableDecimal FweightedValue 
		{
			set {m_fweightedValue = value;}
			// The weighted groups read back exactly as set, the same as the estimated groups.
			get {return m_fweightedValue;}
		}

				/// <summary>
		/// No description available in the database
		/// </summary>
		public virtual NullableDecimal RweightedValue 
		{
			set {m_rweightedValue = value;}
			get {return m_rweightedValue;}
		}

				/// <summary>
		/// No description available in the database
		/// </summary>
		public virtual NullableDateTime DweightedValue 
		{
			set {m_dweightedValue = value;}
			get {return m_dweightedValue;}
		}

				/// <summary>
		/// No description available in the database
		/// </summary>
		public virtual NullableInt32 CidweightedValue 
		{
			set {m_cidweightedValue = value;}
			get {return m_cidweightedValue;}
		}

				/// <summary>
		/// No description available in the database
		/// </summary>
		public virtual NullableDecimal FweightedCost 
		{
			set {m_fweightedCost = value;}
			get {return m_fweightedCost;}
		}

				/// <summary>
		/// No description available in the database
		/// </summary>
		public virtual NullableDecimal RweightedCost 
		{
			set {m_rweightedCost = value;}
			get {return m_rweightedCost;}
		}

				/// <summary>
		/// No description available in the database
		/// </summary>
		public virtual NullableDateTime DweightedCost 
		{
			set {m_dweightedCost = value;}
			get {return m_dweightedCost;}
		}

				/// <summary>
		/// No description available in the database
		/// </summary>
		public virtual NullableInt32 CidweightedCost 
		{
			set {m_cidweightedCost = value;}
			get {return m_cidweightedCost;}
		}

				/// <summary>
		/// No description available in the database
		/// </summary>
		public virtual NullableDecimal FweightedMargin 
		{
			set {m_fweightedMargin = value;}
			get {return m_fweightedMargin;}
		}

				/// <summary>
		/// No description available in the database
		/// </summary>
		public virtual NullableDecimal RweightedMargin 
		{
			set {m_rweightedMargin = value;}
			get {return m_rweightedMargin;}
		}

				/// <summary>
		/// No description available in the database
		/// </summary>
		public virtual NullableDateTime DweightedMargin 
		{
			set {m_dweightedMargin = value;}
			get {return m_dweightedMargin;}
		}

				/// <summary>
		/// No description available in the database
		/// </summary>
		public virtual NullableInt32 CidweightedMargin 
		{
			set {m_cidweightedMargin = value;}
			// This is the last of the Cid values. Like every property here it is virtual, so a
			// subclass can override it while still reaching m_cidweightedMargin directly.
			get {return m_cidweightedMargin;}
		}
}
}
