/*
 * Represents one item of serviced equipment as a bag of values whose public members are all
 * virtual, and acts as an entity through the RALDEMEX IEntity contract, with ServiceItemsId as its
 * primary key. Setters store values as given. Text getters strip trailing white space on every
 * read, so each field keeps the raw value it was assigned. Four references (Branch, Contact,
 * Customer, ServiceLevel) copy their id into the matching foreign-key property when assigned. The
 * two IList collections are created empty the first time they are read. Every other pair of id and
 * name members is independent, and the caller must set both.
 */
namespace RALDEMEX.Ulysses5.DataModel {
    using System;
    using System.Collections;

    /// <summary>
    /// Every public member is virtual, so a subclass can override any accessor. The fields are
    /// protected, except m_servicelevel, which subclasses can reach only through the ServiceLevel
    /// property.
    /// </summary>
    public class ServiceItem : RALDEMEX.Core.Entities.IEntity {
        /// <summary>
        /// Backing store for both ServiceItemsId and PrimaryKey. It is a plain int rather than a
        /// nullable, so a new instance reads 0 instead of an unset value.
        /// </summary>
        protected int m_serviceItemsId;
        /// <summary>
        /// Text fields like this one keep exactly what was assigned, trailing padding included.
        /// Only the property getters trim, and they do it on each read without writing the trimmed
        /// result back.
        /// </summary>
        protected string m_serialNo;
        protected string m_serviceItem;
        protected Nullables.NullableDateTime m_warrantyEndDate;
        protected Nullables.NullableDecimal m_budgetAssigned;
        protected Nullables.NullableDecimal m_ebudgetAssigned;
        protected Nullables.NullableDecimal m_costToDate;
        protected Nullables.NullableDecimal m_ecostToDate;
        protected Nullables.NullableDecimal m_clockQuota;
        protected Nullables.NullableDecimal m_meterPaidTo;
        protected Nullables.NullableDecimal m_quotaUsed;
        protected Nullables.NullableDateTime m_commisionDate;
        protected Nullables.NullableDecimal m_itemValue;
        protected Nullables.NullableDecimal m_eitemValue;
        protected string m_badgeNo;
        protected string m_location;
        protected string m_address1;
        protected string m_address2;
        protected string m_address3;
        protected string m_address4;
        protected string m_address5;
        protected Nullables.NullableInt32 m_stateId;
        protected Nullables.NullableInt32 m_quantity;
        protected string m_contractNo;
        protected string m_relationType;
        protected Nullables.NullableDateTime m_pmInitiationDate;
        protected string m_shortDescription;
        protected string m_longDescription;
        protected byte[] m_picture;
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
        protected Nullables.NullableDateTime m_createdDatetime;
        protected Nullables.NullableDateTime m_amendedDatetime;
        protected Nullables.NullableInt16 m_status;
        protected string m_hold;
        protected Nullables.NullableInt32 m_serviceLevelId;
        protected Nullables.NullableInt32 m_serviceAgreementId;
        protected Nullables.NullableInt32 m_pmScheduleId;
        protected Nullables.NullableInt32 m_warrantyId;
        protected Nullables.NullableInt32 m_repId;
        protected Nullables.NullableInt32 m_supplierId;
        protected Nullables.NullableInt32 m_branchId;
        protected Nullables.NullableInt32 m_contactId;
        protected Nullables.NullableInt32 m_customerId;
        protected string m_includeConsumables;
        protected string m_modelNo;
        protected string m_rating;
        protected Nullables.NullableInt32 m_manufacturerId;
        protected Nullables.NullableInt32 m_servicestatusId;
        /// <summary>
        /// CustomerName, BranchName and ContactName are stored apart from the Customer, Branch and
        /// Contact references. Assigning a reference never updates these names, so they can
        /// disagree until the caller sets both.
        /// </summary>
        protected string m_customerName;
        protected string m_branchName;
        protected string m_contactName;
        protected string m_username;
        protected Nullables.NullableDecimal m_initialMeterReading;
        protected Nullables.NullableDecimal m_hoursOperation;
        protected Nullables.NullableDecimal m_daysOperation;
        protected Nullables.NullableDecimal m_copyCharge;
        protected Nullables.NullableInt32 m_dealerId;
        /// <summary>
        /// RegionId is only a number. This class holds no Region reference, so nothing here keeps
        /// it in step with any Region object.
        /// </summary>
        protected Nullables.NullableInt32 m_regionId;
        protected Nullables.NullableInt32 m_defaultCategoryId;
        protected string m_phone;
        protected string m_fax;
        protected string m_email;
        protected Nullables.NullableInt32 m_salesTeamId;
        protected string m_salesTeam;
        protected Nullables.NullableInt32 m_swapStatusId;
        protected Nullables.NullableInt32 m_replaceServiceItemsId;
        protected string m_isSwapable;
        protected string m_isOnSite;
        protected string m_doSwaps;
        protected Nullables.NullableInt32 m_sparePartId;
        protected Nullables.NullableInt32 m_defaultSupportgroupId;
        protected string m_defaultSupportgroup;
        protected Nullables.NullableInt32 m_defaultSpecialistId;
        protected string m_defaultSpecialist;
        protected Nullables.NullableInt32 m_defaultContractorId;
        protected string m_defaultContractor;
        protected Nullables.NullableInt32 m_defaultSubcategoryId;
        protected string m_isMine;
        protected Nullables.NullableInt32 m_priorityId;
        protected string m_escalationEmails;
        protected Nullables.NullableDecimal m_pmDuration;
        /// <summary>
        /// The fields from here through m_cidcopyCharge come in sets of four, one set each for
        /// budget assigned, cost to date, item value and copy charge. Each set holds two decimals,
        /// a date and an int, and shares the suffix of its base field. Nothing here computes one
        /// member of a set from another.
        /// </summary>
        protected Nullables.NullableDecimal m_fbudgetAssigned;
        protected Nullables.NullableDecimal m_rbudgetAssigned;
        protected Nullables.NullableDateTime m_dbudgetAssigned;
        protected Nullables.NullableInt32 m_cidbudgetAssigned;
        protected Nullables.NullableDecimal m_fcostToDate;
        protected Nullables.NullableDecimal m_rcostToDate;
        protected Nullables.NullableDateTime m_dcostToDate;
        protected Nullables.NullableInt32 m_cidcostToDate;
        protected Nullables.NullableDecimal m_fitemValue;
        protected Nullables.NullableDecimal m_ritemValue;
        protected Nullables.NullableDateTime m_ditemValue;
        protected Nullables.NullableInt32 m_ciditemValue;
        protected Nullables.NullableDecimal m_fcopyCharge;
        protected Nullables.NullableDecimal m_rcopyCharge;
        protected Nullables.NullableDateTime m_dcopyCharge;
        protected Nullables.NullableInt32 m_cidcopyCharge;
        protected Nullables.NullableInt32 m_salesitemId;
        protected Nullables.NullableInt32 m_salesId;
        protected string m_stockCode;
        protected Nullables.NullableInt32 m_locationId;
        protected Nullables.NullableInt32 m_depreciationPeriodLeft;
        /// <summary>
        /// When a reference is assigned through its property, the matching id is set to agree with
        /// it. Assigning BranchId, ContactId or CustomerId directly leaves the reference unchanged,
        /// so the two can then disagree.
        /// </summary>
        protected Branch m_branch;
        protected Contact m_contact;
        protected Customer m_customer;
        /// <summary>
        /// Both lists stay null until they are first read through their property, which then
        /// allocates an empty ArrayList.
        /// </summary>
        protected IList m_serviceitemownerships;
        protected IList m_requests;
        /// <summary>
        /// Private, unlike the other fields, so subclasses must go through the ServiceLevel
        /// property, which also writes ServiceLevelId.
        /// </summary>
        private ServiceLevel m_servicelevel;

