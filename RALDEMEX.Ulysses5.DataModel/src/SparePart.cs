/*
 * Keeps one catalogue row in memory as a plain mutable object: each protected member mirrors one
 * column named in its comment, and a public virtual property reads and writes it. Values come in
 * only through the setters, which store exactly what they are given. They go out through the
 * getters, which return string members with trailing white space removed and leave the stored
 * value unchanged. No member depends on another, so nothing is recalculated or kept in step when a
 * price, its companion values or a link identifier changes. There is no shared state beyond the
 * instance, no required call order, and no validation, locking or change tracking.
 */
using System;
using Nullables;

namespace RALDEMEX.Ulysses5.DataModel
{
	/// <summary>
	/// Object that represents a record in the SpareParts table.
	/// </summary>
	public class SparePart 
	{
		/// <summary>
		/// Member variable to hold the value of the SPARE_PART_ID field.
		/// </summary>
		protected int	m_sparePartId;

		/// <summary>
		/// Member variable to hold the value of the SPARE_PART field.
		/// </summary>
		protected string	m_sparePart;

		/// <summary>
		/// Member variable to hold the value of the SERIAL_NO field.
		/// </summary>
		protected string	m_serialNo;

		/// <summary>
		/// Member variable to hold the value of the ALT_SUPPLIER field.
		/// </summary>
		protected string	m_altSupplier;

		/// <summary>
		/// Member variable to hold the value of the SUPPLIER_PART_NO field.
		/// </summary>
		protected string	m_supplierPartNo;

		/// <summary>
		/// Member variable to hold the value of the ALT_SUPPLIER_PART_NO field.
		/// </summary>
		protected string	m_altSupplierPartNo;

		/// <summary>
		/// Member variable to hold the value of the COST_PRICE field.
		/// </summary>
		protected NullableDecimal	m_costPrice;

		/// <summary>
		/// Member variable to hold the value of the ECOST field.
		/// </summary>
		protected NullableDecimal	m_ecost;

		/// <summary>
		/// Member variable to hold the value of the FRATE field.
		/// </summary>
		protected NullableDecimal	m_frate;

		/// <summary>
		/// Member variable to hold the value of the FCOST field.
		/// </summary>
		protected NullableDecimal	m_fcost;

		/// <summary>
		/// Member variable to hold the value of the SELLING_PRICE_1 field.
		/// </summary>
		protected NullableDecimal	m_sellingPrice1;

		/// <summary>
		/// Member variable to hold the value of the ESELLING_PRICE_1 field.
		/// </summary>
		protected NullableDecimal	m_esellingPrice1;

		/// <summary>
		/// Member variable to hold the value of the SELLING_PRICE_2 field.
		/// </summary>
		protected NullableDecimal	m_sellingPrice2;

		/// <summary>
		/// Member variable to hold the value of the ESELLING_PRICE_2 field.
		/// </summary>
		protected NullableDecimal	m_esellingPrice2;

		/// <summary>
		/// Member variable to hold the value of the SELLING_PRICE_3 field.
		/// </summary>
		protected NullableDecimal	m_sellingPrice3;

		/// <summary>
		/// Member variable to hold the value of the ESELLING_PRICE_3 field.
		/// </summary>
		protected NullableDecimal	m_esellingPrice3;

		/// <summary>
		/// Member variable to hold the value of the SELLING_PRICE_4 field.
		/// </summary>
		protected NullableDecimal	m_sellingPrice4;

		/// <summary>
		/// Member variable to hold the value of the ESELLING_PRICE_4 field.
		/// </summary>
		protected NullableDecimal	m_esellingPrice4;

		/// <summary>
		/// Member variable to hold the value of the SELLING_PRICE_5 field.
		/// </summary>
		protected NullableDecimal	m_sellingPrice5;

		/// <summary>
		/// Member variable to hold the value of the ESELLING_PRICE_5 field.
		/// </summary>
		protected NullableDecimal	m_esellingPrice5;

		/// <summary>
		/// Member variable to hold the value of the LOCATION field.
		/// </summary>
		protected string	m_location;

		/// <summary>
		/// Member variable to hold the value of the PURCHASE_QTY field.
		/// </summary>
		protected NullableInt32	m_purchaseQty;

		/// <summary>
		/// Member variable to hold the value of the REORDER_POINT field.
		/// </summary>
		protected NullableInt32	m_reorderPoint;

		/// <summary>
		/// Member variable to hold the value of the CONSUMABLE field.
		/// </summary>
		protected string	m_consumable;

		/// <summary>
		/// Member variable to hold the value of the SHORT_DESCRIPTION field.
		/// </summary>
		protected string	m_shortDescription;

		/// <summary>
		/// Member variable to hold the value of the LONG_DESCRIPTION field.
		/// </summary>
		protected string	m_longDescription;

		/// <summary>
		/// Member variable to hold the value of the PICTURE field.
		/// </summary>
		protected byte[]	m_picture;

		/// <summary>
		/// Member variable to hold the value of the USER0 field.
		/// </summary>
		protected string	m_user0;

		/// <summary>
		/// Member variable to hold the value of the USER1 field.
		/// </summary>
		protected string	m_user1;

		/// <summary>
		/// Member variable to hold the value of the USER2 field.
		/// </summary>
		protected string	m_user2;

		/// <summary>
		/// Member variable to hold the value of the USER3 field.
		/// </summary>
		protected string	m_user3;

		/// <summary>
		/// Member variable to hold the value of the USER4 field.
		/// </summary>
		protected string	m_user4;

		/// <summary>
		/// Member variable to hold the value of the USER5 field.
		/// </summary>
		protected string	m_user5;

		/// <summary>
		/// Member variable to hold the value of the USER6 field.
		/// </summary>
		protected string	m_user6;

		/// <summary>
		/// Member variable to hold the value of the USER7 field.
		/// </summary>
		protected string	m_user7;

		/// <summary>
		/// Member variable to hold the value of the USER8 field.
		/// </summary>
		protected string	m_user8;

		/// <summary>
		/// Member variable to hold the value of the USER9 field.
		/// </summary>
		protected string	m_user9;

		/// <summary>
		/// Member variable to hold the value of the CREATED_BY field.
		/// </summary>
		protected string	m_createdBy;

		/// <summary>
		/// Member variable to hold the value of the AMENDED_BY field.
		/// </summary>
		protected string	m_amendedBy;

		/// <summary>
		/// Member variable to hold the value of the CREATED_DATETIME field.
		/// </summary>
		protected NullableDateTime	m_createdDatetime;

		/// <summary>
		/// Member variable to hold the value of the AMENDED_DATETIME field.
		/// </summary>
		protected NullableDateTime	m_amendedDatetime;

		/// <summary>
		/// Member variable to hold the value of the STATUS field.
		/// </summary>
		protected NullableInt16	m_status;

		/// <summary>
		/// Member variable to hold the value of the HOLD field.
		/// </summary>
		protected string	m_hold;

		/// <summary>
		/// Member variable to hold the value of the MANUFACTURER_ID field.
		/// </summary>
		protected NullableInt32	m_manufacturerId;

