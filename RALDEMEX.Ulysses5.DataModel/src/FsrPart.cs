/*
 * Records one part used on a service report: what part it is, how many, its values, costs and
 * totals, tax and charging details, ten free text fields, usage flags and audit data. Almost every
 * property just stores and returns a value, with text trimmed of trailing whitespace on read. The
 * Task and PurchaseorderItem properties are the exception: their setters store the linked object
 * and copy its id into TaskId or PurchaseorderItemId, so the reference and the id stay in step
 * only when the link is set through the object. No value is computed from another, so totals and
 * unit values are kept consistent by the caller alone.
 */
using Nullables;

namespace RALDEMEX.Ulysses5.DataModel
{
   public class FsrPart
   {
       #region Constructor

       /// <summary>
       /// Leaves every reference field null, FsrPartId at 0 and the nullable fields at their
       /// default, so quantity, values and links all start unset.
       /// </summary>
       public FsrPart() {}
       #endregion Constructor
       #region Private Variables

       protected int m_fsrPartId;
       protected string m_sparePart;
       protected string m_serialNo;
       /// <summary>
       /// A 16 bit quantity, so at most 32767 can be held; nothing here rejects zero or negative
       /// counts.
       /// </summary>
       protected NullableInt16 m_quantity;
       protected NullableDecimal m_unitValue;
       protected NullableDecimal m_eunitValue;
       /// <summary>
       /// Total is stored on its own; nothing here computes it from Quantity and UnitValue, so
       /// changing either leaves Total as it was.
       /// </summary>
       protected NullableDecimal m_total;
       /// <summary>
       /// Etotal is held as text while the neighbouring money values are decimals, so its getter
       /// trims it like any other string.
       /// </summary>
       protected string m_etotal;
       protected string m_chargeTo;
       protected NullableDecimal m_taxRate;
       protected string m_shortDescription;
       protected string m_longDescription;
       /// <summary>
       /// User0 to User9 are ten free text fields with no meaning given here; each getter trims
       /// trailing whitespace the same way.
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
       protected NullableInt16 m_status;
       protected string m_hold;
       /// <summary>
       /// Only the part id is stored; there is no spare part object property to keep it in step
       /// with.
       /// </summary>
       protected NullableInt32 m_sparePartId;
       /// <summary>
       /// Written both directly through TaskId and indirectly by the Task setter.
       /// </summary>
       protected NullableInt32 m_taskId;
       protected string m_modelNo;
       protected NullableDecimal m_unitCost;
       protected NullableDecimal m_unitEcost;
       protected NullableDecimal m_unitNo;
       protected string m_accountChargeTo;
       protected NullableInt32 m_warrantyManufacturerId;
       protected string m_invoiced;
       protected NullableInt32 m_taxId;
       /// <summary>
       /// These twelve fields follow the same prefix pattern over UnitValue, Total and UnitCost, in
       /// decimal, date and integer forms; each is stored and returned as given, with no conversion
       /// between them.
       /// </summary>
       protected NullableDecimal m_funitValue;
       protected NullableDecimal m_runitValue;
       protected NullableDateTime m_dunitValue;
       protected NullableInt32 m_cidunitValue;
       protected NullableDecimal m_ftotal;
       protected NullableDecimal m_rtotal;
       protected NullableDateTime m_dtotal;
       protected NullableInt32 m_cidtotal;
       protected NullableDecimal m_funitCost;
       protected NullableDecimal m_runitCost;
       protected NullableDateTime m_dunitCost;
       protected NullableInt32 m_cidunitCost;
       protected NullableInt32 m_salesId;
       protected NullableInt32 m_salesitemId;
       protected string m_used;
       protected string m_usageStatus;
       protected NullableInt32 m_purchaseorderItemId;
       /// <summary>
       /// Protected like the other fields, so subclasses can change it without going through the
       /// Task setter and without updating m_taskId.
       /// </summary>
       protected Task m_task;
       /// <summary>
       /// Unlike the other fields this one is private, so subclasses reach it only through the
       /// PurchaseorderItem property, whose setter also updates PurchaseorderItemId.
       /// </summary>
       private PurchaseorderItem m_purchaseorderItem;

       #endregion Private Variables
       #region Public Properties

       public virtual int FsrPartId
       {
           get { return m_fsrPartId; }
           set { m_fsrPartId = value; }
       }

