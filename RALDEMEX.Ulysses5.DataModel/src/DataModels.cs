/*
 * Eight classes each hold one database-style record as protected fields behind public virtual
 * get/set properties, with no logic beyond trimming text on read. Every string getter returns null
 * for a null field and otherwise the field's TrimEnd() result, while every setter stores the value
 * unchanged. The field can therefore hold trailing whitespace that readers of the property never
 * see. Optional non-text values use the Nullables structs for decimal, date, 16-bit and 32-bit
 * integers, and only each class's own id is a plain int. The classes never reference one another
 * directly; links are carried as integer id properties, and no call order is needed because every
 * constructor is empty.
 */
using System;
using Nullables;

namespace RALDEMEX.Ulysses5.DataModel {

	#region MainLog

	/// <summary>
	/// Holds one log row: a table name, four NullableInt32 values named PkId1, PkId2, PkS1 and
	/// PkS2, descriptions, an operation type, created/amended stamps and a long run of optional ids
	/// for related records. Nothing in the class requires any particular combination of these ids
	/// to be set, or limits how many are set at once.
	/// </summary>
	public class MainLog
	{
		/// <summary>
		/// Leaves every field at its type default, so MainLogId reads 0 and every string property
		/// reads null until a setter is called.
		/// </summary>
		public MainLog()
		{
		}
		#region Public Properties
		
		/// <summary>
		/// A plain int rather than a Nullables type, so an instance whose id was never assigned
		/// reads 0 and cannot be told apart from a record whose id really is 0.
		/// </summary>
		public virtual int MainLogId
		{
			get{ return this.m_mainLogId; }
			set{ this.m_mainLogId = value; }
		} // MainLogId
		
		/// <summary>
		/// Trimming happens on every read and the stored field is never changed. For example, after
		/// setting "TASK   " the getter returns "TASK", a value of only spaces comes back as "",
		/// and null comes back as null.
		/// </summary>
		public virtual string TableName
		{
			// The null test must come first, because calling TrimEnd() on a null reference would
			// throw a NullReferenceException instead of returning null.
			get{ return m_tableName == null ? null : this.m_tableName.TrimEnd(); }
			set{ this.m_tableName = value; }
		} // TableName
		
		/// <summary>
		/// PkId1, PkId2, PkS1 and PkS2 all share the NullableInt32 type, so each can be absent
		/// independently. The class neither fills them nor checks them against TableName.
		/// </summary>
		public virtual Nullables.NullableInt32 PkId1
		{
			get{ return this.m_pkId1; }
			set{ this.m_pkId1 = value; }
		} // PkId1
		
		public virtual Nullables.NullableInt32 PkId2
		{
			get{ return this.m_pkId2; }
			set{ this.m_pkId2 = value; }
		} // PkId2
		
		public virtual Nullables.NullableInt32 PkS1
		{
			get{ return this.m_pkS1; }
			set{ this.m_pkS1 = value; }
		} // PkS1
		
		public virtual Nullables.NullableInt32 PkS2
		{
			get{ return this.m_pkS2; }
			set{ this.m_pkS2 = value; }
		} // PkS2
		
		/// <summary>
		/// ShortDescription and LongDescription are stored separately. Neither is derived from or
		/// truncated to the other, and both are trimmed only at the end, so leading spaces survive.
		/// </summary>
		public virtual string ShortDescription
		{
			get{ return m_shortDescription == null ? null : this.m_shortDescription.TrimEnd(); }
			set{ this.m_shortDescription = value; }
		} // ShortDescription
		
		public virtual string LongDescription
		{
			get{ return m_longDescription == null ? null : this.m_longDescription.TrimEnd(); }
			set{ this.m_longDescription = value; }
		} // LongDescription
		
		/// <summary>
		/// A free-text string with no fixed set of values enforced here. Because it is trimmed on
		/// read, comparisons should use the trimmed form, for example "INSERT" rather than "INSERT
		/// ".
		/// </summary>
		public virtual string OperationType
		{
			get{ return m_operationType == null ? null : this.m_operationType.TrimEnd(); }
			set{ this.m_operationType = value; }
		} // OperationType
		
		/// <summary>
		/// The same trim-on-read rule applies to every string in this file. A value read and then
		/// written back through the property is saved without its trailing whitespace.
		/// </summary>
		public virtual string CreatedBy
		{
			get{ return m_createdBy == null ? null : this.m_createdBy.TrimEnd(); }
			set{ this.m_createdBy = value; }
		} // CreatedBy
		
		/// <summary>
		/// Nothing in the class stamps this value or AmendedDatetime automatically; both stay at
		/// their default until a caller assigns them.
		/// </summary>
		public virtual Nullables.NullableDateTime CreatedDatetime
		{
			get{ return this.m_createdDatetime; }
			set{ this.m_createdDatetime = value; }
		} // CreatedDatetime
		
		public virtual string AmendedBy
		{
			get{ return m_amendedBy == null ? null : this.m_amendedBy.TrimEnd(); }
			set{ this.m_amendedBy = value; }
		} // AmendedBy
		
		public virtual Nullables.NullableDateTime AmendedDatetime
		{
			get{ return this.m_amendedDatetime; }
			set{ this.m_amendedDatetime = value; }
		} // AmendedDatetime

		/// <summary>
		/// This property starts an alphabetical run of optional related-record ids through
		/// WorkOrderId. Each setter accepts any int, including zero or negative values, and nothing
		/// here checks that the referenced record exists.
		/// </summary>
		public virtual Nullables.NullableInt32 ActivityId
		{
			get{ return this.m_activityId; }
			set{ this.m_activityId = value; }
		} // ActivityId
		