		/// <summary>
		/// Member variable to hold the value of the PRODUCT_GROUP_ID field.
		/// </summary>
		protected NullableInt32	m_productGroupId;

		/// <summary>
		/// Member variable to hold the value of the SUPPLIER_ID field.
		/// </summary>
		protected NullableInt32	m_supplierId;

		/// <summary>
		/// Member variable to hold the value of the MODEL_NO field.
		/// </summary>
		protected string	m_modelNo;

		/// <summary>
		/// Member variable to hold the value of the RATING field.
		/// </summary>
		protected string	m_rating;

		/// <summary>
		/// Member variable to hold the value of the PRODUCT_CATEGORY_ID field.
		/// </summary>
		protected NullableInt32	m_productCategoryId;

		/// <summary>
		/// Member variable to hold the value of the DEFAULT_CATEGORY_ID field.
		/// </summary>
		protected NullableInt32	m_defaultCategoryId;

		/// <summary>
		/// Member variable to hold the value of the PART_NUMBER field.
		/// </summary>
		protected string	m_partNumber;

		/// <summary>
		/// Member variable to hold the value of the PRODUCT_NUMBER field.
		/// </summary>
		protected string	m_productNumber;

		/// <summary>
		/// Member variable to hold the value of the PRODUCT_VERSION field.
		/// </summary>
		protected string	m_productVersion;

		/// <summary>
		/// Member variable to hold the value of the ANNUAL_MAINT_CHARGE field.
		/// </summary>
		protected NullableDecimal	m_annualMaintCharge;

		/// <summary>
		/// Member variable to hold the value of the WARRANTY_ID field.
		/// </summary>
		protected NullableInt32	m_warrantyId;

		/// <summary>
		/// Member variable to hold the value of the IS_SPARE_PART field.
		/// </summary>
		protected string	m_isSparePart;

		/// <summary>
		/// Member variable to hold the value of the TAX_ID field.
		/// </summary>
		protected NullableInt32	m_taxId;

		/// <summary>
		/// Member variable to hold the value of the UNITS field.
		/// </summary>
		protected NullableInt32	m_units;

		/// <summary>
		/// Member variable to hold the value of the PRODUCT_SUB_CATEGORY_ID field.
		/// </summary>
		protected NullableInt32	m_productSubCategoryId;

		/// <summary>
		/// Member variable to hold the value of the FCOST_PRICE field.
		/// </summary>
		protected NullableDecimal	m_fcostPrice;

		/// <summary>
		/// Member variable to hold the value of the RCOST_PRICE field.
		/// </summary>
		protected NullableDecimal	m_rcostPrice;

		/// <summary>
		/// Member variable to hold the value of the DCOST_PRICE field.
		/// </summary>
		protected NullableDateTime	m_dcostPrice;

		/// <summary>
		/// Member variable to hold the value of the CIDCOST_PRICE field.
		/// </summary>
		protected NullableInt32	m_cidcostPrice;

		/// <summary>
		/// Member variable to hold the value of the FSELLING_PRICE_1 field.
		/// </summary>
		protected NullableDecimal	m_fsellingPrice1;

		/// <summary>
		/// Member variable to hold the value of the RSELLING_PRICE_1 field.
		/// </summary>
		protected NullableDecimal	m_rsellingPrice1;

		/// <summary>
		/// Member variable to hold the value of the DSELLING_PRICE_1 field.
		/// </summary>
		protected NullableDateTime	m_dsellingPrice1;

		/// <summary>
		/// Member variable to hold the value of the CIDSELLING_PRICE_1 field.
		/// </summary>
		protected NullableInt32	m_cidsellingPrice1;

		/// <summary>
		/// Member variable to hold the value of the FSELLING_PRICE_2 field.
		/// </summary>
		protected NullableDecimal	m_fsellingPrice2;

		/// <summary>
		/// Member variable to hold the value of the RSELLING_PRICE_2 field.
		/// </summary>
		protected NullableDecimal	m_rsellingPrice2;

		/// <summary>
		/// Member variable to hold the value of the DSELLING_PRICE_2 field.
		/// </summary>
		protected NullableDateTime	m_dsellingPrice2;

		/// <summary>
		/// Member variable to hold the value of the CIDSELLING_PRICE_2 field.
		/// </summary>
		protected NullableInt32	m_cidsellingPrice2;

		/// <summary>
		/// Member variable to hold the value of the FSELLING_PRICE_3 field.
		/// </summary>
		protected NullableDecimal	m_fsellingPrice3;

		/// <summary>
		/// Member variable to hold the value of the RSELLING_PRICE_3 field.
		/// </summary>
		protected NullableDecimal	m_rsellingPrice3;

		/// <summary>
		/// Member variable to hold the value of the DSELLING_PRICE_3 field.
		/// </summary>
		protected NullableDateTime	m_dsellingPrice3;

		/// <summary>
		/// Member variable to hold the value of the CIDSELLING_PRICE_3 field.
		/// </summary>
		protected NullableInt32	m_cidsellingPrice3;

		/// <summary>
		/// Member variable to hold the value of the FSELLING_PRICE_4 field.
		/// </summary>
		protected NullableDecimal	m_fsellingPrice4;

		/// <summary>
		/// Member variable to hold the value of the RSELLING_PRICE_4 field.
		/// </summary>
		protected NullableDecimal	m_rsellingPrice4;

		/// <summary>
		/// Member variable to hold the value of the DSELLING_PRICE_4 field.
		/// </summary>
		protected NullableDateTime	m_dsellingPrice4;

		/// <summary>
		/// Member variable to hold the value of the CIDSELLING_PRICE_4 field.
		/// </summary>
		protected NullableInt32	m_cidsellingPrice4;

		/// <summary>
		/// Member variable to hold the value of the FSELLING_PRICE_5 field.
		/// </summary>
		protected NullableDecimal	m_fsellingPrice5;

		/// <summary>
		/// Member variable to hold the value of the RSELLING_PRICE_5 field.
		/// </summary>
		protected NullableDecimal	m_rsellingPrice5;

		/// <summary>
		/// Member variable to hold the value of the DSELLING_PRICE_5 field.
		/// </summary>
		protected NullableDateTime	m_dsellingPrice5;

		/// <summary>
		/// Member variable to hold the value of the CIDSELLING_PRICE_5 field.
		/// </summary>
		protected NullableInt32	m_cidsellingPrice5;

		/// <summary>
		/// Member variable to hold the value of the FANNUAL_MAINT_CHARGE field.
		/// </summary>
		protected NullableDecimal	m_fannualMaintCharge;

		/// <summary>
		/// Member variable to hold the value of the RANNUAL_MAINT_CHARGE field.
		/// </summary>
		protected NullableDecimal	m_rannualMaintCharge;

		/// <summary>
		/// Member variable to hold the value of the DANNUAL_MAINT_CHARGE field.
		/// </summary>
		protected NullableDateTime	m_dannualMaintCharge;

		/// <summary>
		/// Member variable to hold the value of the CIDANNUAL_MAINT_CHARGE field.
		/// </summary>
		protected NullableInt32	m_cidannualMaintCharge;

		/// <summary>
		/// Member variable to hold the value of the STOCK_CODE field.
		/// </summary>
		protected string	m_stockCode;

