/*
 * Holds one row of the SALESITEM table as a plain mutable object: an empty constructor, protected
 * backing fields and virtual get/set properties, with no logic linking one value to another. Every
 * string property stores exactly what it is given and strips trailing whitespace only when read.
 * Numeric and date values pass through unchanged as Nullables structs, so any column can be empty.
 * Most amounts come as groups of five values sharing one suffix: a base decimal plus F, R, D and
 * Cid members. Callers must set each group's members together, because the class never fills or
 * checks one from another.
 */
using System;
using Nullables;



namespace RALDEMEX.Ulysses5.DataModel
{
	/// <summary>
	/// Defines the SALESITEM table.
	/// </summary>
	public class Salesitem
	{
	    
		#region Declarations

		/// <summary>
		/// The only key held as a plain int rather than a Nullables type, so a new instance reads 0
		/// here until a value is assigned.
		/// </summary>
		protected int m_salesitemId;
		/// <summary>
		/// String fields keep whatever was set, trailing spaces included; only the public getters
		/// strip them, so a subclass reading these fields directly sees the raw, possibly padded
		/// text.
		/// </summary>
		protected string m_product;
		/// <summary>
		/// Nullables structs let each numeric or date column be empty, where a plain int, decimal
		/// or DateTime would always carry some value.
		/// </summary>
		protected NullableInt32 m_quantity;
		protected string m_units;
		protected NullableDecimal m_unitPrice;
		protected NullableDecimal m_totalPrice;
		/// <summary>
		/// Whole-number percentage: 12 fits, but 12.5 cannot be held here, unlike the decimal
		/// MarginPercent further down.
		/// </summary>
		protected NullableInt32 m_discountPercent;
		protected NullableDecimal m_discountValue;
        protected NullableDecimal m_additionalCharges;
        protected NullableDecimal m_sellingPrice;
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
		/// Short-sized status code, limited to the range -32768 through 32767.
		/// </summary>
		protected NullableInt16 m_status;
		protected string m_hold;
		/// <summary>
		/// Optional link to the parent sale; an item with no sale leaves this empty, and nothing
		/// here checks that the sale exists.
		/// </summary>
		protected NullableInt32 m_salesId;
		protected NullableDecimal m_unitCost;
		protected NullableDecimal m_totalCost;
		protected string m_transferred;
		protected NullableInt32 m_sparePartId;
		protected string m_isDiscount;
		protected NullableInt32 m_taxId;
		protected string m_modelNo;
		protected string m_productVersion;
		protected string m_shortDescription;
		protected string m_longDescription;
		protected NullableInt32 m_supplierId;
		protected string m_supplier;
		protected NullableInt32 m_manufacturerId;
		protected string m_manufacturer;
		protected string m_serialNo;
		protected string m_supplierPartNo;
		protected string m_altSupplier;
		protected string m_altSupplierPartNo;
		protected string m_partNumber;
		protected string m_productNumber;
		protected NullableDecimal m_marginPercent;
		protected NullableDecimal m_grossMargin;
		protected NullableInt32 m_sequenceNo;
		protected NullableInt32 m_productCategoryId;
		/// <summary>
		/// From here each amount has four companions sharing its suffix: an F decimal, an R
		/// decimal, a D date and a Cid integer. For example, FunitPrice, RunitPrice, DunitPrice and
		/// CidunitPrice sit beside UnitPrice.
		/// </summary>
		protected NullableDecimal m_funitPrice;
		protected NullableDecimal m_runitPrice;
		protected NullableDateTime m_dunitPrice;
		protected NullableInt32 m_cidunitPrice;
		protected NullableDecimal m_ftotalPrice;
		protected NullableDecimal m_rtotalPrice;
		protected NullableDateTime m_dtotalPrice;
		protected NullableInt32 m_cidtotalPrice;
		protected NullableDecimal m_fdiscountValue;
		protected NullableDecimal m_rdiscountValue;
		protected NullableDateTime m_ddiscountValue;
		protected NullableInt32 m_ciddiscountValue;
		protected NullableDecimal m_fadditionalCharges;
		protected NullableDecimal m_radditionalCharges;
		protected NullableDateTime m_dadditionalCharges;
		protected NullableInt32 m_cidadditionalCharges;
		protected NullableDecimal m_fsellingPrice;
		protected NullableDecimal m_rsellingPrice;
		protected NullableDateTime m_dsellingPrice;
		protected NullableInt32 m_cidsellingPrice;
		protected NullableDecimal m_funitCost;
		protected NullableDecimal m_runitCost;
		protected NullableDateTime m_dunitCost;
		protected NullableInt32 m_cidunitCost;
		protected NullableDecimal m_ftotalCost;
		protected NullableDecimal m_rtotalCost;
		protected NullableDateTime m_dtotalCost;
		protected NullableInt32 m_cidtotalCost;
		protected NullableDecimal m_fgrossMargin;
		protected NullableDecimal m_rgrossMargin;
		protected NullableDateTime m_dgrossMargin;
		protected NullableInt32 m_cidgrossMargin;
		protected string m_stype;