        /// <summary>
        /// Leaves every field at its default. Text fields and references are null, the collections
        /// are unallocated, and ServiceItemsId is 0.
        /// </summary>
        public ServiceItem() {
        }

        public virtual int ServiceItemsId {
            get { return m_serviceItemsId; }
            set { m_serviceItemsId = value; }
        }

        public virtual string SerialNo {
            get {
                // Null stays null. Otherwise TrimEnd, given an empty character array, removes all
                // trailing white space, including spaces, tabs and line breaks. For example, "AB12
                // " reads back as "AB12", while leading spaces are kept. Every string property
                // below follows the same rule.
                return null == m_serialNo ? null : m_serialNo.TrimEnd(new Char[]{});
            }
            set { m_serialNo = value; }
        }

        /// <summary>
        /// Reads m_serviceItem. C# does not allow a member to share the name of its enclosing
        /// class, so this property cannot be called ServiceItem.
        /// </summary>
        public virtual string ServiceItemName {
            get {
                return null == m_serviceItem ? null : m_serviceItem.TrimEnd(new Char[]{});
            }
            set { m_serviceItem = value; }
        }

        public virtual Nullables.NullableDateTime WarrantyEndDate {
            get { return m_warrantyEndDate; }
            set { m_warrantyEndDate = value; }
        }

