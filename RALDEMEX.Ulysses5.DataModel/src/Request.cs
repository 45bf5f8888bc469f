/*
 * Holds one service request as a plain record: scalar fields for who logged it, the customer
 * contact and address, the item at fault, and service-level timing. It also holds references to
 * related records and four child lists. Every field is reached through a virtual property. String
 * getters return the stored text with trailing whitespace removed, while setters store it
 * unchanged, so what is kept can differ from what is read. Setting a related object also writes
 * its key into the matching id property, keeping object and key in step in that one direction
 * only. List properties create an empty ArrayList on first read, so callers never get null back.
 */
using System;
using System.Collections;
using RALDEMEX.Core;
using System.Xml.Schema;

namespace RALDEMEX.Ulysses5.DataModel
{
	/// <summary>
	/// Carries no logic beyond its accessors. There is no constructor, so a new instance starts
	/// with RequestId at 0, every string and reference null, and each Nullables field at its type's
	/// default until a setter runs.
	/// </summary>
	public class Request
	{
		#region Protected Datamembers

		/// <summary>
		/// Plain int key with no null form; a request that was never assigned one reports 0.
		/// </summary>
		protected int m_requestId ;
		/// <summary>
		/// Date, number and id fields use the Nullables structs rather than raw value types, so
		/// each can hold an absent value as well as a real one. Their accessors pass values through
		/// untouched.
		/// </summary>
		protected Nullables.NullableDateTime m_loggedDatetime ;
		protected string m_rtype ;
		protected string m_organisation ;
		protected string m_branchName ;
		protected string m_contactSurname ;
		protected string m_contactFirstname ;
		protected string m_serviceItemName ;
		protected string m_serviceItemSerialNo ;
		protected string m_serviceItemBadgeNo ;
		protected string m_contractPoNo ;
		protected string m_dealer ;
		protected Nullables.NullableDateTime m_commissionDate ;
		protected string m_shortDescription ;
		protected string m_longDescription ;
		/// <summary>
		/// Ten free-text slots whose meaning the class does not define; they are trimmed on read
		/// like any other string.
		/// </summary>
		protected string m_user0 ;
		protected string m_user1 ;
		protected string m_user2 ;
		protected string m_user3 ;
		protected string m_user4 ;
		protected string m_user5 ;
		protected string m_user6 ;
		protected string m_user7 ;
		protected string m_user8 ;
		protected string m_user9 ;
		protected string m_createdBy ;
		protected string m_amendedBy ;
		protected Nullables.NullableDateTime m_createdDatetime ;
		protected Nullables.NullableDateTime m_amendedDatetime ;
		/// <summary>
		/// Status is a 16-bit nullable, narrower than the 32-bit ids around it, so anything
		/// assigned must already be a NullableInt16.
		/// </summary>
		protected Nullables.NullableInt16 m_status ;
		protected string m_hold ;
		protected Nullables.NullableDateTime m_initialResponseDatetime ;
		protected Nullables.NullableDateTime m_completionDatetime ;
		protected string m_closedFlag ;
		protected string m_resolution ;
		/// <summary>
		/// These ids mirror the referenced objects declared further down. The object setters
		/// overwrite them, but writing an id directly leaves the object field as it was, so the two
		/// can disagree.
		/// </summary>
		protected Nullables.NullableInt32 m_customerId ;
		protected Nullables.NullableInt32 m_categoryId ;
		protected Nullables.NullableInt32 m_subCategoryId ;
		protected Nullables.NullableInt32 m_jobstatusId ;
		protected Nullables.NullableInt32 m_contactId ;
		protected Nullables.NullableInt32 m_serviceItemsId ;
		protected Nullables.NullableInt32 m_branchId ;
		protected Nullables.NullableInt32 m_serviceAgreementId ;
		protected Nullables.NullableInt32 m_priorityId ;
		protected Nullables.NullableInt32 m_sourceId ;
		protected Nullables.NullableInt32 m_faultId ;
		protected Nullables.NullableInt32 m_dealerId ;
		/// <summary>
		/// Address lines are independent strings; nothing joins them or requires earlier lines to
		/// be filled before later ones.
		/// </summary>
		protected string m_address1 ;
		protected string m_address2 ;
		protected string m_address3 ;
		protected string m_address4 ;
		protected string m_address5 ;
		protected Nullables.NullableInt32 m_stateId ;
		protected string m_phone ;
		protected string m_fax ;
		protected string m_email ;
		protected string m_customerRef ;
		protected string m_qos ;
		protected string m_userComments ;
		protected string m_ratedBy ;
		protected Nullables.NullableDecimal m_initialResponseDuration ;
		protected string m_serviceItemModelNo ;
		protected string m_knowledge ;
		protected string m_isUnit ;
		protected Nullables.NullableInt32 m_usernameId ;
		protected Nullables.NullableInt32 m_userGroupId ;
		protected Nullables.NullableInt32 m_salesId ;
		/// <summary>
		/// Deadlines, planned times and actual times are stored independently; nothing here checks
		/// that PlanStart precedes PlanEnd or that a deadline falls after LoggedDatetime.
		/// </summary>
		protected Nullables.NullableDateTime m_responseDeadline ;
		protected string m_disableEscalation ;
		protected Nullables.NullableDateTime m_planStart ;
		protected Nullables.NullableDateTime m_planEnd ;
		protected Nullables.NullableInt32 m_tenderId ;
		protected Nullables.NullableInt32 m_projectId ;
		protected Nullables.NullableInt32 m_sparePartId ;
		protected string m_jobstatusChangeReason ;
		protected string m_responseDeadlineOverride ;
		protected string m_system ;
		protected string m_contactPhone ;
		protected Nullables.NullableDateTime m_clientLogged ;
		protected Nullables.NullableDateTime m_targetTime ;
		protected Nullables.NullableDateTime m_fixTime ;
		protected Nullables.NullableDateTime m_resolutionDeadline ;
		protected Nullables.NullableDateTime m_actualResponse ;
		protected Nullables.NullableDateTime m_actualResolution ;
		/// <summary>
		/// Responded and resolved states are text flags kept apart from ActualResponse and
		/// ActualResolution; setting one never updates the other.
		/// </summary>
		protected string m_respondedFlag ;
		protected string m_resolvedFlag ;
		protected Nullables.NullableInt32 m_serviceLevelId ;
		/// <summary>
		/// These hour counts are NullableDecimal, so a value such as 1.5 keeps its fraction. The
		/// class stores them as given and computes none of them from the timestamps.
		/// </summary>
		protected Nullables.NullableDecimal m_actualResponseHours ;
		protected Nullables.NullableDecimal m_actualResolutionHours ;
		protected Nullables.NullableDecimal m_mandatedResponseHours ;
		protected Nullables.NullableDecimal m_mandatedResolutionHours ;
		protected Nullables.NullableInt32 m_relatedContactId ;
		protected Nullables.NullableDecimal m_requestValue ;
		protected Nullables.NullableDecimal m_frequestValue ;
		protected Nullables.NullableDecimal m_rrequestValue ;
		protected Nullables.NullableDateTime m_drequestValue ;
		protected Nullables.NullableInt32 m_cidrequestValue ;
		protected string m_contactTitle ;
		protected string m_contactSalutation ;
		protected Nullables.NullableInt32 m_communicationStatusId ;
		protected string m_commStatusChangeReason ;