		/// <summary>
		/// Rate ids are optional integers; this class does no lookup or validation against any rate
		/// data.
		/// </summary>
		protected NullableInt32 m_workRateId;
		protected NullableInt32 m_travelRateId;

		/// <summary>
		/// The annual support group is declared in the order Cid, F, D, R, unlike the groups above,
		/// but its members pair up by suffix in the same way.
		/// </summary>
		protected NullableDecimal m_annualSupportAmount;
		protected NullableInt32 m_cidannualSupportAmount;
		protected NullableDecimal m_fannualSupportAmount;
		protected NullableDateTime m_dannualSupportAmount;
		protected NullableDecimal m_rannualSupportAmount;

		protected string m_stockCode;

		#endregion

		#region Constructors

		/// <summary>
		/// Sets nothing, so every field starts at its type default: SalesitemId is 0, strings are
		/// null and the Nullables fields hold their default struct value.
		/// </summary>
		public Salesitem()
		{
		}
		#endregion

		#region Public Properties

		/// <summary>
		/// Every property is virtual, so a subclass may replace any accessor; the accessors in this
		/// class add no checks of their own.
		/// </summary>
		public virtual int SalesitemId 
		{
			get {return m_salesitemId;}
			set {m_salesitemId = value;}
		}

		public virtual string Product 
		{
			// Trims on every read. A stored "Widget   " comes back as "Widget", an all-space value
			// comes back as an empty string rather than null, and leading spaces are kept. Reading
			// a padded value builds a new string each time.
			get {return (m_product == null)? null : m_product.TrimEnd();}
			// The setter does not trim, so the field keeps the padding, and two items whose values
			// differ only in trailing spaces read back equal.
			set {m_product = value;}
		}

		/// <summary>
		/// Nothing here multiplies Quantity by UnitPrice; TotalPrice is stored separately and does
		/// not change when either of these is set.
		/// </summary>
		public virtual NullableInt32 Quantity 
		{
			get {return m_quantity;}
			set {m_quantity = value;}
		}

		public virtual string Units 
		{
			get {return (m_units == null)? null : m_units.TrimEnd();}
			set {m_units = value;}
		}

		public virtual NullableDecimal UnitPrice 
		{
			get {return m_unitPrice;}
			set { m_unitPrice = value; ;}
		}

		public virtual NullableDecimal TotalPrice 
		{
			get {return m_totalPrice;}
			set {m_totalPrice = value;;}
		}

		public virtual NullableInt32 DiscountPercent 
		{
			get {return m_discountPercent;}
			set {m_discountPercent = value;}
		}

		/// <summary>
		/// Held independently of DiscountPercent; setting one never recalculates the other, so the
		/// two can disagree unless the caller sets both.
		/// </summary>
		public virtual NullableDecimal DiscountValue 
		{
			get {return m_discountValue;}
			set {m_discountValue = value;}
		}

		public virtual NullableDecimal AdditionalCharges 
		{
			get {return m_additionalCharges;}
			set {m_additionalCharges = value;}
		}

		/// <summary>
		/// Not derived from TotalPrice, DiscountValue or AdditionalCharges; whatever figure is
		/// assigned is returned as is.
		/// </summary>
		public virtual NullableDecimal SellingPrice 
		{
			get {return m_sellingPrice;}
			set {m_sellingPrice = value;}
		}

		/// <summary>
		/// User0 to User9 are ten free-text slots that behave identically: stored raw, trimmed of
		/// trailing whitespace on read, and null when unset.
		/// </summary>
		public virtual string User0 
		{
			get {return (m_user0 == null)? null : m_user0.TrimEnd();}
			set {m_user0 = value;}
		}

		public virtual string User1 
		{
			get {return (m_user1 == null)? null : m_user1.TrimEnd();}
			set {m_user1 = value;}
		}

		public virtual string User2 
		{
			get {return (m_user2 == null)? null : m_user2.TrimEnd();}
			set {m_user2 = value;}
		}

		public virtual string User3 
		{
			get {return (m_user3 == null)? null : m_user3.TrimEnd();}
			set {m_user3 = value;}
		}