		public virtual Nullables.NullableInt32 AssetId
		{
			get{ return this.m_assetId; }
			set{ this.m_assetId = value; }
		} // AssetId
		
		public virtual Nullables.NullableInt32 BranchId
		{
			get{ return this.m_branchId; }
			set{ this.m_branchId = value; }
		} // BranchId
		
		public virtual Nullables.NullableInt32 CompetitorId
		{
			get{ return this.m_competitorId; }
			set{ this.m_competitorId = value; }
		} // CompetitorId
		
		public virtual Nullables.NullableInt32 ContactId
		{
			get{ return this.m_contactId; }
			set{ this.m_contactId = value; }
		} // ContactId
		
		public virtual Nullables.NullableInt32 ContractorId
		{
			get{ return this.m_contractorId; }
			set{ this.m_contractorId = value; }
		} // ContractorId
		
		public virtual Nullables.NullableInt32 CustomerId
		{
			get{ return this.m_customerId; }
			set{ this.m_customerId = value; }
		} // CustomerId
		
		public virtual Nullables.NullableInt32 DepartmentId
		{
			get{ return this.m_departmentId; }
			set{ this.m_departmentId = value; }
		} // DepartmentId
		
		public virtual Nullables.NullableInt32 FacilityId
		{
			get{ return this.m_facilityId; }
			set{ this.m_facilityId = value; }
		} // FacilityId
		
		public virtual Nullables.NullableInt32 InvoiceId
		{
			get{ return this.m_invoiceId; }
			set{ this.m_invoiceId = value; }
		} // InvoiceId
		
		public virtual Nullables.NullableInt32 MailshotId
		{
			get{ return this.m_mailshotId; }
			set{ this.m_mailshotId = value; }
		} // MailshotId
		
		public virtual Nullables.NullableInt32 NoteId
		{
			get{ return this.m_noteId; }
			set{ this.m_noteId = value; }
		} // NoteId
		
		public virtual Nullables.NullableInt32 ProjectId
		{
			get{ return this.m_projectId; }
			set{ this.m_projectId = value; }
		} // ProjectId
		
		public virtual Nullables.NullableInt32 PurchaseOrderId
		{
			get{ return this.m_purchaseOrderId; }
			set{ this.m_purchaseOrderId = value; }
		} // PurchaseOrderId
		
		public virtual Nullables.NullableInt32 RequestId
		{
			get{ return this.m_requestId; }
			set{ this.m_requestId = value; }
		} // RequestId
		
		public virtual Nullables.NullableInt32 SalesId
		{
			get{ return this.m_salesId; }
			set{ this.m_salesId = value; }
		} // SalesId
		
		/// <summary>
		/// ServiceItemsId uses a plural name, unlike its neighbours, and the property and field
		/// names match exactly as written.
		/// </summary>
		public virtual Nullables.NullableInt32 ServiceItemsId
		{
			get{ return this.m_serviceItemsId; }
			set{ this.m_serviceItemsId = value; }
		} // ServiceItemsId
		
		public virtual Nullables.NullableInt32 SparePartId
		{
			get{ return this.m_sparePartId; }
			set{ this.m_sparePartId = value; }
		} // SparePartId
		
		public virtual Nullables.NullableInt32 StaffId
		{
			get{ return this.m_staffId; }
			set{ this.m_staffId = value; }
		} // StaffId
		
		public virtual Nullables.NullableInt32 SupplierId
		{
			get{ return this.m_supplierId; }
			set{ this.m_supplierId = value; }
		} // SupplierId
		
		public virtual Nullables.NullableInt32 SupportContractId
		{
			get{ return this.m_supportContractId; }
			set{ this.m_supportContractId = value; }
		} // SupportContractId
		
		public virtual Nullables.NullableInt32 SupportRequestId
		{
			get{ return this.m_supportRequestId; }
			set{ this.m_supportRequestId = value; }
		} // SupportRequestId
		
		public virtual Nullables.NullableInt32 TaskId
		{
			get{ return this.m_taskId; }
			set{ this.m_taskId = value; }
		} // TaskId
		
		public virtual Nullables.NullableInt32 TenderId
		{
			get{ return this.m_tenderId; }
			set{ this.m_tenderId = value; }
		} // TenderId
		
		public virtual Nullables.NullableInt32 WorkOrderId
		{
			get{ return this.m_workOrderId; }
			set{ this.m_workOrderId = value; }
		} // WorkOrderId
		#endregion
		
		#region Protected Variables
		/// <summary>
		/// The fields are protected, so a derived class reading m_tableName or another string field
		/// directly sees the untrimmed stored value rather than what the property returns.
		/// </summary>
		protected int m_mainLogId;
		
		protected string m_tableName;
		
		protected Nullables.NullableInt32 m_pkId1;
		
		protected Nullables.NullableInt32 m_pkId2;
		
		protected Nullables.NullableInt32 m_pkS1;
		
		protected Nullables.NullableInt32 m_pkS2;
		
		protected string m_shortDescription;
		
		protected string m_longDescription;
		
		protected string m_operationType;
		
		protected string m_createdBy;
		
		/// <summary>
		/// Audit timestamps are NullableDateTime, while the user fields beside them are plain
		/// strings that can be null.
		/// </summary>
		protected Nullables.NullableDateTime m_createdDatetime;
		
		protected string m_amendedBy;
		
		protected Nullables.NullableDateTime m_amendedDatetime;

		protected Nullables.NullableInt32 m_activityId;
		
		protected Nullables.NullableInt32 m_assetId;
		
		protected Nullables.NullableInt32 m_branchId;
		
		protected Nullables.NullableInt32 m_competitorId;
		
		protected Nullables.NullableInt32 m_contactId;
		