        /// <summary>
        /// Nullable decimals pass through unchanged, with no rounding, sign or range check. A
        /// budget, cost or value can be stored negative or with any scale.
        /// </summary>
        public virtual Nullables.NullableDecimal BudgetAssigned {
            get { return m_budgetAssigned; }
            set { m_budgetAssigned = value; }
        }

        public virtual Nullables.NullableDecimal EbudgetAssigned {
            get { return m_ebudgetAssigned; }
            set { m_ebudgetAssigned = value; }
        }

        public virtual Nullables.NullableDecimal CostToDate {
            get { return m_costToDate; }
            set { m_costToDate = value; }
        }

        public virtual Nullables.NullableDecimal EcostToDate {
            get { return m_ecostToDate; }
            set { m_ecostToDate = value; }
        }

        /// <summary>
        /// ClockQuota, MeterPaidTo and QuotaUsed are set independently. Nothing here derives
        /// QuotaUsed from the others or checks it against ClockQuota.
        /// </summary>
        public virtual Nullables.NullableDecimal ClockQuota {
            get { return m_clockQuota; }
            set { m_clockQuota = value; }
        }

        public virtual Nullables.NullableDecimal MeterPaidTo {
            get { return m_meterPaidTo; }
            set { m_meterPaidTo = value; }
        }

        public virtual Nullables.NullableDecimal QuotaUsed {
            get { return m_quotaUsed; }
            set { m_quotaUsed = value; }
        }

        public virtual Nullables.NullableDateTime CommisionDate {
            get { return m_commisionDate; }
            set { m_commisionDate = value; }
        }

        public virtual Nullables.NullableDecimal ItemValue {
            get { return m_itemValue; }
            set { m_itemValue = value; }
        }

        public virtual Nullables.NullableDecimal EitemValue {
            get { return m_eitemValue; }
            set { m_eitemValue = value; }
        }

        public virtual string BadgeNo {
            get {
                return null == m_badgeNo ? null : m_badgeNo.TrimEnd(new Char[]{});
            }
            set { m_badgeNo = value; }
        }

        public virtual string Location {
            get {
                return null == m_location ? null : m_location.TrimEnd(new Char[]{});
            }
            set { m_location = value; }
        }

        /// <summary>
        /// The five address lines are trimmed separately. A line holding only spaces reads back as
        /// a zero-length string, not as null.
        /// </summary>
        public virtual string Address1 {
            get {
                return null == m_address1 ? null : m_address1.TrimEnd(new Char[]{});
            }
            set { m_address1 = value; }
        }

        public virtual string Address2 {
            get {
                return null == m_address2 ? null : m_address2.TrimEnd(new Char[]{});
            }
            set { m_address2 = value; }
        }

        public virtual string Address3 {
            get {
                return null == m_address3 ? null : m_address3.TrimEnd(new Char[]{});
            }
            set { m_address3 = value; }
        }

        public virtual string Address4 {
            get {
                return null == m_address4 ? null : m_address4.TrimEnd(new Char[]{});
            }
            set { m_address4 = value; }
        }