		/// <summary>
		/// Member variable to hold the value of the ANNUAL_SUPPORT_AMOUNT field.
		/// </summary>
		protected NullableDecimal	m_annualSupportAmount;

		/// <summary>
		/// Member variable to hold the value of the CIDANNUAL_SUPPORT_AMOUNT field.
		/// </summary>
		protected NullableInt32	m_cidannualSupportAmount;

		/// <summary>
		/// Member variable to hold the value of the FANNUAL_SUPPORT_AMOUNT field.
		/// </summary>
		protected NullableDecimal	m_fannualSupportAmount;

		/// <summary>
		/// Member variable to hold the value of the DANNUAL_SUPPORT_AMOUNT field.
		/// </summary>
		protected NullableDateTime	m_dannualSupportAmount;

		/// <summary>
		/// Member variable to hold the value of the RANNUAL_SUPPORT_AMOUNT field.
		/// </summary>
		protected NullableDecimal	m_rannualSupportAmount;

		/// <summary>
		/// Member variable to hold the value of the NOMINAL_CODE field.
		/// </summary>
		protected string	m_nominalCode;

		/// <summary>
		/// Member variable to hold the value of the ALT_SUPPLIER_ID field.
		/// </summary>
		protected NullableInt32	m_altSupplierId;

		/// <summary>
		/// This is the public default constructor for the SparePart class.
		/// </summary>
		public SparePart() 
		{
		}
		
		/// <summary>
		/// This represents the property sparePartId for the SparePart class.
		/// </summary>
		/// <value>This property represents the value of the member variable m_sparePartId.</value>
		public virtual int SparePartId 
		{
			// SparePartId is the only plain int member, so a newly constructed object reports 0
			// here rather than an absent value. Code that looks for an unsaved record cannot tell
			// this default from a stored identifier that is also 0.
			get { return m_sparePartId; }
			// Assignment is unconditional. Nothing stops the identifier from changing after the
			// object has been handed elsewhere, and no other member is updated along with it.
			set { m_sparePartId = value; }
		}
		
		/// <summary>
		/// This represents the property sparePart for the SparePart class.
		/// </summary>
		/// <value>This property represents the value of the member variable m_sparePart.</value>
		public virtual string SparePartName 
		{
			// The property is called SparePartName rather than SparePart because C# forbids a
			// member with the same name as its enclosing type. TrimEnd(null) removes trailing
			// white space of any kind, so a stored "Pump   " or "Pump\t" reads as "Pump". Leading
			// spaces stay, and an all-blank value becomes an empty string. The null test comes
			// first because calling TrimEnd on null would throw.
			get { return m_sparePart == null ? null : m_sparePart.TrimEnd(null); }
			// The setter keeps the value as given, padding included, so m_sparePart and
			// SparePartName can differ. A derived class that reads the protected member directly
			// sees the untrimmed text.
			set { m_sparePart = value; }
		}
		
		/// <summary>
		/// This represents the property serialNo for the SparePart class.
		/// </summary>
		/// <value>This property represents the value of the member variable m_serialNo.</value>
		public virtual string SerialNo 
		{
			// Same trimming rule as SparePartName. Each read builds the trimmed string afresh, so
			// two reads of a padded value give equal but possibly distinct string instances;
			// compare them with Equals rather than by reference.
			get { return m_serialNo == null ? null : m_serialNo.TrimEnd(null); }
			// Stores null or any text unchanged; no format or length is checked for a serial
			// number.
			set { m_serialNo = value; }
		}
		
		/// <summary>
		/// This represents the property altSupplier for the SparePart class.
		/// </summary>
		/// <value>This property represents the value of the member variable m_altSupplier.</value>
		public virtual string AltSupplier 
		{
			// AltSupplier is free text, while AltSupplierId near the end of the class is a
			// separate NullableInt32. Setting one never changes the other, so callers that keep
			// both must update them together.
			get { return m_altSupplier == null ? null : m_altSupplier.TrimEnd(null); }
			set { m_altSupplier = value; }
		}
		
		/// <summary>
		/// This represents the property supplierPartNo for the SparePart class.
		/// </summary>
		/// <value>This property represents the value of the member variable m_supplierPartNo.</value>
		public virtual string SupplierPartNo 
		{
			// SupplierPartNo and SupplierId are likewise independent. A padded part number such as
			// "AB12  " reads back as "AB12", which matters when it is used as a lookup key or
			// compared with typed input.
			get { return m_supplierPartNo == null ? null : m_supplierPartNo.TrimEnd(null); }
			set { m_supplierPartNo = value; }
		}
		
		/// <summary>
		/// This represents the property altSupplierPartNo for the SparePart class.
		/// </summary>
		/// <value>This property represents the value of the member variable m_altSupplierPartNo.</value>
		public virtual string AltSupplierPartNo 
		{
			// Trims trailing white space on read only. Null stays null and is never turned into an
			// empty string, so callers must still test for null before using the text.
			get { return m_altSupplierPartNo == null ? null : m_altSupplierPartNo.TrimEnd(null); }
			set { m_altSupplierPartNo = value; }
		}
		
		/// <summary>
		/// This represents the property costPrice for the SparePart class.
		/// </summary>
		/// <value>This property represents the value of the member variable m_costPrice.</value>
		public virtual NullableDecimal CostPrice 
		{
			// Decimal members are returned exactly as stored: no rounding, scale change or sign
			// check is applied. A zero or negative cost is accepted like any other value.
			get { return m_costPrice; }
			set { m_costPrice = value; }
		}
		
		/// <summary>
		/// This represents the property ecost for the SparePart class.
		/// </summary>
		/// <value>This property represents the value of the member variable m_ecost.</value>
		public virtual NullableDecimal Ecost 
		{
			// Ecost is stored independently of CostPrice and nothing here derives one from the
			// other. A caller who changes either must set the partner value itself if the two are
			// meant to agree.
			get { return m_ecost; }
			set { m_ecost = value; }
		}
		
		/// <summary>
		/// This represents the property frate for the SparePart class.
		/// </summary>
		/// <value>This property represents the value of the member variable m_frate.</value>
		public virtual NullableDecimal Frate 
		{
			// Frate is held as a NullableDecimal with no range check, so a zero or negative value
			// is stored as given.
			get { return m_frate; }
			set { m_frate = value; }
		}
		
		/// <summary>
		/// This represents the property fcost for the SparePart class.
		/// </summary>
		/// <value>This property represents the value of the member variable m_fcost.</value>
		public virtual NullableDecimal Fcost 
		{
			// Fcost is not computed from CostPrice or Frate here. The getter returns whatever was
			// last assigned, so an old value persists until a caller overwrites it.
			get { return m_fcost; }
			set { m_fcost = value; }
		}
		
		/// <summary>
		/// This represents the property sellingPrice1 for the SparePart class.
		/// </summary>
		/// <value>This property represents the value of the member variable m_sellingPrice1.</value>
		public virtual NullableDecimal SellingPrice1 
		{
			// The five selling price slots share one pattern, each with an E-prefixed partner
			// beside it. The number in the name is the only link between a slot and its partners,
			// and no code enforces any ordering between the five prices.
			get { return m_sellingPrice1; }
			// Assigning a new value here leaves EsellingPrice1, FsellingPrice1, RsellingPrice1,
			// DsellingPrice1 and CidsellingPrice1 exactly as they were.
			set { m_sellingPrice1 = value; }
		}
		