		protected Nullables.NullableInt32 m_contractorId;
		
		protected Nullables.NullableInt32 m_customerId;
		
		protected Nullables.NullableInt32 m_departmentId;
		
		protected Nullables.NullableInt32 m_facilityId;
		
		protected Nullables.NullableInt32 m_invoiceId;
		
		protected Nullables.NullableInt32 m_mailshotId;
		
		protected Nullables.NullableInt32 m_noteId;
		
		protected Nullables.NullableInt32 m_projectId;
		
		protected Nullables.NullableInt32 m_purchaseOrderId;
		
		protected Nullables.NullableInt32 m_requestId;
		
		protected Nullables.NullableInt32 m_salesId;
		
		protected Nullables.NullableInt32 m_serviceItemsId;
		
		protected Nullables.NullableInt32 m_sparePartId;
		
		protected Nullables.NullableInt32 m_staffId;
		
		protected Nullables.NullableInt32 m_supplierId;
		
		protected Nullables.NullableInt32 m_supportContractId;
		
		protected Nullables.NullableInt32 m_supportRequestId;
		
		protected Nullables.NullableInt32 m_taskId;
		
		protected Nullables.NullableInt32 m_tenderId;
		
		protected Nullables.NullableInt32 m_workOrderId;
		
		#endregion
	}
	#endregion	//class MainLog

	#region InvoiceProductCode

	/// <summary>
	/// Holds one invoice product code record: the code text, a short description and the
	/// created/amended stamps.
	/// </summary>
	public class InvoiceProductCode
	{
		public InvoiceProductCode()
		{
		}
		#region Public Properties
		
		/// <summary>
		/// The class's own id is a plain int, so an instance whose id was never assigned reads 0.
		/// </summary>
		public virtual int InvoiceProductCodeId
		{
			get{ return this.m_invoiceProductCodeId; }
			set{ this.m_invoiceProductCodeId = value; }
		} // InvoiceProductCodeId
		
		/// <summary>
		/// The property cannot be named InvoiceProductCode, because C# forbids a member with the
		/// same name as its enclosing type. The Name suffix exists only on the property; the
		/// backing field keeps the shorter m_invoiceProductCode.
		/// </summary>
		public virtual string InvoiceProductCodeName
		{
			get{ return m_invoiceProductCode == null ? null : this.m_invoiceProductCode.TrimEnd(); }
			set{ this.m_invoiceProductCode = value; }
		} // InvoiceProductCodeName
		
		public virtual string ShortDescription
		{
			get{ return m_shortDescription == null ? null : this.m_shortDescription.TrimEnd(); }
			set{ this.m_shortDescription = value; }
		} // ShortDescription
		
		public virtual string CreatedBy
		{
			get{ return m_createdBy == null ? null : this.m_createdBy.TrimEnd(); }
			set{ this.m_createdBy = value; }
		} // CreatedBy
		
		public virtual Nullables.NullableDateTime CreatedDatetime
		{
			get{ return this.m_createdDatetime; }
			set{ this.m_createdDatetime = value; }
		} // CreatedDatetime
		
		public virtual string AmendedBy
		{
			get{ return m_amendedBy == null ? null : this.m_amendedBy.TrimEnd(); }
			set{ this.m_amendedBy = value; }
		} // AmendedBy
		
		public virtual Nullables.NullableDateTime AmendedDatetime
		{
			get{ return this.m_amendedDatetime; }
			set{ this.m_amendedDatetime = value; }
		} // AmendedDatetime
		#endregion
		
		#region Protected Variables
		protected int m_invoiceProductCodeId;
		
		/// <summary>
		/// This is the raw storage for InvoiceProductCodeName and may keep trailing whitespace that
		/// the property strips.
		/// </summary>
		protected string m_invoiceProductCode;
		
		protected string m_shortDescription;
		
		protected string m_createdBy;
		
		protected Nullables.NullableDateTime m_createdDatetime;
		
		protected string m_amendedBy;
		
		protected Nullables.NullableDateTime m_amendedDatetime;
		
		#endregion
	}
	#endregion	//class InvoiceProductCode

	#region DynContactgroup

	/// <summary>
	/// Holds one dynamic contact group: a name, descriptions, a Query string, a numeric Status, a
	/// string Hold and audit stamps.
	/// </summary>
	public class DynContactgroup
	{
		public DynContactgroup()
		{
		}
		#region Public Properties
		
		public virtual int DynContactgroupId
		{
			get{ return this.m_dynContactgroupId; }
			set{ this.m_dynContactgroupId = value; }
		} // DynContactgroupId
		
		/// <summary>
		/// The Name suffix avoids a member named like the enclosing type, which C# does not allow.
		/// The backing field is m_dynContactgroup.
		/// </summary>
		public virtual string DynContactgroupName
		{
			get{ return m_dynContactgroup == null ? null : this.m_dynContactgroup.TrimEnd(); }
			set{ this.m_dynContactgroup = value; }
		} // DynContactgroupName
		
		public virtual string ShortDescription
		{
			get{ return m_shortDescription == null ? null : this.m_shortDescription.TrimEnd(); }
			set{ this.m_shortDescription = value; }
		} // ShortDescription
		
		/// <summary>
		/// Query is stored and returned as text only; this class never runs, parses or validates
		/// it. TrimEnd also removes trailing line breaks, so text ending in a newline is read back
		/// without it.
		/// </summary>
		public virtual string Query
		{
			get{ return m_query == null ? null : this.m_query.TrimEnd(); }
			set{ this.m_query = value; }
		} // Query
		