       public virtual string SparePart
       {
           // A spare part code stored as "AB12   " reads back as "AB12"; null stays null.
           get { return m_sparePart == null ? null : m_sparePart.TrimEnd(); }
           set { m_sparePart = value; }
       }

       public virtual string SerialNo
       {
           get { return m_serialNo == null ? null : m_serialNo.TrimEnd(); }
           set { m_serialNo = value; }
       }

       public virtual NullableInt16 Quantity
       {
           get { return m_quantity; }
           set { m_quantity = value; }
       }

       public virtual NullableDecimal UnitValue
       {
           get { return m_unitValue; }
           set { m_unitValue = value; }
       }

       public virtual NullableDecimal EunitValue
       {
           get { return m_eunitValue; }
           set { m_eunitValue = value; }
       }

       public virtual NullableDecimal Total
       {
           get { return m_total; }
           set { m_total = value; }
       }

       public virtual string Etotal
       {
           get { return m_etotal == null ? null : m_etotal.TrimEnd(); }
           set { m_etotal = value; }
       }

       public virtual string ChargeTo
       {
           get { return m_chargeTo == null ? null : m_chargeTo.TrimEnd(); }
           set { m_chargeTo = value; }
       }

       public virtual NullableDecimal TaxRate
       {
           get { return m_taxRate; }
           set { m_taxRate = value; }
       }

       public virtual string ShortDescription
       {
           get { return m_shortDescription == null ? null : m_shortDescription.TrimEnd(); }
           set { m_shortDescription = value; }
       }

       public virtual string LongDescription
       {
           get { return m_longDescription == null ? null : m_longDescription.TrimEnd(); }
           set { m_longDescription = value; }
       }

       public virtual string User0
       {
           get { return m_user0 == null ? null : m_user0.TrimEnd(); }
           set { m_user0 = value; }
       }

       public virtual string User1
       {
           get { return m_user1 == null ? null : m_user1.TrimEnd(); }
           set { m_user1 = value; }
       }

       public virtual string User2
       {
           get { return m_user2 == null ? null : m_user2.TrimEnd(); }
           set { m_user2 = value; }
       }

       public virtual string User3
       {
           get { return m_user3 == null ? null : m_user3.TrimEnd(); }
           set { m_user3 = value; }
       }

       public virtual string User4
       {
           get { return m_user4 == null ? null : m_user4.TrimEnd(); }
           set { m_user4 = value; }
       }

       public virtual string User5
       {
           get { return m_user5 == null ? null : m_user5.TrimEnd(); }
           set { m_user5 = value; }
       }

       public virtual string User6
       {
           get { return m_user6 == null ? null : m_user6.TrimEnd(); }
           set { m_user6 = value; }
       }

       public virtual string User7
       {
           get { return m_user7 == null ? null : m_user7.TrimEnd(); }
           set { m_user7 = value; }
       }

       public virtual string User8
       {
           get { return m_user8 == null ? null : m_user8.TrimEnd(); }
           set { m_user8 = value; }
       }

       public virtual string User9
       {
           get { return m_user9 == null ? null : m_user9.TrimEnd(); }
           set { m_user9 = value; }
       }

       public virtual string CreatedBy
       {
           get { return m_createdBy == null ? null : m_createdBy.TrimEnd(); }
           set { m_createdBy = value; }
       }

       public virtual string AmendedBy
       {
           get { return m_amendedBy == null ? null : m_amendedBy.TrimEnd(); }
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
           get { return m_hold == null ? null : m_hold.TrimEnd(); }
           set { m_hold = value; }
       }

       public virtual NullableInt32 SparePartId
       {
           get { return m_sparePartId; }
           set { m_sparePartId = value; }
       }

       /// <summary>
       /// Setting TaskId directly does not touch m_task, so after TaskId is set to 5 the Task
       /// property can still return an object whose TaskId differs.
       /// </summary>
       public virtual NullableInt32 TaskId
       {
           get { return m_taskId; }
           set { m_taskId = value; }
       }

       public virtual string ModelNo
       {
           get { return m_modelNo == null ? null : m_modelNo.TrimEnd(); }
           set { m_modelNo = value; }
       }

       public virtual NullableDecimal UnitCost
       {
           get { return m_unitCost; }
           set { m_unitCost = value; }
       }

       public virtual NullableDecimal UnitEcost
       {
           get { return m_unitEcost; }
           set { m_unitEcost = value; }
       }

       public virtual NullableDecimal UnitNo
       {
           get { return m_unitNo; }
           set { m_unitNo = value; }
       }

