/*
 * Holds one free-text note together with optional links to the many kinds of record it can be
 * attached to, such as customers, requests, work orders or invoices. Every link is a separate
 * nullable integer, so a note can point at none, one or several records at once, and nothing here
 * checks which combination is set. Text getters strip trailing whitespace on the way out, but the
 * setters store the value exactly as given. The Request and NotesType object properties also write
 * their own id into RequestId and NotesTypeId, so the object and the matching id stay in step when
 * set through the object.
 */
using System;

using Nullables;
using RALDEMEX.Core;

namespace RALDEMEX.Ulysses5.DataModel
{
	public class Note
	{
		/// <summary>
		/// Plain int rather than a nullable type, so a new note reports 0 until an id is assigned.
		/// </summary>
		protected int m_noteId;
		protected string m_screen;
		protected string m_shortDescription;
		/// <summary>
		/// Backs the NoteContent property; the field and property names differ, so search for both
		/// when renaming.
		/// </summary>
		protected string m_note;
		protected string m_createdBy;
		protected string m_amendedBy;
		protected NullableDateTime m_createdDatetime;
		protected NullableDateTime m_amendedDatetime;
		/// <summary>
		/// Every link id from here down is a NullableInt32, so an unset link reads as null rather
		/// than 0; no setter checks that the id refers to an existing record.
		/// </summary>
		protected NullableInt32 m_customerId;
		protected NullableInt32 m_branchId;
		protected NullableInt32 m_contactId;
		protected NullableInt32 m_serviceAgreementId;
		protected NullableInt32 m_serviceItemId;
		protected NullableInt32 m_requestId;
		protected NullableInt32 m_taskId;
		protected NullableInt32 m_activityId;
		protected NullableInt32 m_salesId;
		protected NullableInt32 m_facilityId;
		protected NullableInt32 m_departmentId;
		protected NullableInt32 m_staffId;
		protected NullableInt32 m_supportContractId;
		protected NullableInt32 m_assetId;
		protected NullableInt32 m_supportRequestId;
		protected NullableInt32 m_workOrderId;
		protected NullableInt32 m_contractorId;
		protected NullableInt32 m_supplierId;
		protected NullableInt32 m_tenderId;
		protected NullableInt32 m_projectId;
		protected NullableInt32 m_competitorId;
		protected NullableInt32 m_sparePartId;
		protected NullableInt32 m_contactgroupId;
		protected NullableInt32 m_customergroupId;
		protected NullableInt32 m_dealerId;
		protected NullableInt32 m_invoiceId;
		protected NullableInt32 m_invoiceitemId;
		protected NullableInt32 m_mailshotId;
		protected NullableInt32 m_manufacturerId;
		protected NullableInt32 m_specialistId;
		protected NullableInt32 m_repId;
		protected NullableInt32 m_salesTeamId;
		protected NullableInt32 m_supportgroupId;
		protected NullableInt32 m_userGroupId;
		protected NullableInt32 m_usernameId;
		protected NullableInt32 m_purchaseOrderId;
		protected NullableInt32 m_complaintId;
		/// <summary>
		/// A generic reference made of a name, an id and a file string, kept alongside the typed
		/// link ids above; the class does not tie these three to any of those ids.
		/// </summary>
		protected string m_entityName;
		protected NullableInt32 m_entityId;
		protected string m_entityFile;
		/// <summary>
		/// Nullable 16-bit status with no range check in the setter, so any short value or null is
		/// accepted.
		/// </summary>
		protected NullableInt16 m_status;
		protected NullableInt32 m_notesTypeId;
		protected NullableInt32 m_complaintIssueId;
		/// <summary>
		/// Unlike the protected fields, this is private, so subclasses reach it only through the
		/// Request property, which keeps RequestId in step.
		/// </summary>
		private Request m_request;
		private NotesType m_notesType;
  
		public Note ()
		{}

		public virtual int NoteId 
		{
			get { return m_noteId; }
			set { m_noteId = value; }
		}

