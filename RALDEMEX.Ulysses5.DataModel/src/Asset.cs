/*
 * Holds one asset record as a set of independently settable properties with no validation,
 * constructor logic or cross-field rules: callers fill it and read it back. Every text getter
 * returns its stored value with trailing white space removed, while the setter stores exactly what
 * it is given, so the trim happens on each read and the field itself keeps any padding. Numeric,
 * date and reference values use Nullables types so they can be left without a value, and only
 * AssetId is a plain int. Fields are protected and every property is virtual, so a subclass can
 * reach or override any of them.
 */
using System;
using Nullables;

namespace RALDEMEX.Ulysses5.DataModel
{
	/// <summary>
	/// Entity class mapped to table Asset
	/// </summary>
	public class Asset
	{
		#region Private Members
		
		/// <summary>
		/// AssetId is the only non-nullable member, so a freshly constructed Asset holds 0 here
		/// until something assigns it.
		/// </summary>
		protected int m_assetId;
		/// <summary>
		/// Backing field for AssetName; the field and property names differ, so code that works on
		/// fields directly must use m_asset.
		/// </summary>
		protected string m_asset;
		protected string m_modelNo;
		protected string m_serialNo;
		protected string m_rating;
		protected NullableDateTime m_commisionDate;
		/// <summary>
		/// BudgetAssigned, CostToDate and ItemValue are independent decimals. Nothing here computes
		/// CostToDate from other fields or compares it with the budget, so a cost above the budget
		/// is stored unchanged.
		/// </summary>
		protected NullableDecimal m_budgetAssigned;
		protected NullableDecimal m_costToDate;
		protected NullableDecimal m_itemValue;
		protected string m_badgeNo;
		protected string m_location;
		protected NullableInt32 m_quantity;
		protected string m_shortDescription;
		protected string m_longDescription;
		/// <summary>
		/// Picture is stored and returned as the same array reference, because arrays are reference
		/// types, so changing bytes in the array returned by the getter changes this object's data
		/// as well.
		/// </summary>
		protected byte[] m_picture;
		/// <summary>
		/// Ten parallel free-text slots, User0 to User9, each trimmed on read like the other
		/// strings; nothing in this class gives them a meaning.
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
		/// <summary>
		/// Status is a 16-bit value, narrower than the 32-bit references below, so values outside
		/// the Int16 range cannot be held here.
		/// </summary>
		protected NullableInt16 m_status;
		protected string m_hold;
		protected NullableInt32 m_facilityId;
		protected NullableInt32 m_departmentId;
		protected NullableInt32 m_warrantyId;
		protected NullableDateTime m_warrantyEndDate;
		protected NullableInt32 m_staffId;
		protected NullableInt32 m_manufacturerId;
		protected NullableInt32 m_supplierId;
		protected string m_includeConsumables;
		protected string m_insuranceCompany;
		protected string m_policyNo;
		protected NullableDateTime m_expiryDate;
		/// <summary>
		/// From here each of the three money values BudgetAssigned, CostToDate and ItemValue gets a
		/// group of four companions named with f, r, d and cid prefixes: two decimals, a date and
		/// an int. The groups are plain storage, and nothing in this class keeps them in step with
		/// the base value or with each other.
		/// </summary>
		protected NullableDecimal m_fbudgetAssigned;
		protected NullableDecimal m_rbudgetAssigned;
		protected NullableDateTime m_dbudgetAssigned;
		protected NullableInt32 m_cidbudgetAssigned;
		protected NullableDecimal m_fcostToDate;
		protected NullableDecimal m_rcostToDate;
		protected NullableDateTime m_dcostToDate;
		protected NullableInt32 m_cidcostToDate;
		protected NullableDecimal m_fitemValue;
		protected NullableDecimal m_ritemValue;
		protected NullableDateTime m_ditemValue;
		protected NullableInt32 m_ciditemValue;
		
		#endregion