		/// <summary>
		/// This represents the property esellingPrice1 for the SparePart class.
		/// </summary>
		/// <value>This property represents the value of the member variable m_esellingPrice1.</value>
		public virtual NullableDecimal EsellingPrice1 
		{
			// Independent of SellingPrice1: reading it after SellingPrice1 has changed still
			// returns the value last assigned here.
			get { return m_esellingPrice1; }
			set { m_esellingPrice1 = value; }
		}
		
		/// <summary>
		/// This represents the property sellingPrice2 for the SparePart class.
		/// </summary>
		/// <value>This property represents the value of the member variable m_sellingPrice2.</value>
		public virtual NullableDecimal SellingPrice2 
		{
			// Second price slot. It behaves exactly like SellingPrice1, and nothing requires slot
			// 2 to be filled when slot 1 is, or the other way round.
			get { return m_sellingPrice2; }
			set { m_sellingPrice2 = value; }
		}
		
		/// <summary>
		/// This represents the property esellingPrice2 for the SparePart class.
		/// </summary>
		/// <value>This property represents the value of the member variable m_esellingPrice2.</value>
		public virtual NullableDecimal EsellingPrice2 
		{
			// Paired with SellingPrice2 by number only; no code keeps the two consistent.
			get { return m_esellingPrice2; }
			set { m_esellingPrice2 = value; }
		}
		
		/// <summary>
		/// This represents the property sellingPrice3 for the SparePart class.
		/// </summary>
		/// <value>This property represents the value of the member variable m_sellingPrice3.</value>
		public virtual NullableDecimal SellingPrice3 
		{
			// Third price slot, stored and returned without modification.
			get { return m_sellingPrice3; }
			set { m_sellingPrice3 = value; }
		}
		
		/// <summary>
		/// This represents the property esellingPrice3 for the SparePart class.
		/// </summary>
		/// <value>This property represents the value of the member variable m_esellingPrice3.</value>
		public virtual NullableDecimal EsellingPrice3 
		{
			// Partner of SellingPrice3, set and read on its own.
			get { return m_esellingPrice3; }
			set { m_esellingPrice3 = value; }
		}
		
		/// <summary>
		/// This represents the property sellingPrice4 for the SparePart class.
		/// </summary>
		/// <value>This property represents the value of the member variable m_sellingPrice4.</value>
		public virtual NullableDecimal SellingPrice4 
		{
			// Fourth price slot. No relationship to SellingPrice3 or SellingPrice5 is checked, so
			// prices need not rise or fall across the slots.
			get { return m_sellingPrice4; }
			set { m_sellingPrice4 = value; }
		}
		
		/// <summary>
		/// This represents the property esellingPrice4 for the SparePart class.
		/// </summary>
		/// <value>This property represents the value of the member variable m_esellingPrice4.</value>
		public virtual NullableDecimal EsellingPrice4 
		{
			// Partner of SellingPrice4; changing either leaves the other untouched.
			get { return m_esellingPrice4; }
			set { m_esellingPrice4 = value; }
		}
		
		/// <summary>
		/// This represents the property sellingPrice5 for the SparePart class.
		/// </summary>
		/// <value>This property represents the value of the member variable m_sellingPrice5.</value>
		public virtual NullableDecimal SellingPrice5 
		{
			// Fifth and last price slot. There is no indexer or array over the five, so code that
			// loops over price levels has to name each property in turn.
			get { return m_sellingPrice5; }
			set { m_sellingPrice5 = value; }
		}
		
		/// <summary>
		/// This represents the property esellingPrice5 for the SparePart class.
		/// </summary>
		/// <value>This property represents the value of the member variable m_esellingPrice5.</value>
		public virtual NullableDecimal EsellingPrice5 
		{
			// Partner of SellingPrice5, stored without any derivation from it.
			get { return m_esellingPrice5; }
			set { m_esellingPrice5 = value; }
		}
		
		/// <summary>
		/// This represents the property location for the SparePart class.
		/// </summary>
		/// <value>This property represents the value of the member variable m_location.</value>
		public virtual string Location 
		{
			// Location is trimmed on read like every other string member, so "Bin 4   " reads as
			// "Bin 4" and an empty string stays empty.
			get { return m_location == null ? null : m_location.TrimEnd(null); }
			set { m_location = value; }
		}
		
		/// <summary>
		/// This represents the property purchaseQty for the SparePart class.
		/// </summary>
		/// <value>This property represents the value of the member variable m_purchaseQty.</value>
		public virtual NullableInt32 PurchaseQty 
		{
			// PurchaseQty accepts any 32-bit value, including zero and negatives. It is not
			// compared with ReorderPoint or any stock level in this class.
			get { return m_purchaseQty; }
			set { m_purchaseQty = value; }
		}
		
		/// <summary>
		/// This represents the property reorderPoint for the SparePart class.
		/// </summary>
		/// <value>This property represents the value of the member variable m_reorderPoint.</value>
		public virtual NullableInt32 ReorderPoint 
		{
			// ReorderPoint is only a stored number. No code here raises an event or sets a flag
			// when any quantity reaches it.
			get { return m_reorderPoint; }
			set { m_reorderPoint = value; }
		}
		
		/// <summary>
		/// This represents the property consumable for the SparePart class.
		/// </summary>
		/// <value>This property represents the value of the member variable m_consumable.</value>
		public virtual string Consumable 
		{
			// Consumable is kept as text rather than as a bool. Code that tests it should read it
			// through this property, because a stored value padded to column width matches its
			// unpadded form only after trimming.
			get { return m_consumable == null ? null : m_consumable.TrimEnd(null); }
			set { m_consumable = value; }
		}
		
		/// <summary>
		/// This represents the property shortDescription for the SparePart class.
		/// </summary>
		/// <value>This property represents the value of the member variable m_shortDescription.</value>
		public virtual string ShortDescription 
		{
			// No length is checked here. Trailing white space, including trailing line breaks, is
			// removed on read.
			get { return m_shortDescription == null ? null : m_shortDescription.TrimEnd(null); }
			set { m_shortDescription = value; }
		}
		
		/// <summary>
		/// This represents the property longDescription for the SparePart class.
		/// </summary>
		/// <value>This property represents the value of the member variable m_longDescription.</value>
		public virtual string LongDescription 
		{
			// Because TrimEnd also removes line breaks, a multi-line description ending in "\r\n"
			// reads back without them. Line breaks inside the text are kept.
			get { return m_longDescription == null ? null : m_longDescription.TrimEnd(null); }
			set { m_longDescription = value; }
		}
		
		/// <summary>
		/// This represents the property picture for the SparePart class.
		/// </summary>
		/// <value>This property represents the value of the member variable m_picture.</value>
		public virtual byte[] Picture 
		{
			// The array is handed out by reference. A caller that changes bytes in the returned
			// array changes this record's picture as well, and nothing makes a copy.
			get { return m_picture; }
			// Stores the caller's array reference as is, so later changes the caller makes to that
			// array show up here. Assigning null clears the picture.
			set { m_picture = value; }
		}
		