		/// <summary>
		/// Related objects are held alongside their ids; within this class these fields are written
		/// only by the matching property setters, which also update the id.
		/// </summary>
		protected Branch m_branch;
		/// <summary>
		/// Private, unlike the protected text fields above, so a subclass reaches this value only
		/// through ManualServiceLevel and always sees it trimmed.
		/// </summary>
		private string m_manualServiceLevel;
		protected Contact m_contact;
		protected Fault m_fault;
		protected Jobstatus m_jobstatus;
		/// <summary>
		/// The four list fields stay null until their property is first read or assigned; the
		/// getter replaces a null with an empty ArrayList.
		/// </summary>
		private IList m_tasks;
		private State m_state;
		private IList m_relatedRequests;
		private IList m_tags;
		private IList m_notes;
		private Source m_source;
		private Priority m_priority;
		private ServiceAgreement m_serviceagreement;
		private Customer m_customer;
		private ServiceItem m_serviceitem;

		#endregion

		#region Public Properties

		/// <summary>
		/// The only property with no nullable form and no trimming; it returns exactly what was
		/// set.
		/// </summary>
		public virtual int RequestId 
		{
			get {return m_requestId;}
			set {m_requestId = value;}
		}
		public virtual Nullables.NullableDateTime LoggedDatetime 
		{
			get {return m_loggedDatetime;}
			set {m_loggedDatetime = value;}
		}
		public virtual string Rtype 
		{
			// Returns null for a null field; otherwise TrimEnd with a null argument strips
			// trailing whitespace, so a stored "ABC  " reads back as "ABC" and a stored "   " as
			// an empty string. Leading spaces are kept, and every string property below follows
			// this same pattern.
			get {return (null == m_rtype)?null:m_rtype.TrimEnd(null);}
			// The setter keeps the raw value, trailing spaces included, so the field and the
			// getter can disagree; code that reads the field instead of the property must allow
			// for that.
			set {m_rtype = value;}
		}
		public virtual string Organisation 
		{
			get {return (null == m_organisation)?null:m_organisation.TrimEnd(null);}
			set {m_organisation = value;}
		}
		public virtual string BranchName 
		{
			get {return (null == m_branchName)?null:m_branchName.TrimEnd(null);}
			set {m_branchName = value;}
		}
		public virtual string ContactSurname 
		{
			get {return (null == m_contactSurname)?null:m_contactSurname.TrimEnd(null);}
			set {m_contactSurname = value;}
		}
		public virtual string ContactFirstname 
		{
			get {return (null == m_contactFirstname)?null:m_contactFirstname.TrimEnd(null);}
			set {m_contactFirstname = value;}
		}
		public virtual string ServiceItemName 
		{
			get {return (null == m_serviceItemName)?null:m_serviceItemName.TrimEnd(null);}
			set {m_serviceItemName = value;}
		}
		public virtual string ServiceItemSerialNo 
		{
			get {return (null == m_serviceItemSerialNo)?null:m_serviceItemSerialNo.TrimEnd(null);}
			set {m_serviceItemSerialNo = value;}
		}
		public virtual string ServiceItemBadgeNo 
		{
			get {return (null == m_serviceItemBadgeNo)?null:m_serviceItemBadgeNo.TrimEnd(null);}
			set {m_serviceItemBadgeNo = value;}
		}
		public virtual string ContractPoNo 
		{
			get {return (null == m_contractPoNo)?null:m_contractPoNo.TrimEnd(null);}
			set {m_contractPoNo = value;}
		}
		public virtual string Dealer 
		{
			get {return (null == m_dealer)?null:m_dealer.TrimEnd(null);}
			set {m_dealer = value;}
		}
		public virtual Nullables.NullableDateTime CommissionDate 
		{
			get {return m_commissionDate;}
			set {m_commissionDate = value;}
		}
		public virtual string ShortDescription 
		{
			get {return (null == m_shortDescription)?null:m_shortDescription.TrimEnd(null);}
			set {m_shortDescription = value;}
		}
		public virtual string LongDescription 
		{
			get {return (null == m_longDescription)?null:m_longDescription.TrimEnd(null);}
			set {m_longDescription = value;}
		}
		public virtual string User0 
		{
			get {return (null == m_user0)?null:m_user0.TrimEnd(null);}
			set {m_user0 = value;}
		}
		public virtual string User1 
		{
			get {return (null == m_user1)?null:m_user1.TrimEnd(null);}
			set {m_user1 = value;}
		}
		public virtual string User2 
		{
			get {return (null == m_user2)?null:m_user2.TrimEnd(null);}
			set {m_user2 = value;}
		}
		public virtual string User3 
		{
			get {return (null == m_user3)?null:m_user3.TrimEnd(null);}
			set {m_user3 = value;}
		}
		public virtual string User4 
		{
			get {return (null == m_user4)?null:m_user4.TrimEnd(null);}
			set {m_user4 = value;}
		}
		public virtual string User5 
		{
			get {return (null == m_user5)?null:m_user5.TrimEnd(null);}
			set {m_user5 = value;}
		}
		public virtual string User6 
		{
			get {return (null == m_user6)?null:m_user6.TrimEnd(null);}
			set {m_user6 = value;}
		}
		public virtual string User7 
		{
			get {return (null == m_user7)?null:m_user7.TrimEnd(null);}
			set {m_user7 = value;}
		}
		public virtual string User8 
		{
			get {return (null == m_user8)?null:m_user8.TrimEnd(null);}
			set {m_user8 = value;}
		}
		public virtual string User9 
		{
			get {return (null == m_user9)?null:m_user9.TrimEnd(null);}
			set {m_user9 = value;}
		}
		public virtual string CreatedBy 
		{
			get {return (null == m_createdBy)?null:m_createdBy.TrimEnd(null);}
			set {m_createdBy = value;}
		}
		public virtual string AmendedBy 
		{
			get {return (null == m_amendedBy)?null:m_amendedBy.TrimEnd(null);}
			set {m_amendedBy = value;}
		}
		public virtual Nullables.NullableDateTime CreatedDatetime 
		{
			get {return m_createdDatetime;}
			set {m_createdDatetime = value;}
		}
		public virtual Nullables.NullableDateTime AmendedDatetime 
		{
			get {return m_amendedDatetime;}
			set {m_amendedDatetime = value;}
		}
		public virtual Nullables.NullableInt16 Status 
		{
			get {return m_status;}
			set {m_status = value;}
		}
		public virtual string Hold 
		{
			get {return (null == m_hold)?null:m_hold.TrimEnd(null);}
			set {m_hold = value;}
		}
		public virtual Nullables.NullableDateTime InitialResponseDatetime 
		{
			get {return m_initialResponseDatetime;}
			set {m_initialResponseDatetime = value;}
		}
		public virtual Nullables.NullableDateTime CompletionDatetime 
		{
			get {return m_completionDatetime;}
			set {m_completionDatetime = value;}
		}
		/// <summary>
		/// ClosedFlag is a string, not a bool. Its getter only trims it and no value is checked or
		/// mapped here, so callers must compare against the flag text the data actually holds.
		/// </summary>
		public virtual string ClosedFlag 
		{
			get {return (null == m_closedFlag)?null:m_closedFlag.TrimEnd(null);}
			set {m_closedFlag = value;}
		}
		public virtual string Resolution 
		{
			get {return (null == m_resolution)?null:m_resolution.TrimEnd(null);}
			set {m_resolution = value;}
		}
		public virtual Nullables.NullableInt32 CustomerId 
		{
			get {return m_customerId;}
			set {m_customerId = value;}
		}
		public virtual Nullables.NullableInt32 CategoryId 
		{
			get {return m_categoryId;}
			set {m_categoryId = value;}
		}
		public virtual Nullables.NullableInt32 SubCategoryId 
		{
			get {return m_subCategoryId;}
			set {m_subCategoryId = value;}
		}
		public virtual Nullables.NullableInt32 JobstatusId 
		{
			get {return m_jobstatusId;}
			set {m_jobstatusId = value;}
		}
		public virtual Nullables.NullableInt32 ContactId 
		{
			get {return m_contactId;}
			set {m_contactId = value;}
		}
		public virtual Nullables.NullableInt32 ServiceItemsId 
		{
			get {return m_serviceItemsId;}
			set {m_serviceItemsId = value;}
		}
		public virtual Nullables.NullableInt32 BranchId 
		{
			get {return m_branchId;}
			set {m_branchId = value;}
		}
		public virtual Nullables.NullableInt32 ServiceAgreementId 
		{
			get {return m_serviceAgreementId;}
			set {m_serviceAgreementId = value;}
		}
		public virtual Nullables.NullableInt32 PriorityId 
		{
			get {return m_priorityId;}
			set {m_priorityId = value;}
		}
		public virtual Nullables.NullableInt32 SourceId 
		{
			get {return m_sourceId;}
			set {m_sourceId = value;}
		}
		public virtual Nullables.NullableInt32 FaultId 
		{
			get {return m_faultId;}
			set {m_faultId = value;}
		}
		public virtual Nullables.NullableInt32 DealerId 
		{
			get {return m_dealerId;}
			set {m_dealerId = value;}
		}
		public virtual string Address1 
		{
			get {return (null == m_address1)?null:m_address1.TrimEnd(null);}
			set {m_address1 = value;}
		}
		public virtual string Address2 
		{
			get {return (null == m_address2)?null:m_address2.TrimEnd(null);}
			set {m_address2 = value;}
		}
		public virtual string Address3 
		{
			get {return (null == m_address3)?null:m_address3.TrimEnd(null);}
			set {m_address3 = value;}
		}
		public virtual string Address4 
		{
			get {return (null == m_address4)?null:m_address4.TrimEnd(null);}
			set {m_address4 = value;}
		}
		public virtual string Address5 
		{
			get {return (null == m_address5)?null:m_address5.TrimEnd(null);}
			set {m_address5 = value;}
		}
		public virtual Nullables.NullableInt32 StateId 
		{
			get {return m_stateId;}
			set {m_stateId = value;}
		}
		public virtual string Phone 
		{
			get {return (null == m_phone)?null:m_phone.TrimEnd(null);}
			set {m_phone = value;}
		}
		public virtual string Fax 
		{
			get {return (null == m_fax)?null:m_fax.TrimEnd(null);}
			set {m_fax = value;}
		}
		public virtual string Email 
		{
			get {return (null == m_email)?null:m_email.TrimEnd(null);}
			set {m_email = value;}
		}
		public virtual string CustomerRef 
		{
			get {return (null == m_customerRef)?null:m_customerRef.TrimEnd(null);}
			set {m_customerRef = value;}
		}
		public virtual string Qos 
		{
			get {return (null == m_qos)?null:m_qos.TrimEnd(null);}
			set {m_qos = value;}
		}
		public virtual string UserComments 
		{
			get {return (null == m_userComments)?null:m_userComments.TrimEnd(null);}
			set {m_userComments = value;}
		}
		public virtual string RatedBy 
		{
			get {return (null == m_ratedBy)?null:m_ratedBy.TrimEnd(null);}
			set {m_ratedBy = value;}
		}
		public virtual Nullables.NullableDecimal InitialResponseDuration 
		{
			get {return m_initialResponseDuration;}
			set {m_initialResponseDuration = value;}
		}
		public virtual string ServiceItemModelNo 
		{
			get {return (null == m_serviceItemModelNo)?null:m_serviceItemModelNo.TrimEnd(null);}
			set {m_serviceItemModelNo = value;}
		}
		public virtual string Knowledge 
		{
			get {return (null == m_knowledge)?null:m_knowledge.TrimEnd(null);}
			set {m_knowledge = value;}
		}
		public virtual string IsUnit 
		{
			get {return (null == m_isUnit)?null:m_isUnit.TrimEnd(null);}
			set {m_isUnit = value;}
		}
		public virtual Nullables.NullableInt32 UsernameId 
		{
			get {return m_usernameId;}
			set {m_usernameId = value;}
		}
		public virtual Nullables.NullableInt32 UserGroupId 
		{
			get {return m_userGroupId;}
			set {m_userGroupId = value;}
		}
		public virtual Nullables.NullableInt32 SalesId 
		{
			get {return m_salesId;}
			set {m_salesId = value;}
		}
		public virtual Nullables.NullableDateTime ResponseDeadline 
		{
			get {return m_responseDeadline;}
			set {m_responseDeadline = value;}
		}
		public virtual string DisableEscalation 
		{
			get {return (null == m_disableEscalation)?null:m_disableEscalation.TrimEnd(null);}
			set {m_disableEscalation = value;}
		}
		public virtual Nullables.NullableDateTime PlanStart 
		{
			get {return m_planStart;}
			set {m_planStart = value;}
		}
		public virtual Nullables.NullableDateTime PlanEnd 
		{
			get {return m_planEnd;}
			set {m_planEnd = value;}
		}
		public virtual Nullables.NullableInt32 TenderId 
		{
			get {return m_tenderId;}
			set {m_tenderId = value;}
		}
		public virtual Nullables.NullableInt32 ProjectId 
		{
			get {return m_projectId;}
			set {m_projectId = value;}
		}
		public virtual Nullables.NullableInt32 SparePartId 
		{
			get {return m_sparePartId;}
			set {m_sparePartId = value;}
		}
		public virtual string JobstatusChangeReason 
		{
			get {return (null == m_jobstatusChangeReason)?null:m_jobstatusChangeReason.TrimEnd(null);}
			set {m_jobstatusChangeReason = value;}
		}
		/// <summary>
		/// Stored as text like the other flags; nothing in this class uses it when ResponseDeadline
		/// is read or written.
		/// </summary>
		public virtual string ResponseDeadlineOverride 
		{
			get {return (null == m_responseDeadlineOverride)?null:m_responseDeadlineOverride.TrimEnd(null);}
			set {m_responseDeadlineOverride = value;}
		}
		/// <summary>
		/// Inside this class the name System refers to this property, so a qualified name starting
		/// with System would not reach the namespace. The DBNull uses below rely on the using
		/// directive instead.
		/// </summary>
		public virtual string System 
		{
			get {return (null == m_system)?null:m_system.TrimEnd(null);}
			set {m_system = value;}
		}
		public virtual string ContactPhone 
		{
			get {return (null == m_contactPhone)?null:m_contactPhone.TrimEnd(null);}
			set {m_contactPhone = value;}
		}
		public virtual Nullables.NullableDateTime ClientLogged 
		{
			get {return m_clientLogged;}
			set {m_clientLogged = value;}
		}
		public virtual Nullables.NullableDateTime TargetTime 
		{
			get {return m_targetTime;}
			set {m_targetTime = value;}
		}
		public virtual Nullables.NullableDateTime FixTime 
		{
			get {return m_fixTime;}
			set {m_fixTime = value;}
		}
		public virtual Nullables.NullableDateTime ResolutionDeadline 
		{
			get {return m_resolutionDeadline;}
			set {m_resolutionDeadline = value;}
		}
		public virtual Nullables.NullableDateTime ActualResponse 
		{
			get {return m_actualResponse;}
			set {m_actualResponse = value;}
		}
		public virtual Nullables.NullableDateTime ActualResolution 
		{
			get {return m_actualResolution;}
			set {m_actualResolution = value;}
		}
		public virtual string RespondedFlag 
		{
			get {return (null == m_respondedFlag)?null:m_respondedFlag.TrimEnd(null);}
			set {m_respondedFlag = value;}
		}
		public virtual string ResolvedFlag 
		{
			get {return (null == m_resolvedFlag)?null:m_resolvedFlag.TrimEnd(null);}
			set {m_resolvedFlag = value;}
		}
		public virtual Nullables.NullableInt32 ServiceLevelId 
		{
			get {return m_serviceLevelId;}
			set {m_serviceLevelId = value;}
		}
		public virtual Nullables.NullableDecimal ActualResponseHours 
		{
			get {return m_actualResponseHours;}
			set {m_actualResponseHours = value;}
		}
		public virtual Nullables.NullableDecimal ActualResolutionHours 
		{
			get {return m_actualResolutionHours;}
			set {m_actualResolutionHours = value;}
		}
		public virtual Nullables.NullableDecimal MandatedResponseHours 
		{
			get {return m_mandatedResponseHours;}
			set {m_mandatedResponseHours = value;}
		}
		public virtual Nullables.NullableDecimal MandatedResolutionHours 
		{
			get {return m_mandatedResolutionHours;}
			set {m_mandatedResolutionHours = value;}
		}
		public virtual Nullables.NullableInt32 RelatedContactId 
		{
			get {return m_relatedContactId;}
			set {m_relatedContactId = value;}
		}
		public virtual Nullables.NullableDecimal RequestValue 
		{
			get {return m_requestValue;}
			set {m_requestValue = value;}
		}
		public virtual Nullables.NullableDecimal FrequestValue 
		{
			get {return m_frequestValue;}
			set {m_frequestValue = value;}
		}
		public virtual Nullables.NullableDecimal RrequestValue 
		{
			get {return m_rrequestValue;}
			set {m_rrequestValue = value;}
		}
		public virtual Nullables.NullableDateTime DrequestValue 
		{
			get {return m_drequestValue;}
			set {m_drequestValue = value;}
		}
		public virtual Nullables.NullableInt32 CidrequestValue 
		{
			get {return m_cidrequestValue;}
			set {m_cidrequestValue = value;}
		}
		public virtual string ContactTitle 
		{
			get {return (null == m_contactTitle)?null:m_contactTitle.TrimEnd(null);}
			set {m_contactTitle = value;}
		}
		public virtual string ContactSalutation 
		{
			get {return (null == m_contactSalutation)?null:m_contactSalutation.TrimEnd(null);}
			set {m_contactSalutation = value;}
		}
		public virtual Nullables.NullableInt32 CommunicationStatusId 
		{
			get {return m_communicationStatusId;}
			set {m_communicationStatusId = value;}
		}
		public virtual string CommStatusChangeReason 
		{
			get {return (null == m_commStatusChangeReason)?null:m_commStatusChangeReason.TrimEnd(null);}
			set {m_commStatusChangeReason = value;}
		}