		public virtual string User4 
		{
			get {return (m_user4 == null)? null : m_user4.TrimEnd();}
			set {m_user4 = value;}
		}

		public virtual string User5 
		{
			get {return (m_user5 == null)? null : m_user5.TrimEnd();}
			set {m_user5 = value;}
		}

		public virtual string User6 
		{
			get {return (m_user6 == null)? null : m_user6.TrimEnd();}
			set {m_user6 = value;}
		}

		public virtual string User7 
		{
			get {return (m_user7 == null)? null : m_user7.TrimEnd();}
			set {m_user7 = value;}
		}

		public virtual string User8 
		{
			get {return (m_user8 == null)? null : m_user8.TrimEnd();}
			set {m_user8 = value;}
		}

		public virtual string User9 
		{
			get {return (m_user9 == null)? null : m_user9.TrimEnd();}
			set {m_user9 = value;}
		}

		/// <summary>
		/// Audit values are plain settable properties; nothing in this class stamps the user or the
		/// time on creation or change, so they stay empty unless a caller assigns them.
		/// </summary>
		public virtual string CreatedBy 
		{
			get {return (m_createdBy == null)? null : m_createdBy.TrimEnd();}
			set {m_createdBy = value;}
		}

		public virtual string AmendedBy 
		{
			get {return (m_amendedBy == null)? null : m_amendedBy.TrimEnd();}
			set {m_amendedBy = value;}
		}

		public virtual NullableDateTime CreatedDatetime 
		{
			get {return m_createdDatetime;}
			set {m_createdDatetime = value;}
		}

		public virtual NullableDateTime AmendedDatetime 
		{
			get {return m_amendedDatetime;}
			set {m_amendedDatetime = value;}
		}

		public virtual NullableInt16 Status 
		{
			get {return m_status;}
			set {m_status = value;}
		}

		/// <summary>
		/// Hold, Transferred and IsDiscount are text rather than booleans; because reads are
		/// trimmed, a padded stored flag compares equal to its unpadded form.
		/// </summary>
		public virtual string Hold 
		{
			get {return (m_hold == null)? null : m_hold.TrimEnd();}
			set {m_hold = value;}
		}

		public virtual NullableInt32 SalesId 
		{
			get {return m_salesId;}
			set {m_salesId = value;}
		}

		public virtual NullableDecimal UnitCost 
		{
			get {return m_unitCost;}
			set {m_unitCost = value;}
		}

		/// <summary>
		/// Like TotalPrice, this is not computed from Quantity and UnitCost; it is whatever was
		/// last assigned.
		/// </summary>
		public virtual NullableDecimal TotalCost 
		{
			get {return m_totalCost;}
			set {m_totalCost = value;}
		}

		public virtual string Transferred 
		{
			get {return (m_transferred == null)? null : m_transferred.TrimEnd();}
			set {m_transferred = value;}
		}

		public virtual NullableInt32 SparePartId 
		{
			get {return m_sparePartId;}
			set {m_sparePartId = value;}
		}

		public virtual string IsDiscount 
		{
			get {return (m_isDiscount == null)? null : m_isDiscount.TrimEnd();}
			set {m_isDiscount = value;}
		}

		public virtual NullableInt32 TaxId 
		{
			get {return m_taxId;}
			set {m_taxId = value;}
		}

		public virtual string ModelNo 
		{
			get {return (m_modelNo == null)? null : m_modelNo.TrimEnd();}
			set {m_modelNo = value;}
		}

		public virtual string ProductVersion 
		{
			get {return (m_productVersion == null)? null : m_productVersion.TrimEnd();}
			set {m_productVersion = value;}
		}

		public virtual string ShortDescription 
		{
			get {return (m_shortDescription == null)? null : m_shortDescription.TrimEnd();}
			set {m_shortDescription = value;}
		}

		public virtual string LongDescription 
		{
			get {return (m_longDescription == null)? null : m_longDescription.TrimEnd();}
			set {m_longDescription = value;}
		}

		public virtual NullableInt32 SupplierId 
		{
			get {return m_supplierId;}
			set {m_supplierId = value;}
		}

		public virtual string Supplier 
		{
			get {return (m_supplier == null)? null : m_supplier.TrimEnd();}
			set {m_supplier = value;}
		}

		public virtual NullableInt32 ManufacturerId 
		{
			get {return m_manufacturerId;}
			set {m_manufacturerId = value;}
		}

		public virtual string Manufacturer 
		{
			get {return (m_manufacturer == null)? null : m_manufacturer.TrimEnd();}
			set {m_manufacturer = value;}
		}

