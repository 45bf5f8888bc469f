/*
 * Plain data-holder entities, each pairing a protected field with a public virtual property and
 * holding no logic beyond its accessors, so a subclass can override any property. Every text
 * getter trims at read time and leaves the stored field exactly as it was set. Nearly every link
 * between entities is a bare nullable integer id. The one exception is FsrLabour's Task reference,
 * whose setter copies the task's id into TaskId so that the two stay in step. Each primary-key
 * property is a plain int, so a new instance reports 0 until something assigns it.
 */
using System;

namespace RALDEMEX.Ulysses5.DataModel
{
	public class FsrLabour
	{
		/// <summary>
		/// Non-nullable, unlike every other numeric member of the class, so an unsaved instance
		/// reads 0 rather than empty.
		/// </summary>
		protected int m_fsrLabourId;

		public virtual int FsrLabourId
		{
			get { return m_fsrLabourId; }
			set { m_fsrLabourId = value; }
		}

		/// <summary>
		/// A 16-bit quantity holds whole numbers from -32768 to 32767 only; ComplaintCost.Quantity
		/// is a decimal and can hold fractions.
		/// </summary>
		protected Nullables.NullableInt16 m_quantity;

		public virtual Nullables.NullableInt16 Quantity
		{
			get { return m_quantity; }
			set { m_quantity = value; }
		}

		protected string m_chargeTo;

		/// <summary>
		/// Every string getter in this document follows the same pattern, shown here once.
		/// </summary>
		public virtual string ChargeTo
		{
			// Null passes through unchanged; otherwise trailing white space is removed on each
			// read. For example, setting "ACC   " reads back "ACC", and "   " reads back "" rather
			// than null. The field itself still holds the untrimmed text.
			get { return (null == m_chargeTo)?null:m_chargeTo.TrimEnd(); }
			set { m_chargeTo = value; }
		}

		protected Nullables.NullableDecimal m_unitValue;

		public virtual Nullables.NullableDecimal UnitValue
		{
			get { return m_unitValue; }
			set { m_unitValue = value; }
		}

		protected Nullables.NullableDecimal m_eunitValue;

		public virtual Nullables.NullableDecimal EunitValue
		{
			get { return m_eunitValue; }
			set { m_eunitValue = value; }
		}

		protected Nullables.NullableDecimal m_total;

		/// <summary>
		/// Nothing here derives Total from Quantity and UnitValue. With Quantity 3 and UnitValue
		/// 12.50, Total stays empty until a caller sets it to 37.50 or any other value.
		/// </summary>
		public virtual Nullables.NullableDecimal Total
		{
			get { return m_total; }
			set { m_total = value; }
		}

		protected Nullables.NullableDecimal m_etotal;

		public virtual Nullables.NullableDecimal Etotal
		{
			get { return m_etotal; }
			set { m_etotal = value; }
		}

		protected Nullables.NullableDecimal m_taxRate;

		/// <summary>
		/// Stored as given; no member applies TaxRate to Total or Etotal.
		/// </summary>
		public virtual Nullables.NullableDecimal TaxRate
		{
			get { return m_taxRate; }
			set { m_taxRate = value; }
		}

		protected string m_shortDescription;

		public virtual string ShortDescription
		{
			get { return (null == m_shortDescription)?null:m_shortDescription.TrimEnd(); }
			set { m_shortDescription = value; }
		}

		protected string m_longDescription;

		public virtual string LongDescription
		{
			get { return (null == m_longDescription)?null:m_longDescription.TrimEnd(); }
			set { m_longDescription = value; }
		}

		protected string m_user0;

		/// <summary>
		/// User0 through User9 are ten interchangeable free-text slots with the same trim-on-read
		/// getter. Nothing in the class gives any one of them a fixed meaning.
		/// </summary>
		public virtual string User0
		{
			get { return (null == m_user0)?null:m_user0.TrimEnd(); }
			set { m_user0 = value; }
		}

		protected string m_user1;

		public virtual string User1
		{
			get { return (null == m_user1)?null:m_user1.TrimEnd(); }
			set { m_user1 = value; }
		}

		protected string m_user2;

		public virtual string User2
		{
			get { return (null == m_user2)?null:m_user2.TrimEnd(); }
			set { m_user2 = value; }
		}

		protected string m_user3;

		public virtual string User3
		{
			get { return (null == m_user3)?null:m_user3.TrimEnd(); }
			set { m_user3 = value; }
		}

		protected string m_user4;