		/// <summary>
		/// This represents the property user0 for the SparePart class.
		/// </summary>
		/// <value>This property represents the value of the member variable m_user0.</value>
		public virtual string User0 
		{
			// The ten user-defined text members User0 to User9 share one rule: null stays null,
			// and anything else loses its trailing white space on read.
			get { return m_user0 == null ? null : m_user0.TrimEnd(null); }
			set { m_user0 = value; }
		}
		
		/// <summary>
		/// This represents the property user1 for the SparePart class.
		/// </summary>
		/// <value>This property represents the value of the member variable m_user1.</value>
		public virtual string User1 
		{
			// No checks or defaults; a new instance returns null here until a value is assigned.
			get { return m_user1 == null ? null : m_user1.TrimEnd(null); }
			set { m_user1 = value; }
		}
		
		/// <summary>
		/// This represents the property user2 for the SparePart class.
		/// </summary>
		/// <value>This property represents the value of the member variable m_user2.</value>
		public virtual string User2 
		{
			// Independent of the other user members; setting one never clears or changes another.
			get { return m_user2 == null ? null : m_user2.TrimEnd(null); }
			set { m_user2 = value; }
		}
		
		/// <summary>
		/// This represents the property user3 for the SparePart class.
		/// </summary>
		/// <value>This property represents the value of the member variable m_user3.</value>
		public virtual string User3 
		{
			// Same trim-on-read rule; the stored text keeps its padding.
			get { return m_user3 == null ? null : m_user3.TrimEnd(null); }
			set { m_user3 = value; }
		}
		
		/// <summary>
		/// This represents the property user4 for the SparePart class.
		/// </summary>
		/// <value>This property represents the value of the member variable m_user4.</value>
		public virtual string User4 
		{
			// A value made only of spaces reads back as an empty string, not as null.
			get { return m_user4 == null ? null : m_user4.TrimEnd(null); }
			set { m_user4 = value; }
		}
		
		/// <summary>
		/// This represents the property user5 for the SparePart class.
		/// </summary>
		/// <value>This property represents the value of the member variable m_user5.</value>
		public virtual string User5 
		{
			// Stores and returns text without any validation of content or length.
			get { return m_user5 == null ? null : m_user5.TrimEnd(null); }
			set { m_user5 = value; }
		}
		
		/// <summary>
		/// This represents the property user6 for the SparePart class.
		/// </summary>
		/// <value>This property represents the value of the member variable m_user6.</value>
		public virtual string User6 
		{
			// Same behaviour as the other user members, with no link to any of them.
			get { return m_user6 == null ? null : m_user6.TrimEnd(null); }
			set { m_user6 = value; }
		}
		
		/// <summary>
		/// This represents the property user7 for the SparePart class.
		/// </summary>
		/// <value>This property represents the value of the member variable m_user7.</value>
		public virtual string User7 
		{
			// Trailing tabs and line breaks are removed along with spaces.
			get { return m_user7 == null ? null : m_user7.TrimEnd(null); }
			set { m_user7 = value; }
		}
		
		/// <summary>
		/// This represents the property user8 for the SparePart class.
		/// </summary>
		/// <value>This property represents the value of the member variable m_user8.</value>
		public virtual string User8 
		{
			// Reads give trimmed text; writes keep exactly what was supplied.
			get { return m_user8 == null ? null : m_user8.TrimEnd(null); }
			set { m_user8 = value; }
		}
		
		/// <summary>
		/// This represents the property user9 for the SparePart class.
		/// </summary>
		/// <value>This property represents the value of the member variable m_user9.</value>
		public virtual string User9 
		{
			// Last user-defined member; there is no collection view over User0 to User9, so each
			// must be read by name.
			get { return m_user9 == null ? null : m_user9.TrimEnd(null); }
			set { m_user9 = value; }
		}
		
		/// <summary>
		/// This represents the property createdBy for the SparePart class.
		/// </summary>
		/// <value>This property represents the value of the member variable m_createdBy.</value>
		public virtual string CreatedBy 
		{
			// CreatedBy is not filled in when the object is constructed. It stays null until a
			// caller assigns it.
			get { return m_createdBy == null ? null : m_createdBy.TrimEnd(null); }
			set { m_createdBy = value; }
		}
		
		/// <summary>
		/// This represents the property amendedBy for the SparePart class.
		/// </summary>
		/// <value>This property represents the value of the member variable m_amendedBy.</value>
		public virtual string AmendedBy 
		{
			// AmendedBy is never touched by the setters of other members, so an edit made through
			// any property leaves it unchanged.
			get { return m_amendedBy == null ? null : m_amendedBy.TrimEnd(null); }
			set { m_amendedBy = value; }
		}
		
		/// <summary>
		/// This represents the property createdDatetime for the SparePart class.
		/// </summary>
		/// <value>This property represents the value of the member variable m_createdDatetime.</value>
		public virtual NullableDateTime CreatedDatetime 
		{
			// CreatedDatetime keeps whatever date and time it is given. No conversion between
			// local and universal time happens here.
			get { return m_createdDatetime; }
			set { m_createdDatetime = value; }
		}
		
		/// <summary>
		/// This represents the property amendedDatetime for the SparePart class.
		/// </summary>
		/// <value>This property represents the value of the member variable m_amendedDatetime.</value>
		public virtual NullableDateTime AmendedDatetime 
		{
			// Nothing stamps AmendedDatetime when a value changes, and it is not checked to fall
			// after CreatedDatetime.
			get { return m_amendedDatetime; }
			set { m_amendedDatetime = value; }
		}
		
		/// <summary>
		/// This represents the property status for the SparePart class.
		/// </summary>
		/// <value>This property represents the value of the member variable m_status.</value>
		public virtual NullableInt16 Status 
		{
			// Status is a NullableInt16, so only values from -32768 to 32767 fit. A caller holding
			// a wider integer must narrow it before assignment.
			get { return m_status; }
			set { m_status = value; }
		}
		
		/// <summary>
		/// This represents the property hold for the SparePart class.
		/// </summary>
		/// <value>This property represents the value of the member variable m_hold.</value>
		public virtual string Hold 
		{
			// Hold is text, trimmed on read like the other string members; callers interpret its
			// value themselves.
			get { return m_hold == null ? null : m_hold.TrimEnd(null); }
			set { m_hold = value; }
		}
		
		/// <summary>
		/// This represents the property manufacturerId for the SparePart class.
		/// </summary>
		/// <value>This property represents the value of the member variable m_manufacturerId.</value>
		public virtual NullableInt32 ManufacturerId 
		{
			// Manufacturer, product group and supplier links are bare integer identifiers. This
			// class holds no reference to the related objects and checks no relationship.
			get { return m_manufacturerId; }
			set { m_manufacturerId = value; }
		}
		