		public virtual string SerialNo 
		{
			get {return (m_serialNo == null)? null : m_serialNo.TrimEnd();}
			set {m_serialNo = value;}
		}

		public virtual string SupplierPartNo 
		{
			get {return (m_supplierPartNo == null)? null : m_supplierPartNo.TrimEnd();}
			set {m_supplierPartNo = value;}
		}

		public virtual string AltSupplier 
		{
			get {return (m_altSupplier == null)? null : m_altSupplier.TrimEnd();}
			set {m_altSupplier = value;}
		}

		public virtual string AltSupplierPartNo 
		{
			get {return (m_altSupplierPartNo == null)? null : m_altSupplierPartNo.TrimEnd();}
			set {m_altSupplierPartNo = value;}
		}

		public virtual string PartNumber 
		{
			get {return (m_partNumber == null)? null : m_partNumber.TrimEnd();}
			set {m_partNumber = value;}
		}

		public virtual string ProductNumber 
		{
			get {return (m_productNumber == null)? null : m_productNumber.TrimEnd();}
			set {m_productNumber = value;}
		}

		/// <summary>
		/// Decimal, so fractional percentages such as 12.5 are kept. It is not recalculated from
		/// GrossMargin, TotalPrice or TotalCost, and unlike those amounts it has no F, R, D or Cid
		/// companions.
		/// </summary>
		public virtual NullableDecimal MarginPercent 
		{
			get {return m_marginPercent;}
			set {m_marginPercent = value;}
		}

		public virtual NullableDecimal GrossMargin 
		{
			get {return m_grossMargin;}
			set {m_grossMargin = value;}
		}

		/// <summary>
		/// Optional ordering number; nothing here keeps it unique or contiguous among the items of
		/// one sale.
		/// </summary>
		public virtual NullableInt32 SequenceNo 
		{
			get {return m_sequenceNo;}
			set {m_sequenceNo = value;}
		}

		public virtual NullableInt32 ProductCategoryId 
		{
			get {return m_productCategoryId;}
			set {m_productCategoryId = value;}
		}

		/// <summary>
		/// First companion of UnitPrice. Setting UnitPrice does not touch any of the four, and each
		/// may be empty while the others hold values.
		/// </summary>
		public virtual NullableDecimal FunitPrice 
		{
			get {return m_funitPrice;}
			set {m_funitPrice = value;}
		}

		public virtual NullableDecimal RunitPrice 
		{
			get {return m_runitPrice;}
			set {m_runitPrice = value;}
		}

		/// <summary>
		/// The date member of the UnitPrice group, stored exactly as given with no conversion
		/// applied.
		/// </summary>
		public virtual NullableDateTime DunitPrice 
		{
			get {return m_dunitPrice;}
			set {m_dunitPrice = value;}
		}

		/// <summary>
		/// The integer member of the UnitPrice group; no lookup or range check happens here.
		/// </summary>
		public virtual NullableInt32 CidunitPrice 
		{
			get {return m_cidunitPrice;}
			set {m_cidunitPrice = value;}
		}

		public virtual NullableDecimal FtotalPrice 
		{
			get {return m_ftotalPrice;}
			set {m_ftotalPrice = value;}
		}

		public virtual NullableDecimal RtotalPrice 
		{
			get {return m_rtotalPrice;}
			set {m_rtotalPrice = value;}
		}

		public virtual NullableDateTime DtotalPrice 
		{
			get {return m_dtotalPrice;}
			set {m_dtotalPrice = value;}
		}

		public virtual NullableInt32 CidtotalPrice 
		{
			get {return m_cidtotalPrice;}
			set {m_cidtotalPrice = value;}
		}

		public virtual NullableDecimal FdiscountValue 
		{
			get {return m_fdiscountValue;}
			set {m_fdiscountValue = value;}
		}

		public virtual NullableDecimal RdiscountValue 
		{
			get {return m_rdiscountValue;}
			set {m_rdiscountValue = value;}
		}

		public virtual NullableDateTime DdiscountValue 
		{
			get {return m_ddiscountValue;}
			set {m_ddiscountValue = value;}
		}

		public virtual NullableInt32 CiddiscountValue 
		{
			get {return m_ciddiscountValue;}
			set {m_ciddiscountValue = value;}
		}

		public virtual NullableDecimal FadditionalCharges 
		{
			get {return m_fadditionalCharges;}
			set {m_fadditionalCharges = value;}
		}

		public virtual NullableDecimal RadditionalCharges 
		{
			get {return m_radditionalCharges;}
			set {m_radditionalCharges = value;}
		}