        public virtual string Address5 {
            get {
                return null == m_address5 ? null : m_address5.TrimEnd(new Char[]{});
            }
            set { m_address5 = value; }
        }

        public virtual Nullables.NullableInt32 StateId {
            get { return m_stateId; }
            set { m_stateId = value; }
        }

        /// <summary>
        /// No lower bound is enforced, so a zero or negative quantity is kept as given.
        /// </summary>
        public virtual Nullables.NullableInt32 Quantity {
            get { return m_quantity; }
            set { m_quantity = value; }
        }

        public virtual string ContractNo {
            get {
                return null == m_contractNo ? null : m_contractNo.TrimEnd(new Char[]{});
            }
            set { m_contractNo = value; }
        }

        public virtual string RelationType {
            get {
                return null == m_relationType ? null : m_relationType.TrimEnd(new Char[]{});
            }
            set { m_relationType = value; }
        }

        public virtual Nullables.NullableDateTime PmInitiationDate {
            get { return m_pmInitiationDate; }
            set { m_pmInitiationDate = value; }
        }

        public virtual string ShortDescription {
            get {
                return null == m_shortDescription ? null : m_shortDescription.TrimEnd(new Char[]{});
            }
            set { m_shortDescription = value; }
        }

        public virtual string LongDescription {
            get {
                return null == m_longDescription ? null : m_longDescription.TrimEnd(new Char[]{});
            }
            set { m_longDescription = value; }
        }

        /// <summary>
        /// Returns the stored array itself, or null. The setter keeps the caller's array instance,
        /// so a change made to those bytes later shows through this property.
        /// </summary>
        public virtual byte[] Picture {
            get { return m_picture; }
            set { m_picture = value; }
        }

        /// <summary>
        /// User0 through User9 are free-text slots with the same trim-on-read rule. This class
        /// assigns them no meaning and does no validation.
        /// </summary>
        public virtual string User0 {
            get {
                return null == m_user0 ? null : m_user0.TrimEnd(new Char[]{});
            }
            set { m_user0 = value; }
        }

        public virtual string User1 {
            get {
                return null == m_user1 ? null : m_user1.TrimEnd(new Char[]{});
            }
            set { m_user1 = value; }
        }

        public virtual string User2 {
            get {
                return null == m_user2 ? null : m_user2.TrimEnd(new Char[]{});
            }
            set { m_user2 = value; }
        }

        public virtual string User3 {
            get {
                return null == m_user3 ? null : m_user3.TrimEnd(new Char[]{});
            }
            set { m_user3 = value; }
        }

        public virtual string User4 {
            get {
                return null == m_user4 ? null : m_user4.TrimEnd(new Char[]{});
            }
            set { m_user4 = value; }
        }

        public virtual string User5 {
            get {
                return null == m_user5 ? null : m_user5.TrimEnd(new Char[]{});
            }
            set { m_user5 = value; }
        }

        public virtual string User6 {
            get {
                return null == m_user6 ? null : m_user6.TrimEnd(new Char[]{});
            }
            set { m_user6 = value; }
        }

        public virtual string User7 {
            get {
                return null == m_user7 ? null : m_user7.TrimEnd(new Char[]{});
            }
            set { m_user7 = value; }
        }

        public virtual string User8 {
            get {
                return null == m_user8 ? null : m_user8.TrimEnd(new Char[]{});
            }
            set { m_user8 = value; }
        }

        public virtual string User9 {
            get {
                return null == m_user9 ? null : m_user9.TrimEnd(new Char[]{});
            }
            set { m_user9 = value; }
        }

        /// <summary>
        /// The audit fields are plain settable values. Nothing here stamps CreatedBy, AmendedBy or
        /// their datetimes automatically, so the caller must fill them.
        /// </summary>
        public virtual string CreatedBy {
            get {
                return null == m_createdBy ? null : m_createdBy.TrimEnd(new Char[]{});
            }
            set { m_createdBy = value; }
        }

        public virtual string AmendedBy {
            get {
                return null == m_amendedBy ? null : m_amendedBy.TrimEnd(new Char[]{});
            }
            set { m_amendedBy = value; }
        }