		/// <summary>
		/// Assigning a Branch stores it and copies its BranchId through the virtual BranchId
		/// property, so an override of that property also runs. Reading Branch never consults
		/// BranchId.
		/// </summary>
		public virtual Branch Branch
		{
			get { return m_branch; }
			set 
			{ 
				m_branch = value; 
				// A null branch sets BranchId from DBNull.Value, so clearing the object also
				// clears the key rather than leaving the previous branch's id behind. Example: set
				// Branch to a branch with id 7, then to null, and BranchId moves from 7 to its
				// null form.
				if(null!=value) BranchId = (Nullables.NullableInt32)value.BranchId; 
				else BranchId = (Nullables.NullableInt32)DBNull.Value;
			}
		}
		/// <summary>
		/// Sits among the reference properties but is a plain trimmed string with no id and no
		/// linked object.
		/// </summary>
		public virtual string ManualServiceLevel 
		{
			get {return (null == m_manualServiceLevel)?null:m_manualServiceLevel.TrimEnd(null);}
			set {m_manualServiceLevel = value;}
		}

		/// <summary>
		/// Follows the Branch pattern: the assigned Contact's ContactId is copied, and null clears
		/// ContactId. RelatedContactId is a separate field that this setter never touches.
		/// </summary>
		public virtual Contact Contact
		{
			get { return m_contact; }
			set 
			{ 
				m_contact = value; 
				if(null!=value) ContactId = (Nullables.NullableInt32)value.ContactId; 
				else ContactId = (Nullables.NullableInt32)DBNull.Value;
			}
		}
		/// <summary>
		/// The id is read from the Fault at the moment of assignment, so a later change to that
		/// Fault's own FaultId is not copied back into this request.
		/// </summary>
		public virtual Fault Fault
		{
			get { return m_fault; }
			set 
			{ 
				m_fault = value; 
				if(null!=value) FaultId = (Nullables.NullableInt32)value.FaultId; 
				else FaultId = (Nullables.NullableInt32)DBNull.Value;
			}
		}
		/// <summary>
		/// Pairs with JobstatusId in the same way; JobstatusChangeReason is left unchanged when the
		/// status object is replaced.
		/// </summary>
		public virtual Jobstatus Jobstatus
		{
			get { return m_jobstatus; }
			set 
			{ 
				m_jobstatus = value; 
				if(null!=value) JobstatusId = (Nullables.NullableInt32)value.JobstatusId; 
				else JobstatusId = (Nullables.NullableInt32)DBNull.Value;
			}
		}
		/// <summary>
		/// Creates an empty ArrayList on first read, so callers can add without a null check. The
		/// list is untyped, and nothing here restricts what is added.
		/// </summary>
		public virtual IList Tasks 
		{
			get { if(null==m_tasks) m_tasks = new ArrayList(); return m_tasks; }
			// Stores the caller's list itself, so later changes made through either reference are
			// shared. Assigning null is allowed, and the next read then makes a fresh empty list.
			set { m_tasks = value; }
		}

