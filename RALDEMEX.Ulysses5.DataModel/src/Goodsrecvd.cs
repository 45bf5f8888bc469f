/*
 * Holds one goods-received record: the part, product code, lot, quantity and units received,
 * delivery time, carrier, docket and tracking references, and box count. It also holds
 * descriptions, a status code and hold text, audit fields, and the ids of a purchase order item
 * and a supplier. Text getters trim trailing whitespace on read; other getters return what was
 * stored. Nothing here checks quantities or ties the record to the item or supplier it names,
 * since those ids are plain nullable integers.
 */
namespace RALDEMEX.Ulysses5.DataModel
{
    using System;
  using System.Data.SqlClient;
  using RALDEMEX.Core.Toolkit.Persistence;
  using RALDEMEX.Core.Toolkit.Persistence.SysObjectMgr;
  using RALDEMEX.Core.Toolkit.Persistence.GUIDMgr;
  using RALDEMEX.Core.Toolkit.Persistence.VersionMgr;
  using RALDEMEX.Core.Toolkit.Persistence.AuthMgr;
  using RALDEMEX.Core.Toolkit.Persistence.PersistenceExceptions;
  using RALDEMEX.Core.Toolkit.Persistence.IUser;
  using Nullables;

    /// <summary>
    /// No setter validates, so the record accepts any combination of values, and every member can
    /// be overridden.
    /// </summary>
    public class Goodsrecvd 
    {
        protected int m_goodsrecvdId;
        protected string m_partNo;
        /// <summary>
        /// Quantity and NoOfBoxes are separate counts and nothing relates one to the other, so 12
        /// units in 0 boxes is stored as given.
        /// </summary>
        protected NullableInt32 m_quantity;
        protected string m_units;
        protected string m_productCode;
        protected string m_lotNo;
        protected NullableDateTime m_deliveryDatetime;
        protected string m_deliveredBy;
        protected string m_docketNo;
        protected string m_trackingNo;
        protected NullableInt32 m_noOfBoxes;
        protected string m_shortDescription;
        protected string m_longDescription;
        protected NullableInt16 m_status;
        protected string m_hold;
        protected string m_createdBy;
        protected string m_amendedBy;
        protected NullableDateTime m_createdDatetime;
        protected NullableDateTime m_amendedDatetime;
        /// <summary>
        /// Links to other records are held as ids rather than object references, so reading them
        /// loads nothing.
        /// </summary>
        protected NullableInt32 m_purchaseorderItemId;
        protected NullableInt32 m_supplierId;

        /// <summary>
        /// The constructor sets nothing: GoodsrecvdId is 0 and every other field is null or at its
        /// Nullables default.
        /// </summary>
        public Goodsrecvd()
        {}

        public virtual int GoodsrecvdId
        {
            get { return m_goodsrecvdId; }
            set { m_goodsrecvdId = value; }
        }

        /// <summary>
        /// PartNo and ProductCode are separate texts; a stored "P-100   " reads back as "P-100"
        /// while the field keeps the spaces.
        /// </summary>
        public virtual string PartNo
        {
            get
            {
                if(null == m_partNo) return null;
                else return m_partNo.TrimEnd(null);
            }

            set {  m_partNo = value; }
        }

        /// <summary>
        /// Quantity is a whole number, so fractional amounts cannot be held, and a negative value
        /// is kept as set.
        /// </summary>
        public virtual NullableInt32 Quantity
        {
            get{ return m_quantity; }

            set { m_quantity = value; }
        }

        /// <summary>
        /// Units is free text with no fixed list of values.
        /// </summary>
        public virtual string Units
        {
            get
            {
                if(null == m_units) return null;
                else return m_units.TrimEnd(null);
            }

            set {  m_units = value; }
        }

        public virtual string ProductCode
        {
            get
            {
                if(null == m_productCode) return null;
                else return m_productCode.TrimEnd(null);
            }

            set {  m_productCode = value; }
        }

        public virtual string LotNo
        {
            get
            {
                if(null == m_lotNo) return null;
                else return m_lotNo.TrimEnd(null);
            }

            set {  m_lotNo = value; }
        }

        /// <summary>
        /// DeliveryDatetime is independent of CreatedDatetime, so a delivery time later than the
        /// record's creation time is not rejected.
        /// </summary>
        public virtual NullableDateTime DeliveryDatetime
        {
            get{ return m_deliveryDatetime; }

            set { m_deliveryDatetime = value; }
        }

        public virtual string DeliveredBy
        {
            get
            {
                if(null == m_deliveredBy) return null;
                else return m_deliveredBy.TrimEnd(null);
            }

            set {  m_deliveredBy = value; }
        }

        /// <summary>
        /// DocketNo and TrackingNo are free text, so references with letters or leading zeros
        /// survive, though trailing spaces are dropped on read.
        /// </summary>
        public virtual string DocketNo
        {
            get
            {
                if(null == m_docketNo) return null;
                else return m_docketNo.TrimEnd(null);
            }

            set {  m_docketNo = value; }
        }

        public virtual string TrackingNo
        {
            get
            {
                if(null == m_trackingNo) return null;
                else return m_trackingNo.TrimEnd(null);
            }

            set {  m_trackingNo = value; }
        }

        public virtual NullableInt32 NoOfBoxes
        {
            get{ return m_noOfBoxes; }

            set { m_noOfBoxes = value; }
        }

        public virtual string ShortDescription
        {
            get
            {
                if(null == m_shortDescription) return null;
                else return m_shortDescription.TrimEnd(null);
            }

            set {  m_shortDescription = value; }
        }

        public virtual string LongDescription
        {
            get
            {
                if(null == m_longDescription) return null;
                else return m_longDescription.TrimEnd(null);
            }

            set {  m_longDescription = value; }
        }

        /// <summary>
        /// Status is a NullableInt16, so it holds a code from -32768 to 32767, or null.
        /// </summary>
        public virtual NullableInt16 Status
        {
            get{ return m_status; }

            set { m_status = value; }
        }

        /// <summary>
        /// Hold is text, and an all-blank value reads as an empty string, not null.
        /// </summary>
        public virtual string Hold
        {
            get
            {
                if(null == m_hold) return null;
                else return m_hold.TrimEnd(null);
            }

            set {  m_hold = value; }
        }

        public virtual string CreatedBy
        {
            get
            {
                if(null == m_createdBy) return null;
                else return m_createdBy.TrimEnd(null);
            }

            set {  m_createdBy = value; }
        }

        public virtual string AmendedBy
        {
            get
            {
                if(null == m_amendedBy) return null;
                else return m_amendedBy.TrimEnd(null);
            }

            set {  m_amendedBy = value; }
        }

        public virtual NullableDateTime CreatedDatetime
        {
            get{ return m_createdDatetime; }

            set { m_createdDatetime = value; }
        }

        public virtual NullableDateTime AmendedDatetime
        {
            get{ return m_amendedDatetime; }

            set { m_amendedDatetime = value; }
        }

        /// <summary>
        /// PurchaseorderItemId and SupplierId can each be null, so a record may name neither, one
        /// or both.
        /// </summary>
        public virtual NullableInt32 PurchaseorderItemId
        {
            get{ return m_purchaseorderItemId; }

            set { m_purchaseorderItemId = value; }
        }

        public virtual NullableInt32 SupplierId
        {
            get{ return m_supplierId; }

            set { m_supplierId = value; }
        }
    }
}