		public virtual string User4
		{
			get { return (null == m_user4)?null:m_user4.TrimEnd(); }
			set { m_user4 = value; }
		}

		protected string m_user5;

		public virtual string User5
		{
			get { return (null == m_user5)?null:m_user5.TrimEnd(); }
			set { m_user5 = value; }
		}

		protected string m_user6;

		public virtual string User6
		{
			get { return (null == m_user6)?null:m_user6.TrimEnd(); }
			set { m_user6 = value; }
		}

		protected string m_user7;

		public virtual string User7
		{
			get { return (null == m_user7)?null:m_user7.TrimEnd(); }
			set { m_user7 = value; }
		}

		protected string m_user8;

		public virtual string User8
		{
			get { return (null == m_user8)?null:m_user8.TrimEnd(); }
			set { m_user8 = value; }
		}

		protected string m_user9;

		public virtual string User9
		{
			get { return (null == m_user9)?null:m_user9.TrimEnd(); }
			set { m_user9 = value; }
		}

		protected string m_createdBy;

		/// <summary>
		/// None of the audit members (CreatedBy, AmendedBy and their datetimes) are stamped by this
		/// class; they change only when a caller assigns them.
		/// </summary>
		public virtual string CreatedBy
		{
			get { return (null == m_createdBy)?null:m_createdBy.TrimEnd(); }
			set { m_createdBy = value; }
		}

		protected string m_amendedBy;

		public virtual string AmendedBy
		{
			get { return (null == m_amendedBy)?null:m_amendedBy.TrimEnd(); }
			set { m_amendedBy = value; }
		}

		protected Nullables.NullableDateTime m_createdDatetime;

		public virtual Nullables.NullableDateTime CreatedDatetime
		{
			get { return m_createdDatetime; }
			set { m_createdDatetime = value; }
		}

		protected Nullables.NullableDateTime m_amendedDatetime;

		public virtual Nullables.NullableDateTime AmendedDatetime
		{
			get { return m_amendedDatetime; }
			set { m_amendedDatetime = value; }
		}

		protected Nullables.NullableInt16 m_status;

		/// <summary>
		/// Status is a 16-bit number here, while Hold on the next member is text; the class
		/// attaches no meaning to either value.
		/// </summary>
		public virtual Nullables.NullableInt16 Status
		{
			get { return m_status; }
			set { m_status = value; }
		}

		protected string m_hold;

		public virtual string Hold
		{
			get { return (null == m_hold)?null:m_hold.TrimEnd(); }
			set { m_hold = value; }
		}

		protected Nullables.NullableInt32 m_specialistId;

		/// <summary>
		/// Like the other *Id members below, this is a bare foreign-key value with no object
		/// reference and no check that the id exists.
		/// </summary>
		public virtual Nullables.NullableInt32 SpecialistId
		{
			get { return m_specialistId; }
			set { m_specialistId = value; }
		}

		protected Nullables.NullableInt32 m_workRateId;

		public virtual Nullables.NullableInt32 WorkRateId
		{
			get { return m_workRateId; }
			set { m_workRateId = value; }
		}

		/// <summary>
		/// Written both directly and by the Task setter. Assigning TaskId directly does not change
		/// m_task, so Task can then refer to a different id than TaskId reports.
		/// </summary>
		protected Nullables.NullableInt32 m_taskId;

		public virtual Nullables.NullableInt32 TaskId
		{
			get { return m_taskId; }
			set { m_taskId = value; }
		}

		protected Nullables.NullableDecimal m_unitCost;

		public virtual Nullables.NullableDecimal UnitCost
		{
			get { return m_unitCost; }
			set { m_unitCost = value; }
		}

		protected Nullables.NullableDecimal m_unitEcost;

		public virtual Nullables.NullableDecimal UnitEcost
		{
			get { return m_unitEcost; }
			set { m_unitEcost = value; }
		}

		protected Nullables.NullableDecimal m_unitNo;

		public virtual Nullables.NullableDecimal UnitNo
		{
			get { return m_unitNo; }
			set { m_unitNo = value; }
		}

		protected string m_accountChargeTo;

		public virtual string AccountChargeTo
		{
			get { return (null == m_accountChargeTo)?null:m_accountChargeTo.TrimEnd(); }
			set { m_accountChargeTo = value; }
		}

		protected Nullables.NullableInt32 m_warrantyManufacturerId;

		public virtual Nullables.NullableInt32 WarrantyManufacturerId
		{
			get { return m_warrantyManufacturerId; }
			set { m_warrantyManufacturerId = value; }
		}