		public virtual string LongDescription
		{
			get{ return m_longDescription == null ? null : this.m_longDescription.TrimEnd(); }
			set{ this.m_longDescription = value; }
		} // LongDescription
		
		/// <summary>
		/// Status is a NullableInt16, while Hold next to it is a trimmed string. No codes for
		/// either are defined or checked in this class.
		/// </summary>
		public virtual Nullables.NullableInt16 Status
		{
			get{ return this.m_status; }
			set{ this.m_status = value; }
		} // Status
		
		public virtual string Hold
		{
			get{ return m_hold == null ? null : this.m_hold.TrimEnd(); }
			set{ this.m_hold = value; }
		} // Hold
		
		public virtual string CreatedBy
		{
			get{ return m_createdBy == null ? null : this.m_createdBy.TrimEnd(); }
			set{ this.m_createdBy = value; }
		} // CreatedBy
		
		public virtual Nullables.NullableDateTime CreatedDatetime
		{
			get{ return this.m_createdDatetime; }
			set{ this.m_createdDatetime = value; }
		} // CreatedDatetime
		
		public virtual string AmendedBy
		{
			get{ return m_amendedBy == null ? null : this.m_amendedBy.TrimEnd(); }
			set{ this.m_amendedBy = value; }
		} // AmendedBy
		
		public virtual Nullables.NullableDateTime AmendedDatetime
		{
			get{ return this.m_amendedDatetime; }
			set{ this.m_amendedDatetime = value; }
		} // AmendedDatetime
		#endregion
		
		#region Protected Variables
		/// <summary>
		/// The field names differ from the public names only for the group-name member; all other
		/// fields mirror their properties.
		/// </summary>
		protected int m_dynContactgroupId;
		
		protected string m_dynContactgroup;
		
		protected string m_shortDescription;
		
		protected string m_query;
		
		protected string m_longDescription;
		
		protected Nullables.NullableInt16 m_status;
		
		protected string m_hold;
		
		protected string m_createdBy;
		
		protected Nullables.NullableDateTime m_createdDatetime;
		
		protected string m_amendedBy;
		
		protected Nullables.NullableDateTime m_amendedDatetime;
		
		#endregion
	}
	#endregion	//class DynContactgroup

	#region ContractType

	/// <summary>
	/// Holds one contract type, with a name, a NullableInt32 Duration, descriptions, status and
	/// hold flags, three inclusion strings, a meter-based type, two default decimals and a stock
	/// code.
	/// </summary>
	public class ContractType
	{
		public ContractType()
		{
		}
		#region Public Properties
		
		public virtual int ContractTypeId
		{
			get{ return this.m_contractTypeId; }
			set{ this.m_contractTypeId = value; }
		} // ContractTypeId
		
		/// <summary>
		/// The Name suffix is needed because a member called ContractType would clash with the
		/// class name. The value is stored in m_contractType.
		/// </summary>
		public virtual string ContractTypeName
		{
			get{ return m_contractType == null ? null : this.m_contractType.TrimEnd(); }
			set{ this.m_contractType = value; }
		} // ContractTypeName
		
		/// <summary>
		/// Duration is an optional whole number, and no unit or range is defined or enforced in
		/// this class.
		/// </summary>
		public virtual Nullables.NullableInt32 Duration
		{
			get{ return this.m_duration; }
			set{ this.m_duration = value; }
		} // Duration
		
		public virtual string ShortDescription
		{
			get{ return m_shortDescription == null ? null : this.m_shortDescription.TrimEnd(); }
			set{ this.m_shortDescription = value; }
		} // ShortDescription
		
		public virtual string LongDescription
		{
			get{ return m_longDescription == null ? null : this.m_longDescription.TrimEnd(); }
			set{ this.m_longDescription = value; }
		} // LongDescription
		
		public virtual string CreatedBy
		{
			get{ return m_createdBy == null ? null : this.m_createdBy.TrimEnd(); }
			set{ this.m_createdBy = value; }
		} // CreatedBy
		
		public virtual string AmendedBy
		{
			get{ return m_amendedBy == null ? null : this.m_amendedBy.TrimEnd(); }
			set{ this.m_amendedBy = value; }
		} // AmendedBy
		
		public virtual Nullables.NullableDateTime CreatedDatetime
		{
			get{ return this.m_createdDatetime; }
			set{ this.m_createdDatetime = value; }
		} // CreatedDatetime
		
		public virtual Nullables.NullableDateTime AmendedDatetime
		{
			get{ return this.m_amendedDatetime; }
			set{ this.m_amendedDatetime = value; }
		} // AmendedDatetime
		
		public virtual Nullables.NullableInt16 Status
		{
			get{ return this.m_status; }
			set{ this.m_status = value; }
		} // Status
		
		public virtual string Hold
		{
			get{ return m_hold == null ? null : this.m_hold.TrimEnd(); }
			set{ this.m_hold = value; }
		} // Hold
		
		/// <summary>
		/// PartsInc, LabourInc and TravelInc are strings rather than booleans, so any text is
		/// accepted. Callers comparing them must use the trimmed value the getters return.
		/// </summary>
		public virtual string PartsInc
		{
			get{ return m_partsInc == null ? null : this.m_partsInc.TrimEnd(); }
			set{ this.m_partsInc = value; }
		} // PartsInc
		
		public virtual string LabourInc
		{
			get{ return m_labourInc == null ? null : this.m_labourInc.TrimEnd(); }
			set{ this.m_labourInc = value; }
		} // LabourInc
		
		public virtual string TravelInc
		{
			get{ return m_travelInc == null ? null : this.m_travelInc.TrimEnd(); }
			set{ this.m_travelInc = value; }
		} // TravelInc
		