		public virtual string Screen 
		{
			// Trims only on read: setting "Notes   " stores the trailing spaces, and this getter
			// returns "Notes"; null stays null and an all-space value comes back as an empty
			// string.
			get { return (null == m_screen ? null : m_screen.TrimEnd()); }
			set { m_screen = value; }
		}

		public virtual string ShortDescription 
		{
			get { return (null == m_shortDescription ? null : m_shortDescription.TrimEnd()); }
			set { m_shortDescription = value; }
		}

		public virtual string NoteContent 
		{
			// TrimEnd with no arguments removes any trailing whitespace, not only spaces, so "Call
			// back\r\n" is returned as "Call back"; leading whitespace and inner line breaks are
			// kept.
			get { return (null == m_note ? null : m_note.TrimEnd()); }
			set { m_note = value; }
		}

		public virtual string CreatedBy 
		{
			get { return (null == m_createdBy ? null : m_createdBy.TrimEnd()); }
			set { m_createdBy = value; }
		}

		public virtual string AmendedBy 
		{
			get { return (null == m_amendedBy ? null : m_amendedBy.TrimEnd()); }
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

		public virtual NullableInt32 CustomerId 
		{
			get { return m_customerId; }
			set { m_customerId = value; }
		}

		public virtual NullableInt32 BranchId 
		{
			get { return m_branchId; }
			set { m_branchId = value; }
		}

		public virtual NullableInt32 ContactId 
		{
			get { return m_contactId; }
			set { m_contactId = value; }
		}

		public virtual NullableInt32 ServiceAgreementId 
		{
			get { return m_serviceAgreementId; }
			set { m_serviceAgreementId = value; }
		}

		public virtual NullableInt32 ServiceItemId 
		{
			get { return m_serviceItemId; }
			set { m_serviceItemId = value; }
		}

		public virtual NullableInt32 RequestId 
		{
			get { return m_requestId; }
			set { m_requestId = value; }
		}

		public virtual NullableInt32 TaskId 
		{
			get { return m_taskId; }
			set { m_taskId = value; }
		}

		public virtual NullableInt32 ActivityId 
		{
			get { return m_activityId; }
			set { m_activityId = value; }
		}

		public virtual NullableInt32 SalesId 
		{
			get { return m_salesId; }
			set { m_salesId = value; }
		}

		public virtual NullableInt32 FacilityId 
		{
			get { return m_facilityId; }
			set { m_facilityId = value; }
		}

		public virtual NullableInt32 DepartmentId 
		{
			get { return m_departmentId; }
			set { m_departmentId = value; }
		}

		public virtual NullableInt32 StaffId 
		{
			get { return m_staffId; }
			set { m_staffId = value; }
		}

		public virtual NullableInt32 SupportContractId 
		{
			get { return m_supportContractId; }
			set { m_supportContractId = value; }
		}

		public virtual NullableInt32 AssetId 
		{
			get { return m_assetId; }
			set { m_assetId = value; }
		}

		public virtual NullableInt32 SupportRequestId 
		{
			get { return m_supportRequestId; }
			set { m_supportRequestId = value; }
		}

		public virtual NullableInt32 WorkOrderId 
		{
			get { return m_workOrderId; }
			set { m_workOrderId = value; }
		}

		public virtual NullableInt32 ContractorId 
		{
			get { return m_contractorId; }
			set { m_contractorId = value; }
		}

		public virtual NullableInt32 SupplierId 
		{
			get { return m_supplierId; }
			set { m_supplierId = value; }
		}

		public virtual NullableInt32 TenderId 
		{
			get { return m_tenderId; }
			set { m_tenderId = value; }
		}

		public virtual NullableInt32 ProjectId 
		{
			get { return m_projectId; }
			set { m_projectId = value; }
		}

		public virtual NullableInt32 CompetitorId 
		{
			get { return m_competitorId; }
			set { m_competitorId = value; }
		}

		public virtual NullableInt32 SparePartId 
		{
			get { return m_sparePartId; }
			set { m_sparePartId = value; }
		}

		public virtual NullableInt32 ContactgroupId 
		{
			get { return m_contactgroupId; }
			set { m_contactgroupId = value; }
		}

		public virtual NullableInt32 CustomergroupId 
		{
			get { return m_customergroupId; }
			set { m_customergroupId = value; }
		}

		public virtual NullableInt32 DealerId 
		{
			get { return m_dealerId; }
			set { m_dealerId = value; }
		}

		public virtual NullableInt32 InvoiceId 
		{
			get { return m_invoiceId; }
			set { m_invoiceId = value; }
		}

		public virtual NullableInt32 InvoiceitemId 
		{
			get { return m_invoiceitemId; }
			set { m_invoiceitemId = value; }
		}

		public virtual NullableInt32 MailshotId 
		{
			get { return m_mailshotId; }
			set { m_mailshotId = value; }
		}

		public virtual NullableInt32 ManufacturerId 
		{
			get { return m_manufacturerId; }
			set { m_manufacturerId = value; }
		}

		public virtual NullableInt32 SpecialistId 
		{
			get { return m_specialistId; }
			set { m_specialistId = value; }
		}

		public virtual NullableInt32 RepId 
		{
			get { return m_repId; }
			set { m_repId = value; }
		}

		public virtual NullableInt32 SalesTeamId 
		{
			get { return m_salesTeamId; }
			set { m_salesTeamId = value; }
		}

		public virtual NullableInt32 SupportgroupId 
		{
			get { return m_supportgroupId; }
			set { m_supportgroupId = value; }
		}

		public virtual NullableInt32 UserGroupId 
		{
			get { return m_userGroupId; }
			set { m_userGroupId = value; }
		}

		public virtual NullableInt32 UsernameId 
		{
			get { return m_usernameId; }
			set { m_usernameId = value; }
		}

		public virtual NullableInt32 PurchaseOrderId 
		{
			get { return m_purchaseOrderId; }
			set { m_purchaseOrderId = value; }
		}

		public virtual NullableInt32 ComplaintId 
		{
			get { return m_complaintId; }
			set { m_complaintId = value; }
		}

		public virtual string EntityName 
		{
			// Trimmed on read like the other text fields, so compare against the trimmed form, not
			// the stored one.
			get { return (null == m_entityName ? null : m_entityName.TrimEnd()); }
			set { m_entityName = value; }
		}

		public virtual NullableInt32 EntityId 
		{
			get { return m_entityId; }
			set { m_entityId = value; }
		}

		public virtual string EntityFile 
		{
			get { return (null == m_entityFile ? null : m_entityFile.TrimEnd()); }
			set { m_entityFile = value; }
		}

		public virtual NullableInt16 Status 
		{
			get { return m_status; }
			set { m_status = value; }
		}

		public virtual NullableInt32 NotesTypeId 
		{
			get { return m_notesTypeId; }
			set { m_notesTypeId = value; }
		}

		public virtual NullableInt32 ComplaintIssueId 
		{
			get { return m_complaintIssueId; }
			set { m_complaintIssueId = value; }
		}

		/// <summary>
		/// Setting the object also sets RequestId, but setting RequestId directly leaves this
		/// object unchanged, so the two can differ if only the id is assigned.
		/// </summary>
		public virtual Request Request
		{
			get { return m_request; }
			set { 
			m_request = value;
			// Copies the request's own id into RequestId through the virtual property; assigning
			// null clears RequestId as well, so a note with no Request object also reports no
			// request id.
			if (value != null) // May be null while loading...
			RequestId = value.RequestId;
			else
			RequestId = null;
			}
		}

		/// <summary>
		/// Same pattern as Request: the object assignment drives NotesTypeId, while assigning
		/// NotesTypeId alone does not change this object.
		/// </summary>
		public virtual NotesType NotesType
		{
			get { return m_notesType; }
			set { 
			m_notesType = value;
			// A null NotesType clears NotesTypeId, so detaching the type also drops the stored id.
			if (value != null) // May be null while loading...
			NotesTypeId = value.NotesTypeId;
			else
			NotesTypeId = null;
			}
		}
	}
}