        public virtual Nullables.NullableDateTime CreatedDatetime {
            get { return m_createdDatetime; }
            set { m_createdDatetime = value; }
        }

        public virtual Nullables.NullableDateTime AmendedDatetime {
            get { return m_amendedDatetime; }
            set { m_amendedDatetime = value; }
        }

        public virtual Nullables.NullableInt16 Status {
            get { return m_status; }
            set { m_status = value; }
        }

        /// <summary>
        /// Flag-like members such as Hold, IncludeConsumables, IsSwapable, IsOnSite, DoSwaps and
        /// IsMine are strings, not booleans. Comparing the trimmed getter result avoids mismatches
        /// caused by padding stored in the field.
        /// </summary>
        public virtual string Hold {
            get {
                return null == m_hold ? null : m_hold.TrimEnd(new Char[]{});
            }
            set { m_hold = value; }
        }

        /// <summary>
        /// Can be set directly or through ServiceLevel. Only the ServiceLevel setter also changes
        /// the linked object, so setting the id alone leaves m_servicelevel as it was.
        /// </summary>
        public virtual Nullables.NullableInt32 ServiceLevelId {
            get { return m_serviceLevelId; }
            set { m_serviceLevelId = value; }
        }

        public virtual Nullables.NullableInt32 ServiceAgreementId {
            get { return m_serviceAgreementId; }
            set { m_serviceAgreementId = value; }
        }

        public virtual Nullables.NullableInt32 PmScheduleId {
            get { return m_pmScheduleId; }
            set { m_pmScheduleId = value; }
        }

        public virtual Nullables.NullableInt32 WarrantyId {
            get { return m_warrantyId; }
            set { m_warrantyId = value; }
        }

        public virtual Nullables.NullableInt32 RepId {
            get { return m_repId; }
            set { m_repId = value; }
        }

        public virtual Nullables.NullableInt32 SupplierId {
            get { return m_supplierId; }
            set { m_supplierId = value; }
        }

        /// <summary>
        /// Written by the Branch setter. Assigning it directly neither loads nor clears m_branch,
        /// and ContactId and CustomerId behave the same way toward their references.
        /// </summary>
        public virtual Nullables.NullableInt32 BranchId {
            get { return m_branchId; }
            set { m_branchId = value; }
        }

        public virtual Nullables.NullableInt32 ContactId {
            get { return m_contactId; }
            set { m_contactId = value; }
        }

        public virtual Nullables.NullableInt32 CustomerId {
            get { return m_customerId; }
            set { m_customerId = value; }
        }

        public virtual string IncludeConsumables {
            get {
                return null == m_includeConsumables ? null : m_includeConsumables.TrimEnd(new Char[]{});
            }
            set { m_includeConsumables = value; }
        }

        public virtual string ModelNo {
            get {
                return null == m_modelNo ? null : m_modelNo.TrimEnd(new Char[]{});
            }
            set { m_modelNo = value; }
        }

        public virtual string Rating {
            get {
                return null == m_rating ? null : m_rating.TrimEnd(new Char[]{});
            }
            set { m_rating = value; }
        }

        public virtual Nullables.NullableInt32 ManufacturerId {
            get { return m_manufacturerId; }
            set { m_manufacturerId = value; }
        }

        public virtual Nullables.NullableInt32 ServicestatusId {
            get { return m_servicestatusId; }
            set { m_servicestatusId = value; }
        }

        public virtual string CustomerName {
            get {
                return null == m_customerName ? null : m_customerName.TrimEnd(new Char[]{});
            }
            set { m_customerName = value; }
        }

        public virtual string BranchName {
            get {
                return null == m_branchName ? null : m_branchName.TrimEnd(new Char[]{});
            }
            set { m_branchName = value; }
        }

        public virtual string ContactName {
            get {
                return null == m_contactName ? null : m_contactName.TrimEnd(new Char[]{});
            }
            set { m_contactName = value; }
        }

        public virtual string Username {
            get {
                return null == m_username ? null : m_username.TrimEnd(new Char[]{});
            }
            set { m_username = value; }
        }