		public virtual string MeterBasedType
		{
			get{ return m_meterBasedType == null ? null : this.m_meterBasedType.TrimEnd(); }
			set{ this.m_meterBasedType = value; }
		} // MeterBasedType
		
		/// <summary>
		/// DefaultQuota and DefaultReorderPoint are optional decimals with no sign or range check,
		/// and nothing in this class relates them to each other.
		/// </summary>
		public virtual Nullables.NullableDecimal DefaultQuota
		{
			get{ return this.m_defaultQuota; }
			set{ this.m_defaultQuota = value; }
		} // DefaultQuota
		
		public virtual Nullables.NullableDecimal DefaultReorderPoint
		{
			get{ return this.m_defaultReorderPoint; }
			set{ this.m_defaultReorderPoint = value; }
		} // DefaultReorderPoint
		
		public virtual string StockCode
		{
			get{ return m_stockCode == null ? null : this.m_stockCode.TrimEnd(); }
			set{ this.m_stockCode = value; }
		} // StockCode
		#endregion
		
		#region Protected Variables
		/// <summary>
		/// The field order here differs from TenderItem and Skill; for example, amendedBy comes
		/// before createdDatetime. This order has no effect on behaviour.
		/// </summary>
		protected int m_contractTypeId;
		
		protected string m_contractType;
		
		protected Nullables.NullableInt32 m_duration;
		
		protected string m_shortDescription;
		
		protected string m_longDescription;
		
		protected string m_createdBy;
		
		protected string m_amendedBy;
		
		protected Nullables.NullableDateTime m_createdDatetime;
		
		protected Nullables.NullableDateTime m_amendedDatetime;
		
		protected Nullables.NullableInt16 m_status;
		
		protected string m_hold;
		
		protected string m_partsInc;
		
		protected string m_labourInc;
		
		protected string m_travelInc;
		
		protected string m_meterBasedType;
		
		protected Nullables.NullableDecimal m_defaultQuota;
		
		protected Nullables.NullableDecimal m_defaultReorderPoint;
		
		protected string m_stockCode;
		
		#endregion
	}
	#endregion	//class ContractType

	#region ComplaintComplaint

	/// <summary>
	/// Carries only an integer ComplaintId and no other data. An unassigned instance reads 0.
	/// </summary>
	public class ComplaintComplaint
	{
		public ComplaintComplaint()
		{
		}
		
		#region Public Properties
		
		public virtual int ComplaintId
		{
			get{ return this.m_complaintId; }
			set{ this.m_complaintId = value; }
		} // ComplaintId
		#endregion
		
		#region Protected Variables
		protected int m_complaintId;
		
		#endregion
	}
	#endregion	//ComplaintComplaint

	#region TenderItem

	/// <summary>
	/// Holds one tender line, with category, estimated value and cost, probability, descriptions,
	/// status, supplier and manufacturer details, part numbers, and two four-member groups of extra
	/// estimate fields.
	/// </summary>
	public class TenderItem
	{
		public TenderItem()
		{
		}
		#region Public Properties
		
		public virtual int TenderItemId
		{
			get{ return this.m_tenderItemId; }
			set{ this.m_tenderItemId = value; }
		} // TenderItemId
		
		/// <summary>
		/// An optional category id, with no check here that the category exists.
		/// </summary>
		public virtual Nullables.NullableInt32 ProductCategoryId
		{
			get{ return this.m_productCategoryId; }
			set{ this.m_productCategoryId = value; }
		} // ProductCategoryId
		
		public virtual Nullables.NullableDecimal EstimatedValue
		{
			get{ return this.m_estimatedValue; }
			set{ this.m_estimatedValue = value; }
		} // EstimatedValue
		
		public virtual Nullables.NullableDecimal EstimatedCost
		{
			get{ return this.m_estimatedCost; }
			set{ this.m_estimatedCost = value; }
		} // EstimatedCost
		
		/// <summary>
		/// A NullableInt32 with no range check, so values outside any expected scale, negatives
		/// included, are stored as given.
		/// </summary>
		public virtual Nullables.NullableInt32 Probability
		{
			get{ return this.m_probability; }
			set{ this.m_probability = value; }
		} // Probability
		
		public virtual string ShortDescription
		{
			get{ return m_shortDescription == null ? null : this.m_shortDescription.TrimEnd(); }
			set{ this.m_shortDescription = value; }
		} // ShortDescription
		
		public virtual Nullables.NullableInt16 Status
		{
			get{ return this.m_status; }
			set{ this.m_status = value; }
		} // Status
		
		public virtual string Hold
		{
			get{ return m_hold == null ? null : this.m_hold.TrimEnd(); }
			set{ this.m_hold = value; }
		} // Hold
		
		public virtual string LongDescription
		{
			get{ return m_longDescription == null ? null : this.m_longDescription.TrimEnd(); }
			set{ this.m_longDescription = value; }
		} // LongDescription
		
		/// <summary>
		/// TenderId is the only link from an item back to its tender, and it may be absent.
		/// </summary>
		public virtual Nullables.NullableInt32 TenderId
		{
			get{ return this.m_tenderId; }
			set{ this.m_tenderId = value; }
		} // TenderId
		
		public virtual string CreatedBy
		{
			get{ return m_createdBy == null ? null : this.m_createdBy.TrimEnd(); }
			set{ this.m_createdBy = value; }
		} // CreatedBy
		
		public virtual string AmendedBy
		{
			get{ return m_amendedBy == null ? null : this.m_amendedBy.TrimEnd(); }
			set{ this.m_amendedBy = value; }
		} // AmendedBy
		
		public virtual Nullables.NullableDateTime CreatedDatetime
		{
			get{ return this.m_createdDatetime; }
			set{ this.m_createdDatetime = value; }
		} // CreatedDatetime
		