		/// <summary>
		/// Copies StateId from the assigned State or clears it on null; the Status field is
		/// unrelated and is not affected.
		/// </summary>
		public virtual State State
		{
			get { return m_state; }
			set 
			{ 
				m_state = value; 
				if(null!=value) StateId = (Nullables.NullableInt32)value.StateId; 
				else StateId = (Nullables.NullableInt32)DBNull.Value;
			}
		}
		/// <summary>
		/// Created lazily in the same way as Tasks; the class never adds or removes entries itself.
		/// </summary>
		public virtual IList RelatedRequests 
		{
			get { if(null==m_relatedRequests) m_relatedRequests = new ArrayList(); return m_relatedRequests; }
			set { m_relatedRequests = value; }
		}

		/// <summary>
		/// Behaves like Tasks: a null field becomes a fresh empty list on read, and an assigned
		/// list is kept as is.
		/// </summary>
		public virtual IList Tags 
		{
			get { if(null==m_tags) m_tags = new ArrayList(); return m_tags; }
			set { m_tags = value; }
		}

		/// <summary>
		/// Because the getter fills a null field, merely reading Notes changes the object's state,
		/// leaving it with a non-null list from then on.
		/// </summary>
		public virtual IList Notes 
		{
			get { if(null==m_notes) m_notes = new ArrayList(); return m_notes; }
			set { m_notes = value; }
		}