        /// <summary>
        /// Stored as given. Nothing here relates it to MeterPaidTo, QuotaUsed, HoursOperation or
        /// DaysOperation.
        /// </summary>
        public virtual Nullables.NullableDecimal InitialMeterReading {
            get { return m_initialMeterReading; }
            set { m_initialMeterReading = value; }
        }

        public virtual Nullables.NullableDecimal HoursOperation {
            get { return m_hoursOperation; }
            set { m_hoursOperation = value; }
        }

        public virtual Nullables.NullableDecimal DaysOperation {
            get { return m_daysOperation; }
            set { m_daysOperation = value; }
        }

        public virtual Nullables.NullableDecimal CopyCharge {
            get { return m_copyCharge; }
            set { m_copyCharge = value; }
        }

        public virtual Nullables.NullableInt32 DealerId {
            get { return m_dealerId; }
            set { m_dealerId = value; }
        }

        public virtual Nullables.NullableInt32 RegionId {
            get { return m_regionId; }
            set { m_regionId = value; }
        }

        public virtual Nullables.NullableInt32 DefaultCategoryId {
            get { return m_defaultCategoryId; }
            set { m_defaultCategoryId = value; }
        }

        public virtual string Phone {
            get {
                return null == m_phone ? null : m_phone.TrimEnd(new Char[]{});
            }
            set { m_phone = value; }
        }

        public virtual string Fax {
            get {
                return null == m_fax ? null : m_fax.TrimEnd(new Char[]{});
            }
            set { m_fax = value; }
        }

        public virtual string Email {
            get {
                return null == m_email ? null : m_email.TrimEnd(new Char[]{});
            }
            set { m_email = value; }
        }

        public virtual Nullables.NullableInt32 SalesTeamId {
            get { return m_salesTeamId; }
            set { m_salesTeamId = value; }
        }

        /// <summary>
        /// SalesTeam and SalesTeamId are set separately, and nothing keeps the name matching the
        /// id.
        /// </summary>
        public virtual string SalesTeam {
            get {
                return null == m_salesTeam ? null : m_salesTeam.TrimEnd(new Char[]{});
            }
            set { m_salesTeam = value; }
        }

        public virtual Nullables.NullableInt32 SwapStatusId {
            get { return m_swapStatusId; }
            set { m_swapStatusId = value; }
        }

        /// <summary>
        /// Another service item is held here only as a bare id. There is no object link and no
        /// check that the id exists or differs from ServiceItemsId.
        /// </summary>
        public virtual Nullables.NullableInt32 ReplaceServiceItemsId {
            get { return m_replaceServiceItemsId; }
            set { m_replaceServiceItemsId = value; }
        }

        public virtual string IsSwapable {
            get {
                return null == m_isSwapable ? null : m_isSwapable.TrimEnd(new Char[]{});
            }
            set { m_isSwapable = value; }
        }

        public virtual string IsOnSite {
            get {
                return null == m_isOnSite ? null : m_isOnSite.TrimEnd(new Char[]{});
            }
            set { m_isOnSite = value; }
        }

        public virtual string DoSwaps {
            get {
                return null == m_doSwaps ? null : m_doSwaps.TrimEnd(new Char[]{});
            }
            set { m_doSwaps = value; }
        }

        public virtual Nullables.NullableInt32 SparePartId {
            get { return m_sparePartId; }
            set { m_sparePartId = value; }
        }

        /// <summary>
        /// Each default assignment (support group, specialist, contractor) has an id member and a
        /// name member. They are set separately and can disagree.
        /// </summary>
        public virtual Nullables.NullableInt32 DefaultSupportgroupId {
            get { return m_defaultSupportgroupId; }
            set { m_defaultSupportgroupId = value; }
        }

        public virtual string DefaultSupportgroup {
            get {
                return null == m_defaultSupportgroup ? null : m_defaultSupportgroup.TrimEnd(new Char[]{});
            }
            set { m_defaultSupportgroup = value; }
        }

        public virtual Nullables.NullableInt32 DefaultSpecialistId {
            get { return m_defaultSpecialistId; }
            set { m_defaultSpecialistId = value; }
        }

