/*
 * Holds one purchase order: its number and order time, a delivery and an invoice block each made
 * of a name, five address lines and a state, supplier, task and sales links, several totals, ten
 * User text slots, and string flags such as Closed, Ordered and Printed. Every text getter strips
 * trailing whitespace and keeps null as null. The Task, DeliveryState and InvoiceState properties
 * copy the linked object's id into the matching id property whenever they are set. Setting the
 * object therefore replaces any id assigned directly before it. The item list is created lazily on
 * first read.
 */
using System;
using System.Collections;
using Nullables;

namespace RALDEMEX.Ulysses5.DataModel
{
    public class PurchaseOrder
    {
        protected int m_purchaseOrderId;
        protected string m_purchaseorderNo;
        protected NullableDateTime m_orderDatetime;
        protected string m_orderedBy;
        protected string m_deliverToName;
        protected string m_deliveryAddress1;
        protected string m_deliveryAddress2;
        protected string m_deliveryAddress3;
        protected string m_deliveryAddress4;
        protected string m_deliveryAddress5;
        /// <summary>
        /// Kept alongside m_deliveryState; the DeliveryState setter writes this id, but setting the
        /// id directly leaves the object reference as it was.
        /// </summary>
        protected NullableInt32 m_deliveryStateId;
        protected string m_invoiceToName;
        protected string m_invoiceAddress1;
        protected string m_invoiceAddress2;
        protected string m_invoiceAddress3;
        protected string m_invoiceAddress4;
        protected string m_invoiceAddress5;
        /// <summary>
        /// Paired with m_invoiceState in the same way as the delivery pair.
        /// </summary>
        protected NullableInt32 m_invoiceStateId;
        protected NullableDateTime m_requestedDeliveryDatetime;
        protected string m_shipVia;
        protected string m_closed;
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
        protected string m_shortDescription;
        protected string m_longDescription;
        protected NullableInt16 m_status;
        protected string m_hold;
        protected string m_createdBy;
        protected string m_amendedBy;
        protected NullableDateTime m_createdDatetime;
        protected NullableDateTime m_amendedDatetime;
        protected NullableInt32 m_supplierId;
        protected NullableDateTime m_closedDate;
        protected string m_ordered;
        protected string m_partiallyCompleted;
        protected string m_completed;
        protected string m_printed;
        /// <summary>
        /// The TaskId setter touches only this field, so after TaskId is set to 5 the Task property
        /// still returns whatever object was set before.
        /// </summary>
        protected NullableInt32 m_taskId;
        protected string m_supplier;
        protected NullableInt32 m_salesId;
        /// <summary>
        /// Total, Ftotal and Rtotal are nullable decimals, Cidtotal a nullable int and Dtotal a
        /// nullable date; this class never computes any of them from the items, they hold what the
        /// caller sets.
        /// </summary>
        protected NullableDecimal m_total;
        protected NullableDecimal m_ftotal;
        protected NullableInt32 m_cidtotal;
        protected NullableDateTime m_dtotal;
        protected NullableDecimal m_rtotal;
        protected NullableInt32 m_facilityId;
        protected NullableInt32 m_departmentId;
        protected NullableInt32 m_staffId;
        protected Task m_task;
        /// <summary>
        /// Stays null until PurchaseorderItems is first read or set.
        /// </summary>
        protected IList m_purchaseorderitems;
        protected State m_deliveryState;
        protected State m_invoiceState;