		/// <summary>
		/// This represents the property productGroupId for the SparePart class.
		/// </summary>
		/// <value>This property represents the value of the member variable m_productGroupId.</value>
		public virtual NullableInt32 ProductGroupId 
		{
			// Accepts any identifier or none; whether it matches an existing group is not checked
			// here.
			get { return m_productGroupId; }
			set { m_productGroupId = value; }
		}
		
		/// <summary>
		/// This represents the property supplierId for the SparePart class.
		/// </summary>
		/// <value>This property represents the value of the member variable m_supplierId.</value>
		public virtual NullableInt32 SupplierId 
		{
			// Independent of SupplierPartNo and AltSupplierId; changing the supplier leaves both
			// as they were.
			get { return m_supplierId; }
			set { m_supplierId = value; }
		}
		
		/// <summary>
		/// This represents the property modelNo for the SparePart class.
		/// </summary>
		/// <value>This property represents the value of the member variable m_modelNo.</value>
		public virtual string ModelNo 
		{
			// Model number text, trimmed on read; an empty value stays empty.
			get { return m_modelNo == null ? null : m_modelNo.TrimEnd(null); }
			set { m_modelNo = value; }
		}
		
		/// <summary>
		/// This represents the property rating for the SparePart class.
		/// </summary>
		/// <value>This property represents the value of the member variable m_rating.</value>
		public virtual string Rating 
		{
			// Rating is stored as text, not as a number, so any ordering or arithmetic on it is up
			// to the caller.
			get { return m_rating == null ? null : m_rating.TrimEnd(null); }
			set { m_rating = value; }
		}
		
		/// <summary>
		/// This represents the property productCategoryId for the SparePart class.
		/// </summary>
		/// <value>This property represents the value of the member variable m_productCategoryId.</value>
		public virtual NullableInt32 ProductCategoryId 
		{
			// ProductCategoryId, DefaultCategoryId and ProductSubCategoryId are independent.
			// Nothing requires the sub-category to belong to the category, or the default to equal
			// either of them.
			get { return m_productCategoryId; }
			set { m_productCategoryId = value; }
		}
		
		/// <summary>
		/// This represents the property defaultCategoryId for the SparePart class.
		/// </summary>
		/// <value>This property represents the value of the member variable m_defaultCategoryId.</value>
		public virtual NullableInt32 DefaultCategoryId 
		{
			// Changing ProductCategoryId does not reset this value, and the reverse holds too.
			get { return m_defaultCategoryId; }
			set { m_defaultCategoryId = value; }
		}
		
		/// <summary>
		/// This represents the property partNumber for the SparePart class.
		/// </summary>
		/// <value>This property represents the value of the member variable m_partNumber.</value>
		public virtual string PartNumber 
		{
			// PartNumber, ProductNumber, StockCode and SerialNo are separate text members. No
			// uniqueness or format is enforced on any of them here.
			get { return m_partNumber == null ? null : m_partNumber.TrimEnd(null); }
			set { m_partNumber = value; }
		}
		
		/// <summary>
		/// This represents the property productNumber for the SparePart class.
		/// </summary>
		/// <value>This property represents the value of the member variable m_productNumber.</value>
		public virtual string ProductNumber 
		{
			// Trimmed on read; a padded "P-100  " reads as "P-100".
			get { return m_productNumber == null ? null : m_productNumber.TrimEnd(null); }
			set { m_productNumber = value; }
		}
		
		/// <summary>
		/// This represents the property productVersion for the SparePart class.
		/// </summary>
		/// <value>This property represents the value of the member variable m_productVersion.</value>
		public virtual string ProductVersion 
		{
			// ProductVersion is plain text, so comparisons are string comparisons: "10" sorts
			// before "9" unless the caller parses it.
			get { return m_productVersion == null ? null : m_productVersion.TrimEnd(null); }
			set { m_productVersion = value; }
		}
		
		/// <summary>
		/// This represents the property annualMaintCharge for the SparePart class.
		/// </summary>
		/// <value>This property represents the value of the member variable m_annualMaintCharge.</value>
		public virtual NullableDecimal AnnualMaintCharge 
		{
			// AnnualMaintCharge has its own F-, R-, D- and Cid-prefixed partners further down.
			// They follow the same pattern as the cost and selling prices, and none is derived
			// from this value.
			get { return m_annualMaintCharge; }
			set { m_annualMaintCharge = value; }
		}
		
		/// <summary>
		/// This represents the property warrantyId for the SparePart class.
		/// </summary>
		/// <value>This property represents the value of the member variable m_warrantyId.</value>
		public virtual NullableInt32 WarrantyId 
		{
			// Bare identifier; no check ties it to any record.
			get { return m_warrantyId; }
			set { m_warrantyId = value; }
		}
		
		/// <summary>
		/// This represents the property isSparePart for the SparePart class.
		/// </summary>
		/// <value>This property represents the value of the member variable m_isSparePart.</value>
		public virtual string IsSparePart 
		{
			// IsSparePart is stored as text, not bool, despite its name. Readers see the trimmed
			// value and must interpret it themselves.
			get { return m_isSparePart == null ? null : m_isSparePart.TrimEnd(null); }
			set { m_isSparePart = value; }
		}
		
		/// <summary>
		/// This represents the property taxId for the SparePart class.
		/// </summary>
		/// <value>This property represents the value of the member variable m_taxId.</value>
		public virtual NullableInt32 TaxId 
		{
			// Tax link held as a bare integer; no rate or amount is computed from it in this
			// class.
			get { return m_taxId; }
			set { m_taxId = value; }
		}
		
		/// <summary>
		/// This represents the property units for the SparePart class.
		/// </summary>
		/// <value>This property represents the value of the member variable m_units.</value>
		public virtual NullableInt32 Units 
		{
			// Units is an integer with no lower bound, so zero and negative values are accepted.
			get { return m_units; }
			set { m_units = value; }
		}
		
		/// <summary>
		/// This represents the property productSubCategoryId for the SparePart class.
		/// </summary>
		/// <value>This property represents the value of the member variable m_productSubCategoryId.</value>
		public virtual NullableInt32 ProductSubCategoryId 
		{
			// Not checked against ProductCategoryId; any combination of the two can be stored.
			get { return m_productSubCategoryId; }
			set { m_productSubCategoryId = value; }
		}
		
		/// <summary>
		/// This represents the property fcostPrice for the SparePart class.
		/// </summary>
		/// <value>This property represents the value of the member variable m_fcostPrice.</value>
		public virtual NullableDecimal FcostPrice 
		{
			// FcostPrice starts the group of partners for CostPrice. The F and R members are
			// decimals, the D member a NullableDateTime and the Cid member a NullableInt32, and
			// none is derived from another.
			get { return m_fcostPrice; }
			set { m_fcostPrice = value; }
		}
		
		/// <summary>
		/// This represents the property rcostPrice for the SparePart class.
		/// </summary>
		/// <value>This property represents the value of the member variable m_rcostPrice.</value>
		public virtual NullableDecimal RcostPrice 
		{
			// RcostPrice is not recalculated when CostPrice or FcostPrice changes; it returns the
			// value last assigned.
			get { return m_rcostPrice; }
			set { m_rcostPrice = value; }
		}
		