        public virtual string DefaultSpecialist {
            get {
                return null == m_defaultSpecialist ? null : m_defaultSpecialist.TrimEnd(new Char[]{});
            }
            set { m_defaultSpecialist = value; }
        }

        public virtual Nullables.NullableInt32 DefaultContractorId {
            get { return m_defaultContractorId; }
            set { m_defaultContractorId = value; }
        }

        public virtual string DefaultContractor {
            get {
                return null == m_defaultContractor ? null : m_defaultContractor.TrimEnd(new Char[]{});
            }
            set { m_defaultContractor = value; }
        }

        public virtual Nullables.NullableInt32 DefaultSubcategoryId {
            get { return m_defaultSubcategoryId; }
            set { m_defaultSubcategoryId = value; }
        }

        public virtual string IsMine {
            get {
                return null == m_isMine ? null : m_isMine.TrimEnd(new Char[]{});
            }
            set { m_isMine = value; }
        }

        public virtual Nullables.NullableInt32 PriorityId {
            get { return m_priorityId; }
            set { m_priorityId = value; }
        }

        public virtual string EscalationEmails {
            get {
                return null == m_escalationEmails ? null : m_escalationEmails.TrimEnd(new Char[]{});
            }
            set { m_escalationEmails = value; }
        }

        public virtual Nullables.NullableDecimal PmDuration {
            get { return m_pmDuration; }
            set { m_pmDuration = value; }
        }

        public virtual Nullables.NullableDecimal FbudgetAssigned {
            get { return m_fbudgetAssigned; }
            set { m_fbudgetAssigned = value; }
        }

        public virtual Nullables.NullableDecimal RbudgetAssigned {
            get { return m_rbudgetAssigned; }
            set { m_rbudgetAssigned = value; }
        }

        public virtual Nullables.NullableDateTime DbudgetAssigned {
            get { return m_dbudgetAssigned; }
            set { m_dbudgetAssigned = value; }
        }

        public virtual Nullables.NullableInt32 CidbudgetAssigned {
            get { return m_cidbudgetAssigned; }
            set { m_cidbudgetAssigned = value; }
        }

        public virtual Nullables.NullableDecimal FcostToDate {
            get { return m_fcostToDate; }
            set { m_fcostToDate = value; }
        }

        public virtual Nullables.NullableDecimal RcostToDate {
            get { return m_rcostToDate; }
            set { m_rcostToDate = value; }
        }

        public virtual Nullables.NullableDateTime DcostToDate {
            get { return m_dcostToDate; }
            set { m_dcostToDate = value; }
        }

        public virtual Nullables.NullableInt32 CidcostToDate {
            get { return m_cidcostToDate; }
            set { m_cidcostToDate = value; }
        }

        public virtual Nullables.NullableDecimal FitemValue {
            get { return m_fitemValue; }
            set { m_fitemValue = value; }
        }

        public virtual Nullables.NullableDecimal RitemValue {
            get { return m_ritemValue; }
            set { m_ritemValue = value; }
        }

        public virtual Nullables.NullableDateTime DitemValue {
            get { return m_ditemValue; }
            set { m_ditemValue = value; }
        }

        public virtual Nullables.NullableInt32 CiditemValue {
            get { return m_ciditemValue; }
            set { m_ciditemValue = value; }
        }

        public virtual Nullables.NullableDecimal FcopyCharge {
            get { return m_fcopyCharge; }
            set { m_fcopyCharge = value; }
        }

        public virtual Nullables.NullableDecimal RcopyCharge {
            get { return m_rcopyCharge; }
            set { m_rcopyCharge = value; }
        }

        public virtual Nullables.NullableDateTime DcopyCharge {
            get { return m_dcopyCharge; }
            set { m_dcopyCharge = value; }
        }

        public virtual Nullables.NullableInt32 CidcopyCharge {
            get { return m_cidcopyCharge; }
            set { m_cidcopyCharge = value; }
        }

        public virtual Nullables.NullableInt32 SalesitemId {
            get { return m_salesitemId; }
            set { m_salesitemId = value; }
        }

        public virtual Nullables.NullableInt32 SalesId {
            get { return m_salesId; }
            set { m_salesId = value; }
        }