        #region Public Properties
        
        public virtual int AssetId
        {
            get { return m_assetId; }
            set { m_assetId = value; }
        }
        public virtual string AssetName
        {
            // Example: a stored value of "Pump A   " reads back as "Pump A". Null reads back as
            // null and an empty string stays empty, so callers still have to check for both.
            get { return m_asset==null?null:m_asset.TrimEnd(); }
            // The setter does not trim, so padding stays in the field and any code that reads
            // m_asset directly sees it.
            set { m_asset = value; }
        }
        public virtual string ModelNo
        {
            get { return m_modelNo==null?null:m_modelNo.TrimEnd(); }
            set { m_modelNo = value; }
        }
        public virtual string SerialNo
        {
            get { return m_serialNo==null?null:m_serialNo.TrimEnd(); }
            set { m_serialNo = value; }
        }
        public virtual string Rating
        {
            get { return m_rating==null?null:m_rating.TrimEnd(); }
            set { m_rating = value; }
        }
        public virtual NullableDateTime CommisionDate
        {
            get { return m_commisionDate; }
            set { m_commisionDate = value; }
        }
        public virtual NullableDecimal BudgetAssigned
        {
            get { return m_budgetAssigned; }
            set { m_budgetAssigned = value; }
        }
        public virtual NullableDecimal CostToDate
        {
            get { return m_costToDate; }
            set { m_costToDate = value; }
        }
        public virtual NullableDecimal ItemValue
        {
            get { return m_itemValue; }
            set { m_itemValue = value; }
        }
        public virtual string BadgeNo
        {
            get { return m_badgeNo==null?null:m_badgeNo.TrimEnd(); }
            set { m_badgeNo = value; }
        }
        public virtual string Location
        {
            get { return m_location==null?null:m_location.TrimEnd(); }
            set { m_location = value; }
        }
        public virtual NullableInt32 Quantity
        {
            get { return m_quantity; }
            set { m_quantity = value; }
        }
        public virtual string ShortDescription
        {
            get { return m_shortDescription==null?null:m_shortDescription.TrimEnd(); }
            set { m_shortDescription = value; }
        }
        public virtual string LongDescription
        {
            get { return m_longDescription==null?null:m_longDescription.TrimEnd(); }
            set { m_longDescription = value; }
        }
        public virtual byte[] Picture
        {
            // Null is accepted and returned as is; binary data gets no trimming or other
            // processing.
            get { return m_picture; }
            set { m_picture = value; }
        }
        public virtual string User0
        {
            // Only the end is trimmed: setting " x " returns " x", with the leading space kept.
            get { return m_user0==null?null:m_user0.TrimEnd(); }
            set { m_user0 = value; }
        }
        public virtual string User1
        {
            get { return m_user1==null?null:m_user1.TrimEnd(); }
            set { m_user1 = value; }
        }
        public virtual string User2
        {
            get { return m_user2==null?null:m_user2.TrimEnd(); }
            set { m_user2 = value; }
        }
        public virtual string User3
        {
            get { return m_user3==null?null:m_user3.TrimEnd(); }
            set { m_user3 = value; }
        }
        public virtual string User4
        {
            get { return m_user4==null?null:m_user4.TrimEnd(); }
            set { m_user4 = value; }
        }
        public virtual string User5
        {
            get { return m_user5==null?null:m_user5.TrimEnd(); }
            set { m_user5 = value; }
        }
        public virtual string User6
        {
            get { return m_user6==null?null:m_user6.TrimEnd(); }
            set { m_user6 = value; }
        }
        public virtual string User7
        {
            get { return m_user7==null?null:m_user7.TrimEnd(); }
            set { m_user7 = value; }
        }
        public virtual string User8
        {
            get { return m_user8==null?null:m_user8.TrimEnd(); }
            set { m_user8 = value; }
        }
        public virtual string User9
        {
            get { return m_user9==null?null:m_user9.TrimEnd(); }
            set { m_user9 = value; }
        }
        public virtual string CreatedBy
        {
            get { return m_createdBy==null?null:m_createdBy.TrimEnd(); }
            set { m_createdBy = value; }
        }
        public virtual string AmendedBy
        {
            get { return m_amendedBy==null?null:m_amendedBy.TrimEnd(); }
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
        public virtual NullableInt16 Status
        {
            get { return m_status; }
            set { m_status = value; }
        }
        public virtual string Hold
        {
            // Hold is text rather than a boolean, so any flag meaning depends on the string
            // written; because of the trim on read, a padded value compares equal to its unpadded
            // form once read.
            get { return m_hold==null?null:m_hold.TrimEnd(); }
            set { m_hold = value; }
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
        public virtual NullableInt32 WarrantyId
        {
            get { return m_warrantyId; }
            set { m_warrantyId = value; }
        }
        /// <summary>
        /// Nothing ties WarrantyEndDate to WarrantyId or orders it against CommisionDate or
        /// ExpiryDate, so any combination is accepted, including a date with no warranty id.
        /// </summary>
        public virtual NullableDateTime WarrantyEndDate
        {
            get { return m_warrantyEndDate; }
            set { m_warrantyEndDate = value; }
        }
        public virtual NullableInt32 StaffId
        {
            get { return m_staffId; }
            set { m_staffId = value; }
        }
        public virtual NullableInt32 ManufacturerId
        {
            get { return m_manufacturerId; }
            set { m_manufacturerId = value; }
        }
        public virtual NullableInt32 SupplierId
        {
            get { return m_supplierId; }
            set { m_supplierId = value; }
        }
        public virtual string IncludeConsumables
        {
            get { return m_includeConsumables==null?null:m_includeConsumables.TrimEnd(); }
            set { m_includeConsumables = value; }
        }
        public virtual string InsuranceCompany
        {
            get { return m_insuranceCompany==null?null:m_insuranceCompany.TrimEnd(); }
            set { m_insuranceCompany = value; }
        }
        public virtual string PolicyNo
        {
            get { return m_policyNo==null?null:m_policyNo.TrimEnd(); }
            set { m_policyNo = value; }
        }
        public virtual NullableDateTime ExpiryDate
        {
            get { return m_expiryDate; }
            set { m_expiryDate = value; }
        }
        public virtual NullableDecimal FbudgetAssigned
        {
            get { return m_fbudgetAssigned; }
            set { m_fbudgetAssigned = value; }
        }
        public virtual NullableDecimal RbudgetAssigned
        {
            get { return m_rbudgetAssigned; }
            set { m_rbudgetAssigned = value; }
        }
        public virtual NullableDateTime DbudgetAssigned
        {
            get { return m_dbudgetAssigned; }
            set { m_dbudgetAssigned = value; }
        }
        /// <summary>
        /// CidbudgetAssigned closes the BudgetAssigned group; the CostToDate and ItemValue groups
        /// that follow repeat the same four-type layout.
        /// </summary>
        public virtual NullableInt32 CidbudgetAssigned
        {
            get { return m_cidbudgetAssigned; }
            set { m_cidbudgetAssigned = value; }
        }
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
        public virtual NullableDecimal FitemValue
        {
            get { return m_fitemValue; }
            set { m_fitemValue = value; }
        }
        public virtual NullableDecimal RitemValue
        {
            get { return m_ritemValue; }
            set { m_ritemValue = value; }
        }
        public virtual NullableDateTime DitemValue
        {
            get { return m_ditemValue; }
            set { m_ditemValue = value; }
        }
        public virtual NullableInt32 CiditemValue
        {
            // Last member of the ItemValue group. Like every property here it passes straight
            // through to its field with no side effects, so setting properties in any order
            // produces the same object state.
            get { return m_ciditemValue; }
            set { m_ciditemValue = value; }
        }

        #endregion
}
}