		/// <summary>
		/// This represents the property dcostPrice for the SparePart class.
		/// </summary>
		/// <value>This property represents the value of the member variable m_dcostPrice.</value>
		public virtual NullableDateTime DcostPrice 
		{
			// DcostPrice is not updated when any cost value changes; it holds whatever date and
			// time was last assigned.
			get { return m_dcostPrice; }
			set { m_dcostPrice = value; }
		}
		
		/// <summary>
		/// This represents the property cidcostPrice for the SparePart class.
		/// </summary>
		/// <value>This property represents the value of the member variable m_cidcostPrice.</value>
		public virtual NullableInt32 CidcostPrice 
		{
			// CidcostPrice is a bare integer identifier with no link checked to any other record.
			get { return m_cidcostPrice; }
			set { m_cidcostPrice = value; }
		}
		
		/// <summary>
		/// This represents the property fsellingPrice1 for the SparePart class.
		/// </summary>
		/// <value>This property represents the value of the member variable m_fsellingPrice1.</value>
		public virtual NullableDecimal FsellingPrice1 
		{
			// The slot 1 group follows the cost price pattern. Its members are set and read
			// independently of SellingPrice1 and EsellingPrice1.
			get { return m_fsellingPrice1; }
			set { m_fsellingPrice1 = value; }
		}
		
		/// <summary>
		/// This represents the property rsellingPrice1 for the SparePart class.
		/// </summary>
		/// <value>This property represents the value of the member variable m_rsellingPrice1.</value>
		public virtual NullableDecimal RsellingPrice1 
		{
			// Stored without reference to FsellingPrice1 or SellingPrice1.
			get { return m_rsellingPrice1; }
			set { m_rsellingPrice1 = value; }
		}
		
		/// <summary>
		/// This represents the property dsellingPrice1 for the SparePart class.
		/// </summary>
		/// <value>This property represents the value of the member variable m_dsellingPrice1.</value>
		public virtual NullableDateTime DsellingPrice1 
		{
			// Not stamped automatically when any slot 1 value changes.
			get { return m_dsellingPrice1; }
			set { m_dsellingPrice1 = value; }
		}
		
		/// <summary>
		/// This represents the property cidsellingPrice1 for the SparePart class.
		/// </summary>
		/// <value>This property represents the value of the member variable m_cidsellingPrice1.</value>
		public virtual NullableInt32 CidsellingPrice1 
		{
			// Plain identifier for slot 1, not validated here.
			get { return m_cidsellingPrice1; }
			set { m_cidsellingPrice1 = value; }
		}
		
		/// <summary>
		/// This represents the property fsellingPrice2 for the SparePart class.
		/// </summary>
		/// <value>This property represents the value of the member variable m_fsellingPrice2.</value>
		public virtual NullableDecimal FsellingPrice2 
		{
			// Slot 2 group, with the same four-member layout as slot 1.
			get { return m_fsellingPrice2; }
			set { m_fsellingPrice2 = value; }
		}
		
		/// <summary>
		/// This represents the property rsellingPrice2 for the SparePart class.
		/// </summary>
		/// <value>This property represents the value of the member variable m_rsellingPrice2.</value>
		public virtual NullableDecimal RsellingPrice2 
		{
			// Independent of FsellingPrice2; both must be set explicitly.
			get { return m_rsellingPrice2; }
			set { m_rsellingPrice2 = value; }
		}
		
		/// <summary>
		/// This represents the property dsellingPrice2 for the SparePart class.
		/// </summary>
		/// <value>This property represents the value of the member variable m_dsellingPrice2.</value>
		public virtual NullableDateTime DsellingPrice2 
		{
			// Holds the last assigned date and time, or none.
			get { return m_dsellingPrice2; }
			set { m_dsellingPrice2 = value; }
		}
		
		/// <summary>
		/// This represents the property cidsellingPrice2 for the SparePart class.
		/// </summary>
		/// <value>This property represents the value of the member variable m_cidsellingPrice2.</value>
		public virtual NullableInt32 CidsellingPrice2 
		{
			// Any 32-bit value or none is accepted.
			get { return m_cidsellingPrice2; }
			set { m_cidsellingPrice2 = value; }
		}
		
		/// <summary>
		/// This represents the property fsellingPrice3 for the SparePart class.
		/// </summary>
		/// <value>This property represents the value of the member variable m_fsellingPrice3.</value>
		public virtual NullableDecimal FsellingPrice3 
		{
			// Slot 3 group; no value in it is derived from SellingPrice3.
			get { return m_fsellingPrice3; }
			set { m_fsellingPrice3 = value; }
		}
		
		/// <summary>
		/// This represents the property rsellingPrice3 for the SparePart class.
		/// </summary>
		/// <value>This property represents the value of the member variable m_rsellingPrice3.</value>
		public virtual NullableDecimal RsellingPrice3 
		{
			// Returned exactly as assigned, with no rounding.
			get { return m_rsellingPrice3; }
			set { m_rsellingPrice3 = value; }
		}
		
		/// <summary>
		/// This represents the property dsellingPrice3 for the SparePart class.
		/// </summary>
		/// <value>This property represents the value of the member variable m_dsellingPrice3.</value>
		public virtual NullableDateTime DsellingPrice3 
		{
			// Date for slot 3, unchanged by edits to other slot 3 members.
			get { return m_dsellingPrice3; }
			set { m_dsellingPrice3 = value; }
		}
		
		/// <summary>
		/// This represents the property cidsellingPrice3 for the SparePart class.
		/// </summary>
		/// <value>This property represents the value of the member variable m_cidsellingPrice3.</value>
		public virtual NullableInt32 CidsellingPrice3 
		{
			// Bare identifier, with no check against any other record.
			get { return m_cidsellingPrice3; }
			set { m_cidsellingPrice3 = value; }
		}
		
		/// <summary>
		/// This represents the property fsellingPrice4 for the SparePart class.
		/// </summary>
		/// <value>This property represents the value of the member variable m_fsellingPrice4.</value>
		public virtual NullableDecimal FsellingPrice4 
		{
			// Slot 4 group; the same rules as the other slots apply.
			get { return m_fsellingPrice4; }
			set { m_fsellingPrice4 = value; }
		}
		
		/// <summary>
		/// This represents the property rsellingPrice4 for the SparePart class.
		/// </summary>
		/// <value>This property represents the value of the member variable m_rsellingPrice4.</value>
		public virtual NullableDecimal RsellingPrice4 
		{
			// Independent decimal, stored without range checks.
			get { return m_rsellingPrice4; }
			set { m_rsellingPrice4 = value; }
		}
		
		/// <summary>
		/// This represents the property dsellingPrice4 for the SparePart class.
		/// </summary>
		/// <value>This property represents the value of the member variable m_dsellingPrice4.</value>
		public virtual NullableDateTime DsellingPrice4 
		{
			// Holds whatever date and time the caller set.
			get { return m_dsellingPrice4; }
			set { m_dsellingPrice4 = value; }
		}
		