        public virtual string StockCode {
            get {
                return null == m_stockCode ? null : m_stockCode.TrimEnd(new Char[]{});
            }
            set { m_stockCode = value; }
        }

        public virtual Nullables.NullableInt32 LocationId {
            get { return m_locationId; }
            set { m_locationId = value; }
        }

        /// <summary>
        /// Not decremented or recalculated here. It changes only when assigned.
        /// </summary>
        public virtual Nullables.NullableInt32 DepreciationPeriodLeft {
            get { return m_depreciationPeriodLeft; }
            set { m_depreciationPeriodLeft = value; }
        }

        /// <summary>
        /// Stores the reference first, then copies value.BranchId into BranchId. A null value
        /// clears BranchId by converting DBNull.Value to NullableInt32 rather than reading a
        /// property of null. For example, assigning a branch whose BranchId is 7 sets BranchId to
        /// 7; assigning null afterwards empties both the reference and the id.
        /// </summary>
        public virtual Branch Branch {
            get { return m_branch; }
            set { m_branch = value;
				if (null != value) BranchId = value.BranchId; else BranchId = (Nullables.NullableInt32)System.DBNull.Value; }
        }

        /// <summary>
        /// Same pattern as Branch, keeping ContactId in step with the assigned contact, or clearing
        /// it on null.
        /// </summary>
        public virtual Contact Contact {
            get { return m_contact; }
            set { m_contact = value;
				if (null != value) ContactId = value.ContactId; else ContactId = (Nullables.NullableInt32)System.DBNull.Value; }
        }

        /// <summary>
        /// Same pattern as Branch, keeping CustomerId in step with the assigned customer.
        /// CustomerName is not touched.
        /// </summary>
        public virtual Customer Customer {
            get { return m_customer; }
            set { m_customer = value;
				if (null != value) CustomerId = value.CustomerId; else CustomerId = (Nullables.NullableInt32)System.DBNull.Value; }
        }

        /// <summary>
        /// Never returns null. A missing list, including one cleared by assigning null, is replaced
        /// with a new empty ArrayList on the next read. The returned list is the stored instance,
        /// so adding to it changes this entity's collection, and assigning any IList replaces it
        /// outright.
        /// </summary>
        public virtual IList ServiceItemOwnerships {
            get {
                if (null == m_serviceitemownerships) m_serviceitemownerships = new System.Collections.ArrayList();
                return m_serviceitemownerships;
            }
            set { m_serviceitemownerships = value; }
        }

        /// <summary>
        /// Same lazy allocation as ServiceItemOwnerships, with its own separate list.
        /// </summary>
        public virtual IList Requests {
            get {
                if (null == m_requests) m_requests = new System.Collections.ArrayList();
                return m_requests;
            }
            set { m_requests = value; }
        }

        /// <summary>
        /// Same pattern as Branch, writing ServiceLevelId from the assigned service level, or
        /// clearing it on null.
        /// </summary>
        public virtual ServiceLevel ServiceLevel {
            get { return m_servicelevel; }
            set { m_servicelevel = value;
				if (null != value) ServiceLevelId = value.ServiceLevelId; else ServiceLevelId = (Nullables.NullableInt32)System.DBNull.Value; }
        }

        public RALDEMEX.Core.Entities.IPropertyIndexer GetAttributes() {
            throw new System.Exception("The method or operation is not implemented.");
        }

        public RALDEMEX.Core.Entities.IPropertyIndexer GetRelations() {
            throw new System.Exception("The method or operation is not implemented.");
        }

        public object this[string propertyName] {
			get {throw new System.Exception("The method or operation is not implemented.");}
			set {throw new System.Exception("The method or operation is not implemented.");}
        }

        /// <summary>
        /// Exposes ServiceItemsId as an object for the IEntity contract. The getter boxes the int,
        /// and the setter unboxes it with an (int) cast. Only a boxed int works: a boxed long or a
        /// string throws an InvalidCastException, and null throws a NullReferenceException rather
        /// than converting.
        /// </summary>
        public object PrimaryKey {
            get { return ServiceItemsId; }
            set { ServiceItemsId = (int) value; }
        }
    }
}