		protected string m_invoiced;

		public virtual string Invoiced
		{
			get { return (null == m_invoiced)?null:m_invoiced.TrimEnd(); }
			set { m_invoiced = value; }
		}

		protected Nullables.NullableInt32 m_taxId;

		public virtual Nullables.NullableInt32 TaxId
		{
			get { return m_taxId; }
			set { m_taxId = value; }
		}

		protected Nullables.NullableDateTime m_workStart;

		/// <summary>
		/// WorkStart and WorkEnd are independent; nothing here checks that WorkEnd falls after
		/// WorkStart.
		/// </summary>
		public virtual Nullables.NullableDateTime WorkStart
		{
			get { return m_workStart; }
			set { m_workStart = value; }
		}

		protected Nullables.NullableDateTime m_workEnd;

		public virtual Nullables.NullableDateTime WorkEnd
		{
			get { return m_workEnd; }
			set { m_workEnd = value; }
		}

		protected Nullables.NullableDecimal m_lunchBreak;

		/// <summary>
		/// A plain decimal that no member subtracts from the span between WorkStart and WorkEnd.
		/// </summary>
		public virtual Nullables.NullableDecimal LunchBreak
		{
			get { return m_lunchBreak; }
			set { m_lunchBreak = value; }
		}

		protected Nullables.NullableDecimal m_funitValue;

		public virtual Nullables.NullableDecimal FunitValue
		{
			get { return m_funitValue; }
			set { m_funitValue = value; }
		}

		protected Nullables.NullableDecimal m_runitValue;

		public virtual Nullables.NullableDecimal RunitValue
		{
			get { return m_runitValue; }
			set { m_runitValue = value; }
		}

		protected Nullables.NullableDateTime m_dunitValue;

		/// <summary>
		/// DunitValue and CidunitValue belong to the UnitValue group but use date and integer
		/// types; they are stored as given.
		/// </summary>
		public virtual Nullables.NullableDateTime DunitValue
		{
			get { return m_dunitValue; }
			set { m_dunitValue = value; }
		}

		protected Nullables.NullableInt32 m_cidunitValue;

		public virtual Nullables.NullableInt32 CidunitValue
		{
			get { return m_cidunitValue; }
			set { m_cidunitValue = value; }
		}

		protected Nullables.NullableDecimal m_ftotal;

		public virtual Nullables.NullableDecimal Ftotal
		{
			get { return m_ftotal; }
			set { m_ftotal = value; }
		}

		protected Nullables.NullableDecimal m_rtotal;

		public virtual Nullables.NullableDecimal Rtotal
		{
			get { return m_rtotal; }
			set { m_rtotal = value; }
		}

		protected Nullables.NullableDateTime m_dtotal;

		public virtual Nullables.NullableDateTime Dtotal
		{
			get { return m_dtotal; }
			set { m_dtotal = value; }
		}

		protected Nullables.NullableInt32 m_cidtotal;

		public virtual Nullables.NullableInt32 Cidtotal
		{
			get { return m_cidtotal; }
			set { m_cidtotal = value; }
		}

		protected Nullables.NullableDecimal m_funitCost;

		/// <summary>
		/// The FunitCost/RunitCost/DunitCost/CidunitCost group pairs with UnitCost in the same way
		/// the *unitValue group pairs with UnitValue.
		/// </summary>
		public virtual Nullables.NullableDecimal FunitCost
		{
			get { return m_funitCost; }
			set { m_funitCost = value; }
		}

		protected Nullables.NullableDecimal m_runitCost;

		public virtual Nullables.NullableDecimal RunitCost
		{
			get { return m_runitCost; }
			set { m_runitCost = value; }
		}

		protected Nullables.NullableDateTime m_dunitCost;

		public virtual Nullables.NullableDateTime DunitCost
		{
			get { return m_dunitCost; }
			set { m_dunitCost = value; }
		}

		protected Nullables.NullableInt32 m_cidunitCost;

		public virtual Nullables.NullableInt32 CidunitCost
		{
			get { return m_cidunitCost; }
			set { m_cidunitCost = value; }
		}

		protected Nullables.NullableInt32 m_contractorId;

		public virtual Nullables.NullableInt32 ContractorId
		{
			get { return m_contractorId; }
			set { m_contractorId = value; }
		}

		protected Nullables.NullableInt32 m_salesId;

		public virtual Nullables.NullableInt32 SalesId
		{
			get { return m_salesId; }
			set { m_salesId = value; }
		}