		/// <summary>
		/// This represents the property cidsellingPrice4 for the SparePart class.
		/// </summary>
		/// <value>This property represents the value of the member variable m_cidsellingPrice4.</value>
		public virtual NullableInt32 CidsellingPrice4 
		{
			// Identifier for slot 4, stored unchecked.
			get { return m_cidsellingPrice4; }
			set { m_cidsellingPrice4 = value; }
		}
		
		/// <summary>
		/// This represents the property fsellingPrice5 for the SparePart class.
		/// </summary>
		/// <value>This property represents the value of the member variable m_fsellingPrice5.</value>
		public virtual NullableDecimal FsellingPrice5 
		{
			// Slot 5 group, the last of the selling price partner sets.
			get { return m_fsellingPrice5; }
			set { m_fsellingPrice5 = value; }
		}
		
		/// <summary>
		/// This represents the property rsellingPrice5 for the SparePart class.
		/// </summary>
		/// <value>This property represents the value of the member variable m_rsellingPrice5.</value>
		public virtual NullableDecimal RsellingPrice5 
		{
			// Returned as stored; zero and negatives are allowed.
			get { return m_rsellingPrice5; }
			set { m_rsellingPrice5 = value; }
		}
		
		/// <summary>
		/// This represents the property dsellingPrice5 for the SparePart class.
		/// </summary>
		/// <value>This property represents the value of the member variable m_dsellingPrice5.</value>
		public virtual NullableDateTime DsellingPrice5 
		{
			// Not updated when SellingPrice5 changes.
			get { return m_dsellingPrice5; }
			set { m_dsellingPrice5 = value; }
		}
		
		/// <summary>
		/// This represents the property cidsellingPrice5 for the SparePart class.
		/// </summary>
		/// <value>This property represents the value of the member variable m_cidsellingPrice5.</value>
		public virtual NullableInt32 CidsellingPrice5 
		{
			// Last selling price identifier; there is no loop or array over the five slots.
			get { return m_cidsellingPrice5; }
			set { m_cidsellingPrice5 = value; }
		}
		
		/// <summary>
		/// This represents the property fannualMaintCharge for the SparePart class.
		/// </summary>
		/// <value>This property represents the value of the member variable m_fannualMaintCharge.</value>
		public virtual NullableDecimal FannualMaintCharge 
		{
			// Partners of AnnualMaintCharge follow the same F, R, D and Cid layout as the price
			// groups.
			get { return m_fannualMaintCharge; }
			set { m_fannualMaintCharge = value; }
		}
		
		/// <summary>
		/// This represents the property rannualMaintCharge for the SparePart class.
		/// </summary>
		/// <value>This property represents the value of the member variable m_rannualMaintCharge.</value>
		public virtual NullableDecimal RannualMaintCharge 
		{
			// Stored independently of AnnualMaintCharge and FannualMaintCharge.
			get { return m_rannualMaintCharge; }
			set { m_rannualMaintCharge = value; }
		}
		
		/// <summary>
		/// This represents the property dannualMaintCharge for the SparePart class.
		/// </summary>
		/// <value>This property represents the value of the member variable m_dannualMaintCharge.</value>
		public virtual NullableDateTime DannualMaintCharge 
		{
			// Date value for the maintenance charge group, never set automatically.
			get { return m_dannualMaintCharge; }
			set { m_dannualMaintCharge = value; }
		}
		
		/// <summary>
		/// This represents the property cidannualMaintCharge for the SparePart class.
		/// </summary>
		/// <value>This property represents the value of the member variable m_cidannualMaintCharge.</value>
		public virtual NullableInt32 CidannualMaintCharge 
		{
			// Integer identifier for the maintenance charge group, not validated.
			get { return m_cidannualMaintCharge; }
			set { m_cidannualMaintCharge = value; }
		}
		
		/// <summary>
		/// This represents the property stockCode for the SparePart class.
		/// </summary>
		/// <value>This property represents the value of the member variable m_stockCode.</value>
		public virtual string StockCode 
		{
			// StockCode is trimmed on read, so a padded code compares equal to its unpadded form
			// only when read through this property.
			get { return m_stockCode == null ? null : m_stockCode.TrimEnd(null); }
			set { m_stockCode = value; }
		}
		
		/// <summary>
		/// This represents the property annualSupportAmount for the SparePart class.
		/// </summary>
		/// <value>This property represents the value of the member variable m_annualSupportAmount.</value>
		public virtual NullableDecimal AnnualSupportAmount 
		{
			// AnnualSupportAmount has the same partner set as AnnualMaintCharge, though its
			// members are declared in a different order (Cid, F, D, R). Declaration order has no
			// effect on behaviour.
			get { return m_annualSupportAmount; }
			set { m_annualSupportAmount = value; }
		}
		
		/// <summary>
		/// This represents the property cidannualSupportAmount for the SparePart class.
		/// </summary>
		/// <value>This property represents the value of the member variable m_cidannualSupportAmount.</value>
		public virtual NullableInt32 CidannualSupportAmount 
		{
			// Bare identifier, independent of CidannualMaintCharge.
			get { return m_cidannualSupportAmount; }
			set { m_cidannualSupportAmount = value; }
		}
		
		/// <summary>
		/// This represents the property fannualSupportAmount for the SparePart class.
		/// </summary>
		/// <value>This property represents the value of the member variable m_fannualSupportAmount.</value>
		public virtual NullableDecimal FannualSupportAmount 
		{
			// Not derived from AnnualSupportAmount; set explicitly when needed.
			get { return m_fannualSupportAmount; }
			set { m_fannualSupportAmount = value; }
		}
		
		/// <summary>
		/// This represents the property dannualSupportAmount for the SparePart class.
		/// </summary>
		/// <value>This property represents the value of the member variable m_dannualSupportAmount.</value>
		public virtual NullableDateTime DannualSupportAmount 
		{
			// Holds the last assigned date and time, or none.
			get { return m_dannualSupportAmount; }
			set { m_dannualSupportAmount = value; }
		}
		
		/// <summary>
		/// This represents the property rannualSupportAmount for the SparePart class.
		/// </summary>
		/// <value>This property represents the value of the member variable m_rannualSupportAmount.</value>
		public virtual NullableDecimal RannualSupportAmount 
		{
			// Independent decimal with no range or rounding applied.
			get { return m_rannualSupportAmount; }
			set { m_rannualSupportAmount = value; }
		}
		
		/// <summary>
		/// This represents the property nominalCode for the SparePart class.
		/// </summary>
		/// <value>This property represents the value of the member variable m_nominalCode.</value>
		public virtual string NominalCode 
		{
			// NominalCode is text trimmed on read; its format is not checked here.
			get { return m_nominalCode == null ? null : m_nominalCode.TrimEnd(null); }
			set { m_nominalCode = value; }
		}
		
		/// <summary>
		/// This represents the property altSupplierId for the SparePart class.
		/// </summary>
		/// <value>This property represents the value of the member variable m_altSupplierId.</value>
		public virtual NullableInt32 AltSupplierId 
		{
			// AltSupplierId is separate from the text AltSupplier near the top of the class. The
			// class has no Equals or GetHashCode override, so two SparePart instances with
			// identical values still compare unequal unless they are the same object.
			get { return m_altSupplierId; }
			set { m_altSupplierId = value; }
		}
		
	}
}