		public virtual NullableDateTime DadditionalCharges 
		{
			get {return m_dadditionalCharges;}
			set {m_dadditionalCharges = value;}
		}

		public virtual NullableInt32 CidadditionalCharges 
		{
			get {return m_cidadditionalCharges;}
			set {m_cidadditionalCharges = value;}
		}

		public virtual NullableDecimal FsellingPrice 
		{
			get {return m_fsellingPrice;}
			set {m_fsellingPrice = value;}
		}

		public virtual NullableDecimal RsellingPrice 
		{
			get {return m_rsellingPrice;}
			set {m_rsellingPrice = value;}
		}

		public virtual NullableDateTime DsellingPrice 
		{
			get {return m_dsellingPrice;}
			set {m_dsellingPrice = value;}
		}

		public virtual NullableInt32 CidsellingPrice 
		{
			get {return m_cidsellingPrice;}
			set {m_cidsellingPrice = value;}
		}

		public virtual NullableDecimal FunitCost 
		{
			get {return m_funitCost;}
			set {m_funitCost = value;}
		}

		public virtual NullableDecimal RunitCost 
		{
			get {return m_runitCost;}
			set {m_runitCost = value;}
		}

		public virtual NullableDateTime DunitCost 
		{
			get {return m_dunitCost;}
			set {m_dunitCost = value;}
		}

		public virtual NullableInt32 CidunitCost 
		{
			get {return m_cidunitCost;}
			set {m_cidunitCost = value;}
		}

		public virtual NullableDecimal FtotalCost 
		{
			get {return m_ftotalCost;}
			set {m_ftotalCost = value;}
		}

		public virtual NullableDecimal RtotalCost 
		{
			get {return m_rtotalCost;}
			set {m_rtotalCost = value;}
		}

		public virtual NullableDateTime DtotalCost 
		{
			get {return m_dtotalCost;}
			set {m_dtotalCost = value;}
		}

		public virtual NullableInt32 CidtotalCost 
		{
			get {return m_cidtotalCost;}
			set {m_cidtotalCost = value;}
		}

		public virtual NullableDecimal FgrossMargin 
		{
			get {return m_fgrossMargin;}
			set {m_fgrossMargin = value;}
		}

		public virtual NullableDecimal RgrossMargin 
		{
			get {return m_rgrossMargin;}
			set {m_rgrossMargin = value;}
		}

		public virtual NullableDateTime DgrossMargin 
		{
			get {return m_dgrossMargin;}
			set {m_dgrossMargin = value;}
		}

		public virtual NullableInt32 CidgrossMargin 
		{
			get {return m_cidgrossMargin;}
			set {m_cidgrossMargin = value;}
		}

		/// <summary>
		/// Trimmed on read like the other strings; a null value stays null.
		/// </summary>
		public virtual string Stype 
		{
			get {return (m_stype == null)? null : m_stype.TrimEnd();}
			set {m_stype = value;}
		}

		public virtual NullableInt32 WorkRateId
		{
			get { return m_workRateId; }
			set { m_workRateId = value; }
		}

		public virtual NullableInt32 TravelRateId
		{
			get { return m_travelRateId; }
			set { m_travelRateId = value; }
		}

		/// <summary>
		/// Base value of the last group; its Cid, F, D and R companions follow the same pattern as
		/// the price and cost groups and are set independently of it.
		/// </summary>
		public virtual NullableDecimal AnnualSupportAmount 
		{
			get {return m_annualSupportAmount;}
			set {m_annualSupportAmount = value;}
		}

		public virtual NullableInt32 CidannualSupportAmount 
		{
			get {return m_cidannualSupportAmount;}
			set {m_cidannualSupportAmount = value;}
		}

		public virtual NullableDecimal FannualSupportAmount 
		{
			get {return m_fannualSupportAmount;}
			set {m_fannualSupportAmount = value;}
		}

		public virtual NullableDateTime DannualSupportAmount 
		{
			get {return m_dannualSupportAmount;}
			set {m_dannualSupportAmount = value;}
		}

		public virtual NullableDecimal RannualSupportAmount 
		{
			get {return m_rannualSupportAmount;}
			set {m_rannualSupportAmount = value;}
		}

		/// <summary>
		/// Trimmed on read; a null code stays null, and an all-space code reads as an empty string.
		/// </summary>
		public virtual string StockCode
		{
			get { return (m_stockCode == null) ? null : m_stockCode.TrimEnd(); }
			set { m_stockCode = value; }
		}
		#endregion
	
	}

}