		protected Nullables.NullableInt32 m_salesitemId;

		public virtual Nullables.NullableInt32 SalesitemId
		{
			get { return m_salesitemId; }
			set { m_salesitemId = value; }
		}

		/// <summary>
		/// The only object reference among these entities; the other relationships are held as ids
		/// alone.
		/// </summary>
		protected Task m_task;

		public virtual Task Task
		{
			get { return m_task; }
			// The field is assigned first, then the id. The id goes through the virtual TaskId
			// property rather than m_taskId, so a subclass that overrides TaskId still sees the
			// change.
			set
			{
				m_task = value;
				// For a non-null task, its TaskId is copied at assignment time. A task with TaskId
				// 42 gives TaskId 42, and a later change to that task's id is not reflected here.
				// Null converts DBNull.Value into an empty NullableInt32, so clearing Task also
				// clears TaskId.
				TaskId = (null != value ? value.TaskId : (Nullables.NullableInt32)DBNull.Value);
			}
		}

		}
	/// <summary>
	/// A lookup entity with an id, a name, descriptions, status, hold and audit fields, and no
	/// links to other entities.
	/// </summary>
	public class FacilityType
	{
		protected int m_facilityTypeId;

		public virtual int FacilityTypeId
		{
			get { return m_facilityTypeId; }
			set { m_facilityTypeId = value; }
		}

		protected string m_facilityType;

		/// <summary>
		/// Named FacilityTypeName rather than FacilityType because C# does not allow a member to
		/// share its enclosing type's name; the backing field keeps the shorter name.
		/// </summary>
		public virtual string FacilityTypeName
		{
			get { return (null == m_facilityType)?null:m_facilityType.TrimEnd(); }
			set { m_facilityType = value; }
		}

		protected string m_shortDescription;

		public virtual string ShortDescription
		{
			get { return (null == m_shortDescription)?null:m_shortDescription.TrimEnd(); }
			set { m_shortDescription = value; }
		}

		protected string m_longDescription;

		public virtual string LongDescription
		{
			get { return (null == m_longDescription)?null:m_longDescription.TrimEnd(); }
			set { m_longDescription = value; }
		}

		protected Nullables.NullableInt16 m_status;

		/// <summary>
		/// A 16-bit status, matching most of the entities in this document.
		/// </summary>
		public virtual Nullables.NullableInt16 Status
		{
			get { return m_status; }
			set { m_status = value; }
		}

		protected string m_hold;

		public virtual string Hold
		{
			get { return (null == m_hold)?null:m_hold.TrimEnd(); }
			set { m_hold = value; }
		}

		protected string m_createdBy;

		public virtual string CreatedBy
		{
			get { return (null == m_createdBy)?null:m_createdBy.TrimEnd(); }
			set { m_createdBy = value; }
		}

		protected Nullables.NullableDateTime m_createdDatetime;

		public virtual Nullables.NullableDateTime CreatedDatetime
		{
			get { return m_createdDatetime; }
			set { m_createdDatetime = value; }
		}

		protected string m_amendedBy;

		public virtual string AmendedBy
		{
			get { return (null == m_amendedBy)?null:m_amendedBy.TrimEnd(); }
			set { m_amendedBy = value; }
		}

		protected Nullables.NullableDateTime m_amendedDatetime;

		public virtual Nullables.NullableDateTime AmendedDatetime
		{
			get { return m_amendedDatetime; }
			set { m_amendedDatetime = value; }
		}

		}
	/// <summary>
	/// Stores named binary content with the same description, hold and audit members as the lookup
	/// entities.
	/// </summary>
	public class DataModel
	{
		protected int m_dataModelId;

		public virtual int DataModelId
		{
			get { return m_dataModelId; }
			set { m_dataModelId = value; }
		}

		protected string m_dataModel;

		/// <summary>
		/// The property takes the Name suffix because C# does not allow a member to share its
		/// enclosing type's name.
		/// </summary>
		public virtual string DataModelName
		{
			get { return (null == m_dataModel)?null:m_dataModel.TrimEnd(); }
			set { m_dataModel = value; }
		}

		protected string m_shortDescription;

		public virtual string ShortDescription
		{
			get { return (null == m_shortDescription)?null:m_shortDescription.TrimEnd(); }
			set { m_shortDescription = value; }
		}

		protected string m_longDescription;

		public virtual string LongDescription
		{
			get { return (null == m_longDescription)?null:m_longDescription.TrimEnd(); }
			set { m_longDescription = value; }
		}

		protected byte[] m_binaryContent;