		public virtual Nullables.NullableDateTime AmendedDatetime
		{
			get{ return this.m_amendedDatetime; }
			set{ this.m_amendedDatetime = value; }
		} // AmendedDatetime
		
		public virtual string ModelNo
		{
			get{ return m_modelNo == null ? null : this.m_modelNo.TrimEnd(); }
			set{ this.m_modelNo = value; }
		} // ModelNo
		
		public virtual string ProductVersion
		{
			get{ return m_productVersion == null ? null : this.m_productVersion.TrimEnd(); }
			set{ this.m_productVersion = value; }
		} // ProductVersion
		
		/// <summary>
		/// SupplierId and the Supplier text are stored independently. Setting one never updates the
		/// other, so they can disagree. The same holds for ManufacturerId and Manufacturer below.
		/// </summary>
		public virtual Nullables.NullableInt32 SupplierId
		{
			get{ return this.m_supplierId; }
			set{ this.m_supplierId = value; }
		} // SupplierId
		
		public virtual string Supplier
		{
			get{ return m_supplier == null ? null : this.m_supplier.TrimEnd(); }
			set{ this.m_supplier = value; }
		} // Supplier
		
		public virtual Nullables.NullableInt32 ManufacturerId
		{
			get{ return this.m_manufacturerId; }
			set{ this.m_manufacturerId = value; }
		} // ManufacturerId
		
		public virtual string Manufacturer
		{
			get{ return m_manufacturer == null ? null : this.m_manufacturer.TrimEnd(); }
			set{ this.m_manufacturer = value; }
		} // Manufacturer
		
		public virtual Nullables.NullableInt32 SparePartId
		{
			get{ return this.m_sparePartId; }
			set{ this.m_sparePartId = value; }
		} // SparePartId
		
		public virtual string SerialNo
		{
			get{ return m_serialNo == null ? null : this.m_serialNo.TrimEnd(); }
			set{ this.m_serialNo = value; }
		} // SerialNo
		
		public virtual string SupplierPartNo
		{
			get{ return m_supplierPartNo == null ? null : this.m_supplierPartNo.TrimEnd(); }
			set{ this.m_supplierPartNo = value; }
		} // SupplierPartNo
		
		/// <summary>
		/// AltSupplier is plain text with no matching id property, unlike Supplier.
		/// </summary>
		public virtual string AltSupplier
		{
			get{ return m_altSupplier == null ? null : this.m_altSupplier.TrimEnd(); }
			set{ this.m_altSupplier = value; }
		} // AltSupplier
		
		public virtual string AltSupplierPartNo
		{
			get{ return m_altSupplierPartNo == null ? null : this.m_altSupplierPartNo.TrimEnd(); }
			set{ this.m_altSupplierPartNo = value; }
		} // AltSupplierPartNo
		
		public virtual string PartNumber
		{
			get{ return m_partNumber == null ? null : this.m_partNumber.TrimEnd(); }
			set{ this.m_partNumber = value; }
		} // PartNumber
		
		public virtual string ProductNumber
		{
			get{ return m_productNumber == null ? null : this.m_productNumber.TrimEnd(); }
			set{ this.m_productNumber = value; }
		} // ProductNumber
		
		/// <summary>
		/// FestimatedValue, RestimatedValue, DestimatedValue and CidestimatedValue form a group of
		/// decimal, decimal, date and integer values. FestimatedCost through CidestimatedCost
		/// repeat the same pattern. None is computed from EstimatedValue or EstimatedCost here;
		/// each holds only what a caller assigns.
		/// </summary>
		public virtual Nullables.NullableDecimal FestimatedValue
		{
			get{ return this.m_festimatedValue; }
			set{ this.m_festimatedValue = value; }
		} // FestimatedValue
		
		public virtual Nullables.NullableDecimal RestimatedValue
		{
			get{ return this.m_restimatedValue; }
			set{ this.m_restimatedValue = value; }
		} // RestimatedValue
		
		public virtual Nullables.NullableDateTime DestimatedValue
		{
			get{ return this.m_destimatedValue; }
			set{ this.m_destimatedValue = value; }
		} // DestimatedValue
		
		public virtual Nullables.NullableInt32 CidestimatedValue
		{
			get{ return this.m_cidestimatedValue; }
			set{ this.m_cidestimatedValue = value; }
		} // CidestimatedValue
		
		public virtual Nullables.NullableDecimal FestimatedCost
		{
			get{ return this.m_festimatedCost; }
			set{ this.m_festimatedCost = value; }
		} // FestimatedCost
		
		public virtual Nullables.NullableDecimal RestimatedCost
		{
			get{ return this.m_restimatedCost; }
			set{ this.m_restimatedCost = value; }
		} // RestimatedCost
		
		public virtual Nullables.NullableDateTime DestimatedCost
		{
			get{ return this.m_destimatedCost; }
			set{ this.m_destimatedCost = value; }
		} // DestimatedCost
		
		public virtual Nullables.NullableInt32 CidestimatedCost
		{
			get{ return this.m_cidestimatedCost; }
			set{ this.m_cidestimatedCost = value; }
		} // CidestimatedCost
		#endregion
		
		#region Protected Variables
		/// <summary>
		/// Plain storage for the properties above. String fields keep whatever was assigned,
		/// including trailing whitespace.
		/// </summary>
		protected int m_tenderItemId;
		
		protected Nullables.NullableInt32 m_productCategoryId;

		protected Nullables.NullableDecimal m_estimatedValue;
		
		protected Nullables.NullableDecimal m_estimatedCost;
		
		protected Nullables.NullableInt32 m_probability;
		