        /// <summary>
        /// Creates an empty order: id 0, text and object links null, and no item list until one is
        /// read.
        /// </summary>
        public PurchaseOrder()
        {
        }
        
        
        public virtual int PurchaseOrderId
        {
            get { return m_purchaseOrderId; }
            set { m_purchaseOrderId = value; }
        }
        
        
        public virtual string PurchaseorderNo
        {
            // Trimmed on read only: "  PO-17  " is stored as is and read back as "  PO-17", so
            // leading spaces survive.
            get { return m_purchaseorderNo == null ? null : m_purchaseorderNo.TrimEnd(); }
            set { m_purchaseorderNo = value; }
        }
        
        
        /// <summary>
        /// OrderDatetime and RequestedDeliveryDatetime are separate nullable dates; nothing here
        /// orders or compares them.
        /// </summary>
        public virtual NullableDateTime OrderDatetime
        {
            get { return m_orderDatetime; }
            set { m_orderDatetime = value; }
        }
        
        
        public virtual string OrderedBy
        {
            get { return m_orderedBy == null ? null : m_orderedBy.TrimEnd(); }
            set { m_orderedBy = value; }
        }
        
        
        public virtual string DeliverToName
        {
            get { return m_deliverToName == null ? null : m_deliverToName.TrimEnd(); }
            set { m_deliverToName = value; }
        }
        
        
        /// <summary>
        /// The five delivery lines are independent fields; nothing joins, orders or requires them,
        /// and each is trimmed separately on read.
        /// </summary>
        public virtual string DeliveryAddress1
        {
            get { return m_deliveryAddress1 == null ? null : m_deliveryAddress1.TrimEnd(); }
            set { m_deliveryAddress1 = value; }
        }
        
        
        public virtual string DeliveryAddress2
        {
            get { return m_deliveryAddress2 == null ? null : m_deliveryAddress2.TrimEnd(); }
            set { m_deliveryAddress2 = value; }
        }
        
        
        public virtual string DeliveryAddress3
        {
            get { return m_deliveryAddress3 == null ? null : m_deliveryAddress3.TrimEnd(); }
            set { m_deliveryAddress3 = value; }
        }
        
        
        public virtual string DeliveryAddress4
        {
            get { return m_deliveryAddress4 == null ? null : m_deliveryAddress4.TrimEnd(); }
            set { m_deliveryAddress4 = value; }
        }
        
        
        public virtual string DeliveryAddress5
        {
            get { return m_deliveryAddress5 == null ? null : m_deliveryAddress5.TrimEnd(); }
            set { m_deliveryAddress5 = value; }
        }
        
        
        /// <summary>
        /// Also written by the DeliveryState setter; assigning it here does not change
        /// DeliveryState.
        /// </summary>
        public virtual NullableInt32 DeliveryStateId
        {
            get { return m_deliveryStateId; }
            set { m_deliveryStateId = value; }
        }
        
        
        /// <summary>
        /// The invoice block mirrors the delivery block field for field but is never copied from
        /// it; each must be set on its own.
        /// </summary>
        public virtual string InvoiceToName
        {
            get { return m_invoiceToName == null ? null : m_invoiceToName.TrimEnd(); }
            set { m_invoiceToName = value; }
        }
        
        
        public virtual string InvoiceAddress1
        {
            get { return m_invoiceAddress1 == null ? null : m_invoiceAddress1.TrimEnd(); }
            set { m_invoiceAddress1 = value; }
        }
        
        
        public virtual string InvoiceAddress2
        {
            get { return m_invoiceAddress2 == null ? null : m_invoiceAddress2.TrimEnd(); }
            set { m_invoiceAddress2 = value; }
        }
        
        
        public virtual string InvoiceAddress3
        {
            get { return m_invoiceAddress3 == null ? null : m_invoiceAddress3.TrimEnd(); }
            set { m_invoiceAddress3 = value; }
        }
        
        
        public virtual string InvoiceAddress4
        {
            get { return m_invoiceAddress4 == null ? null : m_invoiceAddress4.TrimEnd(); }
            set { m_invoiceAddress4 = value; }
        }
        
        
        public virtual string InvoiceAddress5
        {
            get { return m_invoiceAddress5 == null ? null : m_invoiceAddress5.TrimEnd(); }
            set { m_invoiceAddress5 = value; }
        }
        
        
        public virtual NullableInt32 InvoiceStateId
        {
            get { return m_invoiceStateId; }
            set { m_invoiceStateId = value; }
        }
        
        
        public virtual NullableDateTime RequestedDeliveryDatetime
        {
            get { return m_requestedDeliveryDatetime; }
            set { m_requestedDeliveryDatetime = value; }
        }
        
        
        public virtual string ShipVia
        {
            get { return m_shipVia == null ? null : m_shipVia.TrimEnd(); }
            set { m_shipVia = value; }
        }
        
        
        /// <summary>
        /// Closed is text rather than a boolean, and ClosedDate is a separate field that this
        /// setter does not touch.
        /// </summary>
        public virtual string Closed
        {
            get { return m_closed == null ? null : m_closed.TrimEnd(); }
            set { m_closed = value; }
        }
        
        
        /// <summary>
        /// User0 to User9 are ten text slots with identical behaviour: raw on write, end-trimmed on
        /// read.
        /// </summary>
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
        
        
        public virtual string ShortDescription
        {
            get { return m_shortDescription == null ? null : m_shortDescription.TrimEnd(); }
            set { m_shortDescription = value; }
        }
        
        
        /// <summary>
        /// Gets the same end trimming as the short description, so trailing blank lines in it are
        /// dropped on read.
        /// </summary>
        public virtual string LongDescription
        {
            get { return m_longDescription == null ? null : m_longDescription.TrimEnd(); }
            set { m_longDescription = value; }
        }
        
        
        /// <summary>
        /// A nullable 16-bit number kept apart from the text flags Closed, Ordered,
        /// PartiallyCompleted, Completed and Printed; setting one never changes another.
        /// </summary>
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
        
        
        public virtual NullableInt32 SupplierId
        {
            get { return m_supplierId; }
            set { m_supplierId = value; }
        }
        
        
        /// <summary>
        /// Returned exactly as set; setting it leaves Closed unchanged.
        /// </summary>
        public virtual NullableDateTime ClosedDate
        {
            get { return m_closedDate; }
            set { m_closedDate = value; }
        }
        
        
        /// <summary>
        /// These four are plain strings, so any value is accepted, several can be set at once, and
        /// only trailing whitespace is removed on read.
        /// </summary>
        public virtual string Ordered
        {
            get { return m_ordered == null ? null : m_ordered.TrimEnd(); }
            set { m_ordered = value; }
        }
        
        
        public virtual string PartiallyCompleted
        {
            get { return m_partiallyCompleted == null ? null : m_partiallyCompleted.TrimEnd(); }
            set { m_partiallyCompleted = value; }
        }
        
        
        public virtual string Completed
        {
            get { return m_completed == null ? null : m_completed.TrimEnd(); }
            set { m_completed = value; }
        }
        
        
        public virtual string Printed
        {
            get { return m_printed == null ? null : m_printed.TrimEnd(); }
            set { m_printed = value; }
        }
        
        
        public virtual NullableInt32 TaskId
        {
            get { return m_taskId; }
            set { m_taskId = value; }
        }
        
        
        /// <summary>
        /// A text value stored apart from SupplierId; changing one does not update the other.
        /// </summary>
        public virtual string Supplier
        {
            get { return m_supplier == null ? null : m_supplier.TrimEnd(); }
            set { m_supplier = value; }
        }
        
        
        /// <summary>
        /// A bare nullable id; unlike TaskId, no object property writes it.
        /// </summary>
        public virtual NullableInt32 SalesId
        {
            get { return m_salesId; }
            set { m_salesId = value; }
        }
        
        
        /// <summary>
        /// Stored as given; adding or removing entries in PurchaseorderItems does not change this
        /// or the other totals.
        /// </summary>
        public virtual NullableDecimal Total
        {
            get { return m_total; }
            set { m_total = value; }
        }
        
        
        public virtual NullableDecimal Ftotal
        {
            get { return m_ftotal; }
            set { m_ftotal = value; }
        }
        
        
        public virtual NullableInt32 Cidtotal
        {
            get { return m_cidtotal; }
            set { m_cidtotal = value; }
        }
        
        
        public virtual NullableDateTime Dtotal
        {
            get { return m_dtotal; }
            set { m_dtotal = value; }
        }
        
        
        public virtual NullableDecimal Rtotal
        {
            get { return m_rtotal; }
            set { m_rtotal = value; }
        }
        
        
        /// <summary>
        /// FacilityId, DepartmentId and StaffId are plain nullable ids with no matching object
        /// properties, so only direct assignment changes them.
        /// </summary>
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
        
        
        /// <summary>
        /// Setting Task first stores the object, then copies its TaskId through the virtual TaskId
        /// property, so an override of that property also runs. Passing null assigns DBNull.Value
        /// to TaskId so the old id is not left behind. Example: setting a task whose TaskId is 12
        /// makes TaskId read 12; setting null afterwards replaces the 12.
        /// </summary>
        public virtual Task Task
        {
            get { return m_task; }
            set { m_task = value;
                    if (null != value) TaskId = value.TaskId; 
                    else TaskId = System.DBNull.Value; }
        }
        
        
        /// <summary>
        /// The getter creates an empty ArrayList the first time it finds no list and then keeps
        /// returning that same instance, so items added through the returned list are held by the
        /// order. Setting null is allowed; the next read replaces it with a new empty list, so this
        /// getter never returns null.
        /// </summary>
        public virtual IList PurchaseorderItems
        {
            get { if (null == m_purchaseorderitems) m_purchaseorderitems = new ArrayList(); return m_purchaseorderitems; }
            // Keeps the caller's list itself rather than a copy, so later changes to that list
            // show through here.
            set { m_purchaseorderitems = value;}
        }
        
        
        /// <summary>
        /// Works like Task: the state's StateId is copied into DeliveryStateId on set, and null
        /// assigns DBNull.Value there so a stale id is not kept.
        /// </summary>
        public virtual State DeliveryState
        {
            get { return m_deliveryState; }
            set { m_deliveryState = value;
                    if (null != value) DeliveryStateId = value.StateId; 
                    else DeliveryStateId = System.DBNull.Value; }
        }
        
        
        /// <summary>
        /// Same pattern as DeliveryState but feeding InvoiceStateId; the two are independent, so
        /// one state object can be given to both.
        /// </summary>
        public virtual State InvoiceState
        {
            get { return m_invoiceState; }
            set { m_invoiceState = value;
                    if (null != value) InvoiceStateId = value.StateId; 
                    else InvoiceStateId = System.DBNull.Value; }
        }
    }
}