		/// <summary>
		/// The array is returned and stored by reference, with no copy. Changing elements of the
		/// returned array changes this entity's content, and null is accepted and returned as is.
		/// </summary>
		public virtual byte[] BinaryContent
		{
			get { return m_binaryContent; }
			set { m_binaryContent = value; }
		}

		protected Nullables.NullableInt32 m_status;

		/// <summary>
		/// A 32-bit status, unlike the 16-bit Status used by the other classes here; values above
		/// 32767 fit here but not in those.
		/// </summary>
		public virtual Nullables.NullableInt32 Status
		{
			get { return m_status; }
			set { m_status = value; }
		}

		protected string m_hold;

		public virtual string Hold
		{
			get { return (null == m_hold)?null:m_hold.TrimEnd(); }
			set { m_hold = value; }
		}

		protected string m_createdBy;

		public virtual string CreatedBy
		{
			get { return (null == m_createdBy)?null:m_createdBy.TrimEnd(); }
			set { m_createdBy = value; }
		}

		protected Nullables.NullableDateTime m_createdDatetime;

		public virtual Nullables.NullableDateTime CreatedDatetime
		{
			get { return m_createdDatetime; }
			set { m_createdDatetime = value; }
		}

		protected string m_amendedBy;

		public virtual string AmendedBy
		{
			get { return (null == m_amendedBy)?null:m_amendedBy.TrimEnd(); }
			set { m_amendedBy = value; }
		}

		protected Nullables.NullableDateTime m_amendedDatetime;

		public virtual Nullables.NullableDateTime AmendedDatetime
		{
			get { return m_amendedDatetime; }
			set { m_amendedDatetime = value; }
		}

		}
	/// <summary>
	/// A link row that only holds ids, with no object references. Each id may be empty
	/// independently, and nothing here checks that the category, issue category and issue value ids
	/// agree with one another.
	/// </summary>
	public class ComplaintTemplateComplaint
	{
		protected int m_complaintTemplateComplaintId;

		public virtual int ComplaintTemplateComplaintId
		{
			get { return m_complaintTemplateComplaintId; }
			set { m_complaintTemplateComplaintId = value; }
		}

		protected Nullables.NullableInt32 m_complaintTemplateId;

		public virtual Nullables.NullableInt32 ComplaintTemplateId
		{
			get { return m_complaintTemplateId; }
			set { m_complaintTemplateId = value; }
		}

		protected Nullables.NullableInt32 m_complaintIssueCatValId;

		public virtual Nullables.NullableInt32 ComplaintIssueCatValId
		{
			get { return m_complaintIssueCatValId; }
			set { m_complaintIssueCatValId = value; }
		}

		protected Nullables.NullableInt32 m_complaintIssueCatId;

		public virtual Nullables.NullableInt32 ComplaintIssueCatId
		{
			get { return m_complaintIssueCatId; }
			set { m_complaintIssueCatId = value; }
		}

		protected Nullables.NullableInt32 m_complaintCategoryId;

		public virtual Nullables.NullableInt32 ComplaintCategoryId
		{
			get { return m_complaintCategoryId; }
			set { m_complaintCategoryId = value; }
		}

		}
	/// <summary>
	/// A lookup of named statuses together with a separate numeric order field.
	/// </summary>
	public class ComplaintIssueStatus
	{
		protected int m_complaintIssueStatusId;

		public virtual int ComplaintIssueStatusId
		{
			get { return m_complaintIssueStatusId; }
			set { m_complaintIssueStatusId = value; }
		}

		protected string m_complaintIssueStatus;

		/// <summary>
		/// The Name suffix avoids a member sharing its enclosing type's name, which C# forbids.
		/// </summary>
		public virtual string ComplaintIssueStatusName
		{
			get { return (null == m_complaintIssueStatus)?null:m_complaintIssueStatus.TrimEnd(); }
			set { m_complaintIssueStatus = value; }
		}

		protected Nullables.NullableInt16 m_complaintIssueStatusOrder;

		/// <summary>
		/// A 16-bit ordering value. Nothing in the class enforces uniqueness or sorts by it, and an
		/// empty order is allowed.
		/// </summary>
		public virtual Nullables.NullableInt16 ComplaintIssueStatusOrder
		{
			get { return m_complaintIssueStatusOrder; }
			set { m_complaintIssueStatusOrder = value; }
		}

		protected Nullables.NullableInt16 m_status;