		protected string m_shortDescription;
		
		protected Nullables.NullableInt16 m_status;
		
		protected string m_hold;
		
		protected string m_longDescription;
		
		protected Nullables.NullableInt32 m_tenderId;
		
		protected string m_createdBy;
		
		protected string m_amendedBy;
		
		protected Nullables.NullableDateTime m_createdDatetime;
		
		protected Nullables.NullableDateTime m_amendedDatetime;
		
		protected string m_modelNo;
		
		protected string m_productVersion;
		
		protected Nullables.NullableInt32 m_supplierId;
		
		protected string m_supplier;
		
		protected Nullables.NullableInt32 m_manufacturerId;
		
		protected string m_manufacturer;
		
		protected Nullables.NullableInt32 m_sparePartId;
		
		protected string m_serialNo;
		
		protected string m_supplierPartNo;
		
		protected string m_altSupplier;
		
		protected string m_altSupplierPartNo;
		
		protected string m_partNumber;
		
		protected string m_productNumber;
		
		protected Nullables.NullableDecimal m_festimatedValue;
		
		protected Nullables.NullableDecimal m_restimatedValue;
		
		protected Nullables.NullableDateTime m_destimatedValue;
		
		protected Nullables.NullableInt32 m_cidestimatedValue;
		
		protected Nullables.NullableDecimal m_festimatedCost;
		
		protected Nullables.NullableDecimal m_restimatedCost;
		
		protected Nullables.NullableDateTime m_destimatedCost;
		
		protected Nullables.NullableInt32 m_cidestimatedCost;
		
		#endregion
	}
	#endregion	//class TenderItem

	#region SparePartTask

	/// <summary>
	/// Links a spare part to a task. It carries a location, quantity and shipped quantity, order
	/// and delivery details, status, cost fields and audit stamps.
	/// </summary>
	public class SparePartTask
	{
		public SparePartTask()
		{
		}
		#region Public Properties
		
		public virtual int SparePartTaskId
		{
			get{ return this.m_sparePartTaskId; }
			set{ this.m_sparePartTaskId = value; }
		} // SparePartTaskId
		
		/// <summary>
		/// SparePartId and TaskId are both optional. The class accepts a row with either or neither
		/// set and does not check that the pair is unique.
		/// </summary>
		public virtual Nullables.NullableInt32 SparePartId
		{
			get{ return this.m_sparePartId; }
			set{ this.m_sparePartId = value; }
		} // SparePartId
		
		public virtual Nullables.NullableInt32 TaskId
		{
			get{ return this.m_taskId; }
			set{ this.m_taskId = value; }
		} // TaskId
		
		public virtual Nullables.NullableInt32 LocationId
		{
			get{ return this.m_locationId; }
			set{ this.m_locationId = value; }
		} // LocationId
		
		/// <summary>
		/// Quantity and ShippedQuantity are separate optional integers. Nothing in the class
		/// compares them or derives one from the other.
		/// </summary>
		public virtual Nullables.NullableInt32 Quantity
		{
			get{ return this.m_quantity; }
			set{ this.m_quantity = value; }
		} // Quantity
		
		/// <summary>
		/// TsoNo is trimmed on read like every other string here.
		/// </summary>
		public virtual string TsoNo
		{
			get{ return m_tsoNo == null ? null : this.m_tsoNo.TrimEnd(); }
			set{ this.m_tsoNo = value; }
		} // TsoNo
		
		public virtual Nullables.NullableDateTime ExpectedDelivery
		{
			get{ return this.m_expectedDelivery; }
			set{ this.m_expectedDelivery = value; }
		} // ExpectedDelivery
		
		/// <summary>
		/// Unlike the NullableInt16 Status in the other classes, this Status is a trimmed string.
		/// Code handling statuses across these classes must treat the two types differently.
		/// </summary>
		public virtual string Status
		{
			get{ return m_status == null ? null : this.m_status.TrimEnd(); }
			set{ this.m_status = value; }
		} // Status
		
		/// <summary>
		/// Cost is an optional decimal with no sign check and no link to Quantity; any total must
		/// be worked out by the caller.
		/// </summary>
		public virtual Nullables.NullableDecimal Cost
		{
			get{ return this.m_cost; }
			set{ this.m_cost = value; }
		} // Cost
		
		public virtual Nullables.NullableInt32 ShippedQuantity
		{
			get{ return this.m_shippedQuantity; }
			set{ this.m_shippedQuantity = value; }
		} // ShippedQuantity
		
		public virtual string CreatedBy
		{
			get{ return m_createdBy == null ? null : this.m_createdBy.TrimEnd(); }
			set{ this.m_createdBy = value; }
		} // CreatedBy
		
		public virtual Nullables.NullableDateTime CreatedDatetime
		{
			get{ return this.m_createdDatetime; }
			set{ this.m_createdDatetime = value; }
		} // CreatedDatetime
		
		public virtual string AmendedBy
		{
			get{ return m_amendedBy == null ? null : this.m_amendedBy.TrimEnd(); }
			set{ this.m_amendedBy = value; }
		} // AmendedBy
		
		public virtual Nullables.NullableDateTime AmendedDatetime
		{
			get{ return this.m_amendedDatetime; }
			set{ this.m_amendedDatetime = value; }
		} // AmendedDatetime
		
		/// <summary>
		/// ShippedDate and ExpectedDelivery are independent optional dates, and no ordering between
		/// them is enforced.
		/// </summary>
		public virtual Nullables.NullableDateTime ShippedDate
		{
			get{ return this.m_shippedDate; }
			set{ this.m_shippedDate = value; }
		} // ShippedDate
		