       public virtual string AccountChargeTo
       {
           get { return m_accountChargeTo == null ? null : m_accountChargeTo.TrimEnd(); }
           set { m_accountChargeTo = value; }
       }

       public virtual NullableInt32 WarrantyManufacturerId
       {
           get { return m_warrantyManufacturerId; }
           set { m_warrantyManufacturerId = value; }
       }

       public virtual string Invoiced
       {
           get { return m_invoiced == null ? null : m_invoiced.TrimEnd(); }
           set { m_invoiced = value; }
       }

       public virtual NullableInt32 TaxId
       {
           get { return m_taxId; }
           set { m_taxId = value; }
       }

       public virtual NullableDecimal FunitValue
       {
           get { return m_funitValue; }
           set { m_funitValue = value; }
       }

       public virtual NullableDecimal RunitValue
       {
           get { return m_runitValue; }
           set { m_runitValue = value; }
       }

       public virtual NullableDateTime DunitValue
       {
           get { return m_dunitValue; }
           set { m_dunitValue = value; }
       }

       public virtual NullableInt32 CidunitValue
       {
           get { return m_cidunitValue; }
           set { m_cidunitValue = value; }
       }

       public virtual NullableDecimal Ftotal
       {
           get { return m_ftotal; }
           set { m_ftotal = value; }
       }

       public virtual NullableDecimal Rtotal
       {
           get { return m_rtotal; }
           set { m_rtotal = value; }
       }

       public virtual NullableDateTime Dtotal
       {
           get { return m_dtotal; }
           set { m_dtotal = value; }
       }

       public virtual NullableInt32 Cidtotal
       {
           get { return m_cidtotal; }
           set { m_cidtotal = value; }
       }

       public virtual NullableDecimal FunitCost
       {
           get { return m_funitCost; }
           set { m_funitCost = value; }
       }

       public virtual NullableDecimal RunitCost
       {
           get { return m_runitCost; }
           set { m_runitCost = value; }
       }

       public virtual NullableDateTime DunitCost
       {
           get { return m_dunitCost; }
           set { m_dunitCost = value; }
       }

       public virtual NullableInt32 CidunitCost
       {
           get { return m_cidunitCost; }
           set { m_cidunitCost = value; }
       }

       public virtual NullableInt32 SalesId
       {
           get { return m_salesId; }
           set { m_salesId = value; }
       }

       public virtual NullableInt32 SalesitemId
       {
           get { return m_salesitemId; }
           set { m_salesitemId = value; }
       }

       public virtual string Used
       {
           get { return m_used == null ? null : m_used.TrimEnd(); }
           set { m_used = value; }
       }

       public virtual string UsageStatus
       {
           get { return m_usageStatus == null ? null : m_usageStatus.TrimEnd(); }
           set { m_usageStatus = value; }
       }

       /// <summary>
       /// Setting this id directly leaves m_purchaseorderItem unchanged, so the id and the
       /// PurchaseorderItem reference can disagree.
       /// </summary>
       public virtual NullableInt32 PurchaseorderItemId
       {
           get { return m_purchaseorderItemId; }
           set { m_purchaseorderItemId = value; }
       }

       /// <summary>
       /// Assigning a task stores the reference and then copies its TaskId, so setting a Task whose
       /// TaskId is 12 leaves TaskId at 12; the getter returns the stored reference only and never
       /// looks a task up by TaskId.
       /// </summary>
       public virtual Task Task
       {
           get { return m_task; }
           set
           {
               m_task = value;
               // A null task takes the else branch, which replaces the previous id with a null
               // DBNull reference cast to NullableInt32 rather than leaving the old TaskId in
               // place.
               if(null != value)
                   TaskId = value.TaskId;
               else
                   TaskId = (NullableInt32)(System.DBNull)null;
           }
       }

       /// <summary>
       /// Mirrors the Task property: the setter stores the item and copies its PurchaseorderItemId,
       /// and the getter returns only the stored reference.
       /// </summary>
       public virtual PurchaseorderItem PurchaseorderItem
       {
           get { return m_purchaseorderItem; }
           set
           {
               m_purchaseorderItem = value;
               // A null item replaces PurchaseorderItemId through the same DBNull cast used by the
               // Task setter, so clearing the link also overwrites the id.
               if(null != value)
                   PurchaseorderItemId = value.PurchaseorderItemId;
               else
                   PurchaseorderItemId = (NullableInt32)(System.DBNull)null;
           }
       }
       #endregion Public Properties
   }
}