		/// <summary>
		/// Distinct from ComplaintIssueStatusOrder; the class does not relate the two.
		/// </summary>
		public virtual Nullables.NullableInt16 Status
		{
			get { return m_status; }
			set { m_status = value; }
		}

		protected string m_hold;

		public virtual string Hold
		{
			get { return (null == m_hold)?null:m_hold.TrimEnd(); }
			set { m_hold = value; }
		}

		protected string m_createdBy;

		public virtual string CreatedBy
		{
			get { return (null == m_createdBy)?null:m_createdBy.TrimEnd(); }
			set { m_createdBy = value; }
		}

		protected string m_amendedBy;

		public virtual string AmendedBy
		{
			get { return (null == m_amendedBy)?null:m_amendedBy.TrimEnd(); }
			set { m_amendedBy = value; }
		}

		protected Nullables.NullableDateTime m_createdDatetime;

		public virtual Nullables.NullableDateTime CreatedDatetime
		{
			get { return m_createdDatetime; }
			set { m_createdDatetime = value; }
		}

		protected Nullables.NullableDateTime m_amendedDatetime;

		public virtual Nullables.NullableDateTime AmendedDatetime
		{
			get { return m_amendedDatetime; }
			set { m_amendedDatetime = value; }
		}

		protected string m_shortDescription;

		public virtual string ShortDescription
		{
			get { return (null == m_shortDescription)?null:m_shortDescription.TrimEnd(); }
			set { m_shortDescription = value; }
		}

		protected string m_longDescription;

		public virtual string LongDescription
		{
			get { return (null == m_longDescription)?null:m_longDescription.TrimEnd(); }
			set { m_longDescription = value; }
		}

		}
	/// <summary>
	/// One cost entry for a complaint or issue, carrying payment, redemption, cancellation and
	/// expiry details plus several parallel amount groups. No member computes one value from
	/// another.
	/// </summary>
	public class ComplaintCost
	{
		protected int m_complaintCostId;

		public virtual int ComplaintCostId
		{
			get { return m_complaintCostId; }
			set { m_complaintCostId = value; }
		}

		protected Nullables.NullableInt32 m_complaintId;

		/// <summary>
		/// ComplaintId and ComplaintIssueId are independent; either, both or neither may be set.
		/// </summary>
		public virtual Nullables.NullableInt32 ComplaintId
		{
			get { return m_complaintId; }
			set { m_complaintId = value; }
		}

		protected Nullables.NullableInt32 m_complaintIssueId;

		public virtual Nullables.NullableInt32 ComplaintIssueId
		{
			get { return m_complaintIssueId; }
			set { m_complaintIssueId = value; }
		}

		protected Nullables.NullableInt32 m_complaintCostTypeId;

		public virtual Nullables.NullableInt32 ComplaintCostTypeId
		{
			get { return m_complaintCostTypeId; }
			set { m_complaintCostTypeId = value; }
		}

		protected Nullables.NullableInt32 m_activityId;

		public virtual Nullables.NullableInt32 ActivityId
		{
			get { return m_activityId; }
			set { m_activityId = value; }
		}

		protected string m_referenceNo;

		public virtual string ReferenceNo
		{
			get { return (null == m_referenceNo)?null:m_referenceNo.TrimEnd(); }
			set { m_referenceNo = value; }
		}

		protected string m_redeemedFlag;

		/// <summary>
		/// RedeemedFlag, PaidFlag and Canceled are text flags. Because of trim-on-read, "Y "
		/// compares equal to "Y". None of them is tied to its matching date member.
		/// </summary>
		public virtual string RedeemedFlag
		{
			get { return (null == m_redeemedFlag)?null:m_redeemedFlag.TrimEnd(); }
			set { m_redeemedFlag = value; }
		}

		protected string m_paidFlag;

		public virtual string PaidFlag
		{
			get { return (null == m_paidFlag)?null:m_paidFlag.TrimEnd(); }
			set { m_paidFlag = value; }
		}

		protected Nullables.NullableDateTime m_paymentDate;

		public virtual Nullables.NullableDateTime PaymentDate
		{
			get { return m_paymentDate; }
			set { m_paymentDate = value; }
		}

		protected Nullables.NullableDateTime m_redeemedDate;

		public virtual Nullables.NullableDateTime RedeemedDate
		{
			get { return m_redeemedDate; }
			set { m_redeemedDate = value; }
		}

		protected Nullables.NullableDecimal m_quantity;