		public virtual string DeliveryMethod
		{
			get{ return m_deliveryMethod == null ? null : this.m_deliveryMethod.TrimEnd(); }
			set{ this.m_deliveryMethod = value; }
		} // DeliveryMethod
		
		/// <summary>
		/// Fcost, Rcost, Dcost and Cidcost follow the same decimal, decimal, date, integer pattern
		/// as the estimate groups in TenderItem, and none is calculated from Cost here.
		/// </summary>
		public virtual Nullables.NullableDecimal Fcost
		{
			get{ return this.m_fcost; }
			set{ this.m_fcost = value; }
		} // Fcost
		
		public virtual Nullables.NullableDecimal Rcost
		{
			get{ return this.m_rcost; }
			set{ this.m_rcost = value; }
		} // Rcost
		
		public virtual Nullables.NullableDateTime Dcost
		{
			get{ return this.m_dcost; }
			set{ this.m_dcost = value; }
		} // Dcost
		
		public virtual Nullables.NullableInt32 Cidcost
		{
			get{ return this.m_cidcost; }
			set{ this.m_cidcost = value; }
		} // Cidcost
		#endregion
		
		#region Protected Variables
		/// <summary>
		/// Raw storage. m_status is a string here, matching the Status property above.
		/// </summary>
		protected int m_sparePartTaskId;
		
		protected Nullables.NullableInt32 m_sparePartId;
		
		protected Nullables.NullableInt32 m_taskId;
		
		protected Nullables.NullableInt32 m_locationId;
		
		protected Nullables.NullableInt32 m_quantity;
		
		protected string m_tsoNo;
		
		protected Nullables.NullableDateTime m_expectedDelivery;
		
		protected string m_status;
		
		protected Nullables.NullableDecimal m_cost;
		
		protected Nullables.NullableInt32 m_shippedQuantity;
		
		protected string m_createdBy;
		
		protected Nullables.NullableDateTime m_createdDatetime;
		
		protected string m_amendedBy;
		
		protected Nullables.NullableDateTime m_amendedDatetime;
		
		protected Nullables.NullableDateTime m_shippedDate;
		
		protected string m_deliveryMethod;
		
		protected Nullables.NullableDecimal m_fcost;
		
		protected Nullables.NullableDecimal m_rcost;
		
		protected Nullables.NullableDateTime m_dcost;
		
		protected Nullables.NullableInt32 m_cidcost;
		
		#endregion
	}
	#endregion	//class SparePartTask

	#region Skill

	/// <summary>
	/// Holds one skill, with a name, descriptions, audit stamps, a numeric Status and a string
	/// Hold.
	/// </summary>
	public class Skill
	{
		public Skill()
		{
		}
		
		#region Public Properties
		
		/// <summary>
		/// A plain int key, so it reads 0 until assigned.
		/// </summary>
		public virtual int SkillId
		{
			get{ return this.m_skillId; }
			set{ this.m_skillId = value; }
		} // SkillId

		/// <summary>
		/// The Name suffix avoids a member named Skill inside class Skill, which C# rejects. The
		/// backing field is m_skill.
		/// </summary>
		public virtual string SkillName
		{
			get{ return m_skill == null ? null : this.m_skill.TrimEnd(); }
			set{ this.m_skill = value; }
		} // SkillName

		public virtual string ShortDescription
		{
			get{ return m_shortDescription == null ? null : this.m_shortDescription.TrimEnd(); }
			set{ this.m_shortDescription = value; }
		} // ShortDescription

		public virtual string LongDescription
		{
			get{ return m_longDescription == null ? null : this.m_longDescription.TrimEnd(); }
			set{ this.m_longDescription = value; }
		} // LongDescription

		public virtual string CreatedBy
		{
			get{ return m_createdBy == null ? null : this.m_createdBy.TrimEnd(); }
			set{ this.m_createdBy = value; }
		} // CreatedBy

		public virtual string AmendedBy
		{
			get{ return m_amendedBy == null ? null : this.m_amendedBy.TrimEnd(); }
			set{ this.m_amendedBy = value; }
		} // AmendedBy

		public virtual Nullables.NullableDateTime CreatedDatetime
		{
			get{ return this.m_createdDatetime; }
			set{ this.m_createdDatetime = value; }
		} // CreatedDatetime

		public virtual Nullables.NullableDateTime AmendedDatetime
		{
			get{ return this.m_amendedDatetime; }
			set{ this.m_amendedDatetime = value; }
		} // AmendedDatetime

		/// <summary>
		/// Status is an optional 16-bit number, as in DynContactgroup and ContractType, and its
		/// values are not checked here.
		/// </summary>
		public virtual Nullables.NullableInt16 Status
		{
			get{ return this.m_status; }
			set{ this.m_status = value; }
		} // Status

		/// <summary>
		/// Hold is trimmed on read, so a flag stored with padding, such as "Y  ", is returned as
		/// "Y".
		/// </summary>
		public virtual string Hold
		{
			get{ return m_hold == null ? null : this.m_hold.TrimEnd(); }
			set{ this.m_hold = value; }
		} // Hold
		#endregion
		
		#region Protected Variables
		/// <summary>
		/// Backing fields for Skill. The string fields hold the untrimmed assigned text, which
		/// derived classes see directly.
		/// </summary>
		protected int m_skillId;

		protected string m_skill;

		protected string m_shortDescription;

		protected string m_longDescription;

		protected string m_createdBy;

		protected string m_amendedBy;

		protected Nullables.NullableDateTime m_createdDatetime;

		protected Nullables.NullableDateTime m_amendedDatetime;

		protected Nullables.NullableInt16 m_status;

		protected string m_hold;
		
		#endregion
	}
	#endregion	//Skill
}