		/// <summary>
		/// Copies SourceId from the assigned Source or clears it on null; the Source object itself
		/// is kept by reference.
		/// </summary>
		public virtual Source Source
		{
			get { return m_source; }
			set 
			{ 
				m_source = value; 
				if(null!=value) SourceId = (Nullables.NullableInt32)value.SourceId; 
				else SourceId = (Nullables.NullableInt32)DBNull.Value;
			}
		}
		/// <summary>
		/// Pairs with PriorityId; deadlines and mandated hours are plain fields and are not
		/// recalculated when the priority changes.
		/// </summary>
		public virtual Priority Priority
		{
			get { return m_priority; }
			set 
			{ 
				m_priority = value; 
				if(null!=value) PriorityId = (Nullables.NullableInt32)value.PriorityId; 
				else PriorityId = (Nullables.NullableInt32)DBNull.Value;
			}
		}
		/// <summary>
		/// Pairs with ServiceAgreementId; ServiceLevelId and ManualServiceLevel are left unchanged
		/// when the agreement is replaced.
		/// </summary>
		public virtual ServiceAgreement ServiceAgreement
		{
			get { return m_serviceagreement; }
			set 
			{ 
				m_serviceagreement = value; 
				if(null!=value) ServiceAgreementId = (Nullables.NullableInt32)value.ServiceAgreementId; 
				else ServiceAgreementId = (Nullables.NullableInt32)DBNull.Value;
			}
		}
		/// <summary>
		/// Pairs with CustomerId. Organisation and the address strings are not filled from the
		/// Customer, so they keep whatever was set on the request.
		/// </summary>
		public virtual Customer Customer
		{
			get { return m_customer; }
			set 
			{ 
				m_customer = value; 
				if(null!=value) CustomerId = (Nullables.NullableInt32)value.CustomerId; 
				else CustomerId = (Nullables.NullableInt32)DBNull.Value;
			}
		}
		/// <summary>
		/// Copies the item's ServiceItemsId into the request's ServiceItemsId. ServiceItemName and
		/// the serial, badge and model strings are not refreshed from the item.
		/// </summary>
		public virtual ServiceItem ServiceItem
		{
			get { return m_serviceitem; }
			set 
			{ 
				m_serviceitem = value; 
				if(null!=value) ServiceItemsId = (Nullables.NullableInt32)value.ServiceItemsId; 
				else ServiceItemsId = (Nullables.NullableInt32)DBNull.Value;
			}
		}
		#endregion Public Properties
	}
}