		/// <summary>
		/// A decimal quantity, unlike FsrLabour's 16-bit Quantity, so fractional quantities such as
		/// 2.5 can be stored.
		/// </summary>
		public virtual Nullables.NullableDecimal Quantity
		{
			get { return m_quantity; }
			set { m_quantity = value; }
		}

		protected string m_unitDescription;

		public virtual string UnitDescription
		{
			get { return (null == m_unitDescription)?null:m_unitDescription.TrimEnd(); }
			set { m_unitDescription = value; }
		}

		protected Nullables.NullableDateTime m_amountDate;

		public virtual Nullables.NullableDateTime AmountDate
		{
			get { return m_amountDate; }
			set { m_amountDate = value; }
		}

		protected Nullables.NullableDecimal m_amount;

		public virtual Nullables.NullableDecimal Amount
		{
			get { return m_amount; }
			set { m_amount = value; }
		}

		protected Nullables.NullableDecimal m_amountTotal;

		/// <summary>
		/// Not derived from Quantity and Amount. With Quantity 2 and Amount 10.00, AmountTotal
		/// stays empty unless a caller sets it.
		/// </summary>
		public virtual Nullables.NullableDecimal AmountTotal
		{
			get { return m_amountTotal; }
			set { m_amountTotal = value; }
		}

		protected string m_canceled;

		public virtual string Canceled
		{
			get { return (null == m_canceled)?null:m_canceled.TrimEnd(); }
			set { m_canceled = value; }
		}

		protected Nullables.NullableDateTime m_canceledDate;

		public virtual Nullables.NullableDateTime CanceledDate
		{
			get { return m_canceledDate; }
			set { m_canceledDate = value; }
		}

		protected Nullables.NullableDateTime m_expiryDate;

		/// <summary>
		/// ExpiryDate is stored as given; nothing here compares it with RedeemedDate or
		/// PaymentDate.
		/// </summary>
		public virtual Nullables.NullableDateTime ExpiryDate
		{
			get { return m_expiryDate; }
			set { m_expiryDate = value; }
		}

		protected Nullables.NullableInt16 m_status;

		public virtual Nullables.NullableInt16 Status
		{
			get { return m_status; }
			set { m_status = value; }
		}

		protected string m_hold;

		public virtual string Hold
		{
			get { return (null == m_hold)?null:m_hold.TrimEnd(); }
			set { m_hold = value; }
		}

		protected string m_createdBy;

		public virtual string CreatedBy
		{
			get { return (null == m_createdBy)?null:m_createdBy.TrimEnd(); }
			set { m_createdBy = value; }
		}

		protected string m_amendedBy;

		public virtual string AmendedBy
		{
			get { return (null == m_amendedBy)?null:m_amendedBy.TrimEnd(); }
			set { m_amendedBy = value; }
		}

		protected Nullables.NullableDateTime m_createdDatetime;

		public virtual Nullables.NullableDateTime CreatedDatetime
		{
			get { return m_createdDatetime; }
			set { m_createdDatetime = value; }
		}

		protected Nullables.NullableDateTime m_amendedDatetime;

		public virtual Nullables.NullableDateTime AmendedDatetime
		{
			get { return m_amendedDatetime; }
			set { m_amendedDatetime = value; }
		}

		protected string m_shortDescription;

		public virtual string ShortDescription
		{
			get { return (null == m_shortDescription)?null:m_shortDescription.TrimEnd(); }
			set { m_shortDescription = value; }
		}

		protected string m_longDescription;

		public virtual string LongDescription
		{
			get { return (null == m_longDescription)?null:m_longDescription.TrimEnd(); }
			set { m_longDescription = value; }
		}

		protected Nullables.NullableInt32 m_cidamount;

		/// <summary>
		/// Cidamount/Ramount/Famount/Damount parallel Amount, and the *amountTotal members below
		/// parallel AmountTotal. They are stored independently, and their types differ: integer,
		/// decimal and date.
		/// </summary>
		public virtual Nullables.NullableInt32 Cidamount
		{
			get { return m_cidamount; }
			set { m_cidamount = value; }
		}

		protected Nullables.NullableDecimal m_ramount;

		public virtual Nullables.NullableDecimal Ramount
		{
			get { return m_ramount; }
			set { m_ramount = value; }
		}

		protected Nullables.NullableDecimal m_famount;

		public virtual Nullables.NullableDecimal Famount
		{
			get { return m_famount; }
			set { m_famount = value; }
		}

		protected Nullables.NullableDateTime m_damount;

		public virtual Nullables.NullableDateTime Damount
		{
			get { return m_damount; }
			set { m_damount = value; }
		}

		protected Nullables.NullableInt32 m_cidamountTotal;

		public virtual Nullables.NullableInt32 CidamountTotal
		{
			get { return m_cidamountTotal; }
			set { m_cidamountTotal = value; }
		}

		protected Nullables.NullableDecimal m_famountTotal;

		public virtual Nullables.NullableDecimal FamountTotal
		{
			get { return m_famountTotal; }
			set { m_famountTotal = value; }
		}

		protected Nullables.NullableDecimal m_ramountTotal;

		public virtual Nullables.NullableDecimal RamountTotal
		{
			get { return m_ramountTotal; }
			set { m_ramountTotal = value; }
		}

		protected Nullables.NullableDateTime m_damountTotal;

		public virtual Nullables.NullableDateTime DamountTotal
		{
			get { return m_damountTotal; }
			set { m_damountTotal = value; }
		}

		protected Nullables.NullableInt32 m_paymentTypeId;

		/// <summary>
		/// PaymentTypeId, FacilityId, DepartmentId and StaffId are bare ids with no object
		/// references.
		/// </summary>
		public virtual Nullables.NullableInt32 PaymentTypeId
		{
			get { return m_paymentTypeId; }
			set { m_paymentTypeId = value; }
		}

		protected Nullables.NullableInt32 m_facilityId;

		public virtual Nullables.NullableInt32 FacilityId
		{
			get { return m_facilityId; }
			set { m_facilityId = value; }
		}

		protected Nullables.NullableInt32 m_departmentId;

		public virtual Nullables.NullableInt32 DepartmentId
		{
			get { return m_departmentId; }
			set { m_departmentId = value; }
		}

		protected Nullables.NullableInt32 m_staffId;

		public virtual Nullables.NullableInt32 StaffId
		{
			get { return m_staffId; }
			set { m_staffId = value; }
		}

		}
	/// <summary>
	/// A lookup entity like FacilityType with one extra member, EstimatedDuration.
	/// </summary>
	public class Category
	{
		protected int m_categoryId;

		public virtual int CategoryId
		{
			get { return m_categoryId; }
			set { m_categoryId = value; }
		}

		protected string m_category;

		/// <summary>
		/// The Name suffix avoids a member sharing its enclosing type's name, which C# forbids.
		/// </summary>
		public virtual string CategoryName
		{
			get { return (null == m_category)?null:m_category.TrimEnd(); }
			set { m_category = value; }
		}

		protected string m_shortDescription;

		public virtual string ShortDescription
		{
			get { return (null == m_shortDescription)?null:m_shortDescription.TrimEnd(); }
			set { m_shortDescription = value; }
		}

		protected string m_longDescription;

		public virtual string LongDescription
		{
			get { return (null == m_longDescription)?null:m_longDescription.TrimEnd(); }
			set { m_longDescription = value; }
		}

		protected string m_createdBy;

		public virtual string CreatedBy
		{
			get { return (null == m_createdBy)?null:m_createdBy.TrimEnd(); }
			set { m_createdBy = value; }
		}

		protected string m_amendedBy;

		public virtual string AmendedBy
		{
			get { return (null == m_amendedBy)?null:m_amendedBy.TrimEnd(); }
			set { m_amendedBy = value; }
		}

		protected Nullables.NullableDateTime m_createdDatetime;

		public virtual Nullables.NullableDateTime CreatedDatetime
		{
			get { return m_createdDatetime; }
			set { m_createdDatetime = value; }
		}

		protected Nullables.NullableDateTime m_amendedDatetime;

		public virtual Nullables.NullableDateTime AmendedDatetime
		{
			get { return m_amendedDatetime; }
			set { m_amendedDatetime = value; }
		}

		protected Nullables.NullableInt16 m_status;

		/// <summary>
		/// A 16-bit status stored as given; the class applies no rule to it.
		/// </summary>
		public virtual Nullables.NullableInt16 Status
		{
			get { return m_status; }
			set { m_status = value; }
		}

		protected string m_hold;

		public virtual string Hold
		{
			get { return (null == m_hold)?null:m_hold.TrimEnd(); }
			set { m_hold = value; }
		}

		protected Nullables.NullableInt32 m_estimatedDuration;

		/// <summary>
		/// A 32-bit integer whose unit the class does not state; empty means no estimate was
		/// stored.
		/// </summary>
		public virtual Nullables.NullableInt32 EstimatedDuration
		{
			get { return m_estimatedDuration; }
			set { m_estimatedDuration = value; }
		}

		}
}
