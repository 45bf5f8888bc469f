/*
 * Plain data records, one per instance, for purchase order lines, note templates, outgoing
 * e-mails, complaint categories, complaints, swap statuses and queued statements. Each class keeps
 * its values in protected fields and exposes them through virtual get and set properties. No
 * property validates its value, and no state is shared between classes or instances. Text getters
 * strip trailing white space, but setters store text exactly as given, so any padding stays in the
 * fields. Only PurchaseorderItem holds references to other records; setting one of them rewrites
 * the matching key property, while writing a key never changes the reference.
 */
namespace RALDEMEX.Ulysses5.DataModel
{
    using System;
    using Nullables;

    /// <summary>
    /// Holds one purchase order line with its received and shipping details, plus three related
    /// records whose keys are mirrored in nullable key fields. Fields are protected and properties
    /// virtual, so a subclass can read the untrimmed text and override any accessor. The three
    /// reference fields are private and can only be reached through their properties. No member
    /// checks that quantities, dates or flags agree with each other.
    /// </summary>
    public class PurchaseorderItem
    {
        /// <summary>
        /// Plain int, so it is never null; it reads 0 until assigned, which looks the same as a
        /// stored key of 0.
        /// </summary>
        protected int m_purchaseorderItemId;
        protected string m_partNo;
        /// <summary>
        /// Quantity, units and outstanding quantity are independent nullable values; nothing here
        /// derives one from another.
        /// </summary>
        protected NullableInt32 m_quantity;
        protected NullableInt32 m_units;
        protected NullableDecimal m_unitPrice;
        /// <summary>
        /// Stored and returned unchanged, like the other price fields; the class never relates it
        /// to m_unitPrice or converts between them.
        /// </summary>
        protected NullableDecimal m_eunitPrice;
        protected NullableDateTime m_eta;
        /// <summary>
        /// Never computed from m_quantity or m_receivedQuantity in this class; whoever sets the
        /// received values must also set this if the two are to stay consistent.
        /// </summary>
        protected NullableInt32 m_qtyOutstanding;
        /// <summary>
        /// Text flags such as this one are kept raw; the Closed getter trims trailing white space,
        /// so a padded stored value reads back shorter than the field.
        /// </summary>
        protected string m_closed;
        protected string m_shortDescription;
        protected string m_longDescription;
        /// <summary>
        /// Ten free-text fields handled identically: stored as given and returned without trailing
        /// white space.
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
        /// <summary>
        /// Nullable short, so an unset status can be told apart from any numeric status, including
        /// 0.
        /// </summary>
        protected NullableInt16 m_status;
        protected string m_hold;
        protected string m_createdBy;
        protected string m_amendedBy;
        protected NullableDateTime m_createdDatetime;
        protected NullableDateTime m_amendedDatetime;
        /// <summary>
        /// Foreign key for m_purchaseorder; the PurchaseOrder setter rewrites it, but writing it
        /// directly leaves m_purchaseorder as it was.
        /// </summary>
        protected NullableInt32 m_purchaseOrderId;
        protected NullableInt32 m_sparePartId;
        protected NullableInt32 m_receivedQuantity;
        protected NullableDateTime m_receivedDate;
        protected string m_ordered;
        protected string m_partiallyCompleted;
        protected string m_completed;
        protected NullableDecimal m_funitPrice;
        protected NullableDecimal m_runitPrice;
        protected NullableDateTime m_dunitPrice;
        protected NullableInt32 m_cidunitPrice;
        protected string m_supplierPartNo;
        protected NullableDateTime m_shippedDate;
        protected string m_shipped;
        /// <summary>
        /// The carrier and shipping status keys follow the same rule: their reference setters
        /// overwrite them, and direct writes do not touch the references.
        /// </summary>
        protected NullableInt32 m_carrierId;
        protected string m_trackingReference;
        protected NullableInt32 m_shippingStatusId;
        /// <summary>
        /// These references start as null and are set only through their properties, which is what
        /// keeps the key fields above in step with them.
        /// </summary>
        private PurchaseOrder m_purchaseorder;
        private Carrier m_carrier;
        private ShippingStatus m_shippingStatus;

        /// <summary>
        /// Leaves every field at its default: the id is 0, text and references are null, and the
        /// Nullables fields are in their default state, so a new instance has no keys linked.
        /// </summary>
        public PurchaseorderItem()
        {
        }

        /// <summary>
        /// Identity of the line; assigning it does not pass to any related record.
        /// </summary>
        public virtual int PurchaseorderItemId
        {
            get
            {
                return m_purchaseorderItemId;
            }
            set
            {
                m_purchaseorderItemId = value;
            }
        }

        /// <summary>
        /// Like every text property here, the getter returns null for null and otherwise the stored
        /// text without trailing white space, while the setter stores the value untouched.
        /// </summary>
        public virtual string PartNo
        {
            get
            {
                // For example, a stored "AB-100   " reads back as "AB-100" and an all-space value
                // reads back as "". Leading spaces are kept because only the end is trimmed.
                return m_partNo == null ? null : m_partNo.TrimEnd();
            }
            set
            {
                m_partNo = value;
            }
        }

        /// <summary>
        /// Returned exactly as stored; no range check rejects zero or negative quantities.
        /// </summary>
        public virtual NullableInt32 Quantity
        {
            get
            {
                return m_quantity;
            }
            set
            {
                m_quantity = value;
            }
        }

        public virtual NullableInt32 Units
        {
            get
            {
                return m_units;
            }
            set
            {
                m_units = value;
            }
        }

        public virtual NullableDecimal UnitPrice
        {
            get
            {
                return m_unitPrice;
            }
            set
            {
                m_unitPrice = value;
            }
        }

        public virtual NullableDecimal EunitPrice
        {
            get
            {
                return m_eunitPrice;
            }
            set
            {
                m_eunitPrice = value;
            }
        }

        public virtual NullableDateTime Eta
        {
            get
            {
                return m_eta;
            }
            set
            {
                m_eta = value;
            }
        }

        /// <summary>
        /// Plain stored value; see the note on its field about keeping it consistent with the
        /// quantities.
        /// </summary>
        public virtual NullableInt32 QtyOutstanding
        {
            get
            {
                return m_qtyOutstanding;
            }
            set
            {
                m_qtyOutstanding = value;
            }
        }

        public virtual string Closed
        {
            get
            {
                // Comparisons against this getter see the trimmed text, whereas code that reads
                // m_closed directly sees any padding.
                return m_closed == null ? null : m_closed.TrimEnd();
            }
            set
            {
                m_closed = value;
            }
        }

        /// <summary>
        /// ShortDescription and LongDescription are trimmed independently; neither is filled from
        /// the other.
        /// </summary>
        public virtual string ShortDescription
        {
            get
            {
                return m_shortDescription == null ? null : m_shortDescription.TrimEnd();
            }
            set
            {
                m_shortDescription = value;
            }
        }

        public virtual string LongDescription
        {
            get
            {
                return m_longDescription == null ? null : m_longDescription.TrimEnd();
            }
            set
            {
                m_longDescription = value;
            }
        }

        /// <summary>
        /// Each of the ten user fields follows the same trimming pattern as PartNo.
        /// </summary>
        public virtual string User0
        {
            get
            {
                return m_user0 == null ? null : m_user0.TrimEnd();
            }
            set
            {
                m_user0 = value;
            }
        }

        public virtual string User1
        {
            get
            {
                return m_user1 == null ? null : m_user1.TrimEnd();
            }
            set
            {
                m_user1 = value;
            }
        }

        public virtual string User2
        {
            get
            {
                return m_user2 == null ? null : m_user2.TrimEnd();
            }
            set
            {
                m_user2 = value;
            }
        }

        public virtual string User3
        {
            get
            {
                return m_user3 == null ? null : m_user3.TrimEnd();
            }
            set
            {
                m_user3 = value;
            }
        }

        public virtual string User4
        {
            get
            {
                return m_user4 == null ? null : m_user4.TrimEnd();
            }
            set
            {
                m_user4 = value;
            }
        }

        public virtual string User5
        {
            get
            {
                return m_user5 == null ? null : m_user5.TrimEnd();
            }
            set
            {
                m_user5 = value;
            }
        }

        public virtual string User6
        {
            get
            {
                return m_user6 == null ? null : m_user6.TrimEnd();
            }
            set
            {
                m_user6 = value;
            }
        }

        public virtual string User7
        {
            get
            {
                return m_user7 == null ? null : m_user7.TrimEnd();
            }
            set
            {
                m_user7 = value;
            }
        }

        public virtual string User8
        {
            get
            {
                return m_user8 == null ? null : m_user8.TrimEnd();
            }
            set
            {
                m_user8 = value;
            }
        }

        public virtual string User9
        {
            get
            {
                return m_user9 == null ? null : m_user9.TrimEnd();
            }
            set
            {
                m_user9 = value;
            }
        }

        /// <summary>
        /// Returned as stored; the class gives no meaning to status codes.
        /// </summary>
        public virtual NullableInt16 Status
        {
            get
            {
                return m_status;
            }
            set
            {
                m_status = value;
            }
        }

        /// <summary>
        /// Trimmed text flag; the setter enforces no particular value.
        /// </summary>
        public virtual string Hold
        {
            get
            {
                return m_hold == null ? null : m_hold.TrimEnd();
            }
            set
            {
                m_hold = value;
            }
        }

        /// <summary>
        /// Audit fields are plain values; nothing in this class fills CreatedBy, AmendedBy or their
        /// date-times automatically when something changes.
        /// </summary>
        public virtual string CreatedBy
        {
            get
            {
                return m_createdBy == null ? null : m_createdBy.TrimEnd();
            }
            set
            {
                m_createdBy = value;
            }
        }

        public virtual string AmendedBy
        {
            get
            {
                return m_amendedBy == null ? null : m_amendedBy.TrimEnd();
            }
            set
            {
                m_amendedBy = value;
            }
        }

        public virtual NullableDateTime CreatedDatetime
        {
            get
            {
                return m_createdDatetime;
            }
            set
            {
                m_createdDatetime = value;
            }
        }

        public virtual NullableDateTime AmendedDatetime
        {
            get
            {
                return m_amendedDatetime;
            }
            set
            {
                m_amendedDatetime = value;
            }
        }

        /// <summary>
        /// Setting this key directly does not update or clear m_purchaseorder, so PurchaseOrder can
        /// still return a record whose key differs from this value.
        /// </summary>
        public virtual NullableInt32 PurchaseOrderId
        {
            get
            {
                return m_purchaseOrderId;
            }
            set
            {
                m_purchaseOrderId = value;
            }
        }

        public virtual NullableInt32 SparePartId
        {
            get
            {
                return m_sparePartId;
            }
            set
            {
                m_sparePartId = value;
            }
        }

        /// <summary>
        /// Received quantity and date are set independently; the class does not fill ReceivedDate
        /// when a quantity is recorded.
        /// </summary>
        public virtual NullableInt32 ReceivedQuantity
        {
            get
            {
                return m_receivedQuantity;
            }
            set
            {
                m_receivedQuantity = value;
            }
        }

        public virtual NullableDateTime ReceivedDate
        {
            get
            {
                return m_receivedDate;
            }
            set
            {
                m_receivedDate = value;
            }
        }

        public virtual string Ordered
        {
            get
            {
                return m_ordered == null ? null : m_ordered.TrimEnd();
            }
            set
            {
                m_ordered = value;
            }
        }

        public virtual string PartiallyCompleted
        {
            get
            {
                return m_partiallyCompleted == null ? null : m_partiallyCompleted.TrimEnd();
            }
            set
            {
                m_partiallyCompleted = value;
            }
        }

        public virtual string Completed
        {
            get
            {
                return m_completed == null ? null : m_completed.TrimEnd();
            }
            set
            {
                m_completed = value;
            }
        }

        /// <summary>
        /// These price and date values are stored and returned unchanged, with no conversion or
        /// rounding.
        /// </summary>
        public virtual NullableDecimal FunitPrice
        {
            get
            {
                return m_funitPrice;
            }
            set
            {
                m_funitPrice = value;
            }
        }

        public virtual NullableDecimal RunitPrice
        {
            get
            {
                return m_runitPrice;
            }
            set
            {
                m_runitPrice = value;
            }
        }

        public virtual NullableDateTime DunitPrice
        {
            get
            {
                return m_dunitPrice;
            }
            set
            {
                m_dunitPrice = value;
            }
        }

        public virtual NullableInt32 CidunitPrice
        {
            get
            {
                return m_cidunitPrice;
            }
            set
            {
                m_cidunitPrice = value;
            }
        }

        /// <summary>
        /// Kept separately from PartNo and trimmed the same way; neither is derived from the other.
        /// </summary>
        public virtual string SupplierPartNo
        {
            get
            {
                return m_supplierPartNo == null ? null : m_supplierPartNo.TrimEnd();
            }
            set
            {
                m_supplierPartNo = value;
            }
        }

        /// <summary>
        /// The shipped date and the Shipped text flag are independent; setting one leaves the other
        /// untouched.
        /// </summary>
        public virtual NullableDateTime ShippedDate
        {
            get
            {
                return m_shippedDate;
            }
            set
            {
                m_shippedDate = value;
            }
        }

        public virtual string Shipped
        {
            get
            {
                return m_shipped == null ? null : m_shipped.TrimEnd();
            }
            set
            {
                m_shipped = value;
            }
        }

        public virtual NullableInt32 CarrierId
        {
            get
            {
                return m_carrierId;
            }
            set
            {
                m_carrierId = value;
            }
        }

        /// <summary>
        /// Trailing white space is removed on read, so a reference stored with padding compares
        /// equal to the same reference entered without it.
        /// </summary>
        public virtual string TrackingReference
        {
            get
            {
                return m_trackingReference == null ? null : m_trackingReference.TrimEnd();
            }
            set
            {
                m_trackingReference = value;
            }
        }

        /// <summary>
        /// Also written by the ShippingStatus setter; a direct write here leaves m_shippingStatus
        /// unchanged.
        /// </summary>
        public virtual NullableInt32 ShippingStatusId
        {
            get
            {
                return m_shippingStatusId;
            }
            set
            {
                m_shippingStatusId = value;
            }
        }

        /// <summary>
        /// Returns the reference last assigned through this setter, or null if none was; it is not
        /// looked up again from PurchaseOrderId.
        /// </summary>
        public virtual PurchaseOrder PurchaseOrder
        {
            get
            {
                return m_purchaseorder;
            }
            set
            {
                // The reference is stored before the key is written, so an override of
                // PurchaseOrderId that reads PurchaseOrder sees the new record.
                m_purchaseorder = value;
                // The key is read from the record when this property is set, so a key the record
                // receives later is not picked up until the property is set again. Passing null
                // clears the key through the Nullables conversion from DBNull.
                if(value != null) PurchaseOrderId = value.PurchaseOrderId;
                else PurchaseOrderId = System.DBNull.Value;
            }
        }

        /// <summary>
        /// Carrier follows the same pattern as PurchaseOrder: the reference is stored first, then
        /// CarrierId is taken from it, or cleared when the value is null.
        /// </summary>
        public virtual Carrier Carrier
        {
            get
            {
                return m_carrier;
            }
            set
            {
                m_carrier = value;
                // Goes through the virtual CarrierId setter, so an override of CarrierId also runs
                // when a carrier is linked or unlinked.
                if(value != null) CarrierId = value.CarrierId;
                else CarrierId = System.DBNull.Value;
            }
        }

        /// <summary>
        /// ShippingStatus repeats the pattern; assigning null leaves both m_shippingStatus and
        /// ShippingStatusId empty.
        /// </summary>
        public virtual ShippingStatus ShippingStatus
        {
            get
            {
                return m_shippingStatus;
            }
            set
            {
                m_shippingStatus = value;
                // As with the other links, only this direction is kept in step; setting
                // ShippingStatusId later does not replace the stored reference.
                if(value != null) ShippingStatusId = value.ShippingStatusId;
                else ShippingStatusId = System.DBNull.Value;
            }
        }
    }

    /// <summary>
    /// Holds a titled piece of text and the key of the notes type it belongs to. It has no
    /// reference property, so NotesTypeId is the only link and is never set automatically.
    /// </summary>
    public class NotesPrefill
    {
        /// <summary>
        /// Plain int identity, 0 until assigned.
        /// </summary>
        protected int m_notesPrefillId;
        protected string m_prefillTitle;
        protected string m_prefill;
        protected NullableInt32 m_notesTypeId;
        protected string m_createdBy;
        protected string m_amendedBy;
        protected NullableDateTime m_createdDatetime;
        protected NullableDateTime m_amendedDatetime;

        public NotesPrefill()
        {
        }

        public virtual int NotesPrefillId
        {
            get
            {
                return m_notesPrefillId;
            }
            set
            {
                m_notesPrefillId = value;
            }
        }

        public virtual string PrefillTitle
        {
            get
            {
                return m_prefillTitle == null ? null : m_prefillTitle.TrimEnd();
            }
            set
            {
                m_prefillTitle = value;
            }
        }

        /// <summary>
        /// TrimEnd also removes trailing line breaks, so a template stored as "Dear
        /// customer,\r\n\r\n" reads back as "Dear customer,". A caller that appends text must add
        /// its own separator.
        /// </summary>
        public virtual string Prefill
        {
            get
            {
                return m_prefill == null ? null : m_prefill.TrimEnd();
            }
            set
            {
                m_prefill = value;
            }
        }

        /// <summary>
        /// Plain nullable key; nothing checks that it refers to an existing notes type.
        /// </summary>
        public virtual NullableInt32 NotesTypeId
        {
            get
            {
                return m_notesTypeId;
            }
            set
            {
                m_notesTypeId = value;
            }
        }

        /// <summary>
        /// Audit values are stored as given; nothing here fills them on create or amend.
        /// </summary>
        public virtual string CreatedBy
        {
            get
            {
                return m_createdBy == null ? null : m_createdBy.TrimEnd();
            }
            set
            {
                m_createdBy = value;
            }
        }

        public virtual string AmendedBy
        {
            get
            {
                return m_amendedBy == null ? null : m_amendedBy.TrimEnd();
            }
            set
            {
                m_amendedBy = value;
            }
        }

        public virtual NullableDateTime CreatedDatetime
        {
            get
            {
                return m_createdDatetime;
            }
            set
            {
                m_createdDatetime = value;
            }
        }

        public virtual NullableDateTime AmendedDatetime
        {
            get
            {
                return m_amendedDatetime;
            }
            set
            {
                m_amendedDatetime = value;
            }
        }
    }

    /// <summary>
    /// Carries the parts of one outgoing message plus its scheduling and sent times. Every text
    /// part is stored as given and trimmed on read. Nothing in the class sends mail, splits
    /// recipient lists or checks that any field is filled.
    /// </summary>
    public class EmailOut
    {
        /// <summary>
        /// Plain int identity, 0 until assigned.
        /// </summary>
        protected int m_emailOutId;
        protected string m_fromname;
        /// <summary>
        /// Reply and sender text is kept as a single string; no address parsing happens here.
        /// </summary>
        protected string m_replyto;
        protected string m_flags;
        /// <summary>
        /// Each recipient list is one string that the class does not split, count or validate, so
        /// any separator convention is up to the code that writes and reads it.
        /// </summary>
        protected string m_tolist;
        protected string m_cclist;
        protected string m_bcclist;
        protected string m_subject;
        protected string m_body;
        protected string m_organization;
        protected string m_charset;
        protected NullableDateTime m_scheduleSendDatetime;
        protected NullableDateTime m_sentDatetime;
        protected string m_priorityflag;
        protected string m_receiptrecipient;

        /// <summary>
        /// Leaves all text null and both date-times in their default Nullables state, so a new
        /// message has neither a schedule nor a sent time.
        /// </summary>
        public EmailOut()
        {
        }

        public virtual int EmailOutId
        {
            get
            {
                return m_emailOutId;
            }
            set
            {
                m_emailOutId = value;
            }
        }

        public virtual string Fromname
        {
            get
            {
                return m_fromname == null ? null : m_fromname.TrimEnd();
            }
            set
            {
                m_fromname = value;
            }
        }

        public virtual string Replyto
        {
            get
            {
                return m_replyto == null ? null : m_replyto.TrimEnd();
            }
            set
            {
                m_replyto = value;
            }
        }

        public virtual string Flags
        {
            get
            {
                return m_flags == null ? null : m_flags.TrimEnd();
            }
            set
            {
                m_flags = value;
            }
        }

        public virtual string Tolist
        {
            get
            {
                return m_tolist == null ? null : m_tolist.TrimEnd();
            }
            set
            {
                m_tolist = value;
            }
        }

        public virtual string Cclist
        {
            get
            {
                return m_cclist == null ? null : m_cclist.TrimEnd();
            }
            set
            {
                m_cclist = value;
            }
        }

        public virtual string Bcclist
        {
            get
            {
                return m_bcclist == null ? null : m_bcclist.TrimEnd();
            }
            set
            {
                m_bcclist = value;
            }
        }

        public virtual string Subject
        {
            get
            {
                return m_subject == null ? null : m_subject.TrimEnd();
            }
            set
            {
                m_subject = value;
            }
        }

        /// <summary>
        /// Trimming on read removes trailing spaces and line breaks from the body, so "Regards\r\n"
        /// is returned as "Regards" while line breaks inside the text are kept.
        /// </summary>
        public virtual string Body
        {
            get
            {
                return m_body == null ? null : m_body.TrimEnd();
            }
            set
            {
                m_body = value;
            }
        }

        public virtual string Organization
        {
            get
            {
                return m_organization == null ? null : m_organization.TrimEnd();
            }
            set
            {
                m_organization = value;
            }
        }

        /// <summary>
        /// Charset text is returned trimmed; no encoding object is created from it here.
        /// </summary>
        public virtual string Charset
        {
            get
            {
                return m_charset == null ? null : m_charset.TrimEnd();
            }
            set
            {
                m_charset = value;
            }
        }

        /// <summary>
        /// Scheduling and sent times are independent values; setting SentDatetime does not clear
        /// ScheduleSendDatetime, and nothing here compares them.
        /// </summary>
        public virtual NullableDateTime ScheduleSendDatetime
        {
            get
            {
                return m_scheduleSendDatetime;
            }
            set
            {
                m_scheduleSendDatetime = value;
            }
        }

        /// <summary>
        /// Stays in its default state until a caller assigns it; this class never sets it on its
        /// own.
        /// </summary>
        public virtual NullableDateTime SentDatetime
        {
            get
            {
                return m_sentDatetime;
            }
            set
            {
                m_sentDatetime = value;
            }
        }

        /// <summary>
        /// Priority and receipt-recipient text are stored and trimmed like the other parts, with no
        /// allowed values enforced.
        /// </summary>
        public virtual string Priorityflag
        {
            get
            {
                return m_priorityflag == null ? null : m_priorityflag.TrimEnd();
            }
            set
            {
                m_priorityflag = value;
            }
        }

        public virtual string Receiptrecipient
        {
            get
            {
                return m_receiptrecipient == null ? null : m_receiptrecipient.TrimEnd();
            }
            set
            {
                m_receiptrecipient = value;
            }
        }
    }

    /// <summary>
    /// Describes one node in a category tree: ParentId points to another category, and Depth,
    /// ParentPath and IdHash are stored alongside it. None of these is computed or checked here, so
    /// changing ParentId alone leaves Depth and ParentPath as they were. Nothing stops a category
    /// from naming itself or a descendant as its parent.
    /// </summary>
    public class ComplaintCategory
    {
        protected int m_complaintCategoryId;
        /// <summary>
        /// Backing field for ComplaintCategoryName; the property cannot be called ComplaintCategory
        /// because C# forbids a member with the same name as its enclosing class.
        /// </summary>
        protected string m_complaintCategory;
        /// <summary>
        /// Nullable, so a category with no parent leaves this unset; there is no reference property
        /// to the parent record.
        /// </summary>
        protected NullableInt32 m_parentId;
        /// <summary>
        /// Stored as text and returned with trailing white space trimmed; the class neither
        /// computes nor checks it.
        /// </summary>
        protected string m_idHash;
        /// <summary>
        /// Independent of ParentId; a caller moving a category must update this and m_parentPath
        /// itself.
        /// </summary>
        protected NullableInt32 m_depth;
        protected NullableInt16 m_status;
        protected string m_hold;
        protected string m_createdBy;
        protected string m_amendedBy;
        protected NullableDateTime m_createdDatetime;
        protected NullableDateTime m_amendedDatetime;
        protected string m_shortDescription;
        protected string m_longDescription;
        protected string m_selectable;
        protected string m_parentPath;

        public ComplaintCategory()
        {
        }

        public virtual int ComplaintCategoryId
        {
            get
            {
                return m_complaintCategoryId;
            }
            set
            {
                m_complaintCategoryId = value;
            }
        }

        /// <summary>
        /// Same trim-on-read rule as the other text; the setter accepts null and empty names alike.
        /// </summary>
        public virtual string ComplaintCategoryName
        {
            get
            {
                return m_complaintCategory == null ? null : m_complaintCategory.TrimEnd();
            }
            set
            {
                m_complaintCategory = value;
            }
        }

        public virtual NullableInt32 ParentId
        {
            get
            {
                return m_parentId;
            }
            set
            {
                m_parentId = value;
            }
        }

        public virtual string IdHash
        {
            get
            {
                return m_idHash == null ? null : m_idHash.TrimEnd();
            }
            set
            {
                m_idHash = value;
            }
        }

        /// <summary>
        /// Plain nullable value; nothing checks that it equals the number of ancestors.
        /// </summary>
        public virtual NullableInt32 Depth
        {
            get
            {
                return m_depth;
            }
            set
            {
                m_depth = value;
            }
        }

        public virtual NullableInt16 Status
        {
            get
            {
                return m_status;
            }
            set
            {
                m_status = value;
            }
        }

        public virtual string Hold
        {
            get
            {
                return m_hold == null ? null : m_hold.TrimEnd();
            }
            set
            {
                m_hold = value;
            }
        }

        public virtual string CreatedBy
        {
            get
            {
                return m_createdBy == null ? null : m_createdBy.TrimEnd();
            }
            set
            {
                m_createdBy = value;
            }
        }

        public virtual string AmendedBy
        {
            get
            {
                return m_amendedBy == null ? null : m_amendedBy.TrimEnd();
            }
            set
            {
                m_amendedBy = value;
            }
        }

        public virtual NullableDateTime CreatedDatetime
        {
            get
            {
                return m_createdDatetime;
            }
            set
            {
                m_createdDatetime = value;
            }
        }

        public virtual NullableDateTime AmendedDatetime
        {
            get
            {
                return m_amendedDatetime;
            }
            set
            {
                m_amendedDatetime = value;
            }
        }

        public virtual string ShortDescription
        {
            get
            {
                return m_shortDescription == null ? null : m_shortDescription.TrimEnd();
            }
            set
            {
                m_shortDescription = value;
            }
        }

        public virtual string LongDescription
        {
            get
            {
                return m_longDescription == null ? null : m_longDescription.TrimEnd();
            }
            set
            {
                m_longDescription = value;
            }
        }

        /// <summary>
        /// Text flag trimmed on read; the class does not use it to filter anything.
        /// </summary>
        public virtual string Selectable
        {
            get
            {
                return m_selectable == null ? null : m_selectable.TrimEnd();
            }
            set
            {
                m_selectable = value;
            }
        }

        /// <summary>
        /// Stored as one string; the class neither builds it from ParentId nor parses it.
        /// </summary>
        public virtual string ParentPath
        {
            get
            {
                return m_parentPath == null ? null : m_parentPath.TrimEnd();
            }
            set
            {
                m_parentPath = value;
            }
        }
    }

    /// <summary>
    /// Holds one complaint: a reference number, dates, a category key, keys to people and places,
    /// free-text user fields and a lock marker. Every link is a nullable key with no reference
    /// property, so nothing here loads or checks the records the keys name. No member keeps related
    /// values, such as the closed flag and closed date, in agreement.
    /// </summary>
    public class Complaint
    {
        /// <summary>
        /// Plain int identity, 0 until assigned.
        /// </summary>
        protected int m_complaintId;
        /// <summary>
        /// Trimmed on read; the class neither generates reference numbers nor checks them for
        /// duplicates.
        /// </summary>
        protected string m_referenceNo;
        protected NullableDateTime m_receivedDate;
        /// <summary>
        /// Four spare dates handled identically: nullable, stored and returned unchanged.
        /// </summary>
        protected NullableDateTime m_userDate01;
        protected NullableDateTime m_userDate02;
        protected NullableDateTime m_userDate03;
        protected NullableDateTime m_userDate04;
        /// <summary>
        /// Independent of m_closedDate; setting the flag does not fill in a date, and clearing it
        /// does not remove one.
        /// </summary>
        protected string m_closedFlag;
        protected NullableDateTime m_closedDate;
        /// <summary>
        /// Key of a ComplaintCategory, held as a plain nullable value with no link to a category
        /// object.
        /// </summary>
        protected NullableInt32 m_complaintCategoryId;
        /// <summary>
        /// Only stored here; nothing in this class increments it, so code that hands out sequence
        /// numbers from it must write the new value back itself.
        /// </summary>
        protected NullableInt32 m_lastSequenceNo;
        /// <summary>
        /// These keys are plain nullable values with no reference properties, so setting one never
        /// changes another.
        /// </summary>
        protected NullableInt32 m_usernameId;
        protected NullableInt32 m_customerId;
        protected NullableInt32 m_branchId;
        protected NullableInt32 m_contactId;
        protected NullableInt32 m_staffId;
        protected NullableInt32 m_departmentId;
        protected NullableInt32 m_facilityId;
        protected NullableInt16 m_status;
        protected string m_hold;
        protected string m_createdBy;
        protected string m_amendedBy;
        protected NullableDateTime m_createdDatetime;
        protected NullableDateTime m_amendedDatetime;
        protected string m_shortDescription;
        protected string m_longDescription;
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
        /// <summary>
        /// Two further lookup keys with the same plain nullable handling.
        /// </summary>
        protected NullableInt32 m_userLookup1Id;
        protected NullableInt32 m_userLookup2Id;
        /// <summary>
        /// m_locked and m_lockedDate are set independently; writing the flag does not fill in the
        /// date.
        /// </summary>
        protected string m_locked;
        protected NullableDateTime m_lockedDate;

        /// <summary>
        /// Leaves the id 0, text null and every nullable date and key in its default state.
        /// </summary>
        public Complaint()
        {
        }

        public virtual int ComplaintId
        {
            get
            {
                return m_complaintId;
            }
            set
            {
                m_complaintId = value;
            }
        }

        public virtual string ReferenceNo
        {
            get
            {
                return m_referenceNo == null ? null : m_referenceNo.TrimEnd();
            }
            set
            {
                m_referenceNo = value;
            }
        }

        public virtual NullableDateTime ReceivedDate
        {
            get
            {
                return m_receivedDate;
            }
            set
            {
                m_receivedDate = value;
            }
        }

        public virtual NullableDateTime UserDate01
        {
            get
            {
                return m_userDate01;
            }
            set
            {
                m_userDate01 = value;
            }
        }

        public virtual NullableDateTime UserDate02
        {
            get
            {
                return m_userDate02;
            }
            set
            {
                m_userDate02 = value;
            }
        }

        public virtual NullableDateTime UserDate03
        {
            get
            {
                return m_userDate03;
            }
            set
            {
                m_userDate03 = value;
            }
        }

        public virtual NullableDateTime UserDate04
        {
            get
            {
                return m_userDate04;
            }
            set
            {
                m_userDate04 = value;
            }
        }

        /// <summary>
        /// Trimmed on read, so a padded flag still compares equal to its unpadded form.
        /// </summary>
        public virtual string ClosedFlag
        {
            get
            {
                return m_closedFlag == null ? null : m_closedFlag.TrimEnd();
            }
            set
            {
                m_closedFlag = value;
            }
        }

        public virtual NullableDateTime ClosedDate
        {
            get
            {
                return m_closedDate;
            }
            set
            {
                m_closedDate = value;
            }
        }

        /// <summary>
        /// Setting this does not check that the category exists or that its Selectable flag allows
        /// it.
        /// </summary>
        public virtual NullableInt32 ComplaintCategoryId
        {
            get
            {
                return m_complaintCategoryId;
            }
            set
            {
                m_complaintCategoryId = value;
            }
        }

        /// <summary>
        /// Returned as stored; reading, incrementing and writing back are separate steps left to
        /// the caller.
        /// </summary>
        public virtual NullableInt32 LastSequenceNo
        {
            get
            {
                return m_lastSequenceNo;
            }
            set
            {
                m_lastSequenceNo = value;
            }
        }

        public virtual NullableInt32 UsernameId
        {
            get
            {
                return m_usernameId;
            }
            set
            {
                m_usernameId = value;
            }
        }

        public virtual NullableInt32 CustomerId
        {
            get
            {
                return m_customerId;
            }
            set
            {
                m_customerId = value;
            }
        }

        public virtual NullableInt32 BranchId
        {
            get
            {
                return m_branchId;
            }
            set
            {
                m_branchId = value;
            }
        }

        public virtual NullableInt32 ContactId
        {
            get
            {
                return m_contactId;
            }
            set
            {
                m_contactId = value;
            }
        }

        public virtual NullableInt32 StaffId
        {
            get
            {
                return m_staffId;
            }
            set
            {
                m_staffId = value;
            }
        }

        public virtual NullableInt32 DepartmentId
        {
            get
            {
                return m_departmentId;
            }
            set
            {
                m_departmentId = value;
            }
        }

        public virtual NullableInt32 FacilityId
        {
            get
            {
                return m_facilityId;
            }
            set
            {
                m_facilityId = value;
            }
        }

        public virtual NullableInt16 Status
        {
            get
            {
                return m_status;
            }
            set
            {
                m_status = value;
            }
        }

        public virtual string Hold
        {
            get
            {
                return m_hold == null ? null : m_hold.TrimEnd();
            }
            set
            {
                m_hold = value;
            }
        }

        public virtual string CreatedBy
        {
            get
            {
                return m_createdBy == null ? null : m_createdBy.TrimEnd();
            }
            set
            {
                m_createdBy = value;
            }
        }

        public virtual string AmendedBy
        {
            get
            {
                return m_amendedBy == null ? null : m_amendedBy.TrimEnd();
            }
            set
            {
                m_amendedBy = value;
            }
        }

        public virtual NullableDateTime CreatedDatetime
        {
            get
            {
                return m_createdDatetime;
            }
            set
            {
                m_createdDatetime = value;
            }
        }

        public virtual NullableDateTime AmendedDatetime
        {
            get
            {
                return m_amendedDatetime;
            }
            set
            {
                m_amendedDatetime = value;
            }
        }

        public virtual string ShortDescription
        {
            get
            {
                return m_shortDescription == null ? null : m_shortDescription.TrimEnd();
            }
            set
            {
                m_shortDescription = value;
            }
        }

        public virtual string LongDescription
        {
            get
            {
                return m_longDescription == null ? null : m_longDescription.TrimEnd();
            }
            set
            {
                m_longDescription = value;
            }
        }

        /// <summary>
        /// Each of the ten user text fields follows the same trimming pattern.
        /// </summary>
        public virtual string User0
        {
            get
            {
                return m_user0 == null ? null : m_user0.TrimEnd();
            }
            set
            {
                m_user0 = value;
            }
        }

        public virtual string User1
        {
            get
            {
                return m_user1 == null ? null : m_user1.TrimEnd();
            }
            set
            {
                m_user1 = value;
            }
        }

        public virtual string User2
        {
            get
            {
                return m_user2 == null ? null : m_user2.TrimEnd();
            }
            set
            {
                m_user2 = value;
            }
        }

        public virtual string User3
        {
            get
            {
                return m_user3 == null ? null : m_user3.TrimEnd();
            }
            set
            {
                m_user3 = value;
            }
        }

        public virtual string User4
        {
            get
            {
                return m_user4 == null ? null : m_user4.TrimEnd();
            }
            set
            {
                m_user4 = value;
            }
        }

        public virtual string User5
        {
            get
            {
                return m_user5 == null ? null : m_user5.TrimEnd();
            }
            set
            {
                m_user5 = value;
            }
        }

        public virtual string User6
        {
            get
            {
                return m_user6 == null ? null : m_user6.TrimEnd();
            }
            set
            {
                m_user6 = value;
            }
        }

        public virtual string User7
        {
            get
            {
                return m_user7 == null ? null : m_user7.TrimEnd();
            }
            set
            {
                m_user7 = value;
            }
        }

        public virtual string User8
        {
            get
            {
                return m_user8 == null ? null : m_user8.TrimEnd();
            }
            set
            {
                m_user8 = value;
            }
        }

        public virtual string User9
        {
            get
            {
                return m_user9 == null ? null : m_user9.TrimEnd();
            }
            set
            {
                m_user9 = value;
            }
        }

        /// <summary>
        /// Plain nullable keys, returned as stored.
        /// </summary>
        public virtual NullableInt32 UserLookup1Id
        {
            get
            {
                return m_userLookup1Id;
            }
            set
            {
                m_userLookup1Id = value;
            }
        }

        public virtual NullableInt32 UserLookup2Id
        {
            get
            {
                return m_userLookup2Id;
            }
            set
            {
                m_userLookup2Id = value;
            }
        }

        /// <summary>
        /// Returned trimmed; the class gives the text no meaning.
        /// </summary>
        public virtual string Locked
        {
            get
            {
                return m_locked == null ? null : m_locked.TrimEnd();
            }
            set
            {
                m_locked = value;
            }
        }

        /// <summary>
        /// Stored and returned unchanged; nothing here compares it with the current time.
        /// </summary>
        public virtual NullableDateTime LockedDate
        {
            get
            {
                return m_lockedDate;
            }
            set
            {
                m_lockedDate = value;
            }
        }
    }

    /// <summary>
    /// A small lookup record holding a name, a short description, a status and audit values, with
    /// no links to other records.
    /// </summary>
    public class SwapStatus
    {
        protected int m_swapStatusId;
        /// <summary>
        /// Backing field for SwapStatusName, named differently from the class because C# does not
        /// allow a member to share its enclosing type's name.
        /// </summary>
        protected string m_swapStatus;
        protected string m_shortDescription;
        protected NullableInt16 m_status;
        protected string m_hold;
        protected string m_createdBy;
        protected NullableDateTime m_createdDatetime;
        protected string m_amendedBy;
        protected NullableDateTime m_amendedDatetime;

        public SwapStatus()
        {
        }

        /// <summary>
        /// Plain int identity, 0 until assigned.
        /// </summary>
        public virtual int SwapStatusId
        {
            get
            {
                return m_swapStatusId;
            }
            set
            {
                m_swapStatusId = value;
            }
        }

        /// <summary>
        /// Null stays null, and an empty or all-space name is returned as an empty string rather
        /// than null.
        /// </summary>
        public virtual string SwapStatusName
        {
            get
            {
                return m_swapStatus == null ? null : m_swapStatus.TrimEnd();
            }
            set
            {
                m_swapStatus = value;
            }
        }

        public virtual string ShortDescription
        {
            get
            {
                return m_shortDescription == null ? null : m_shortDescription.TrimEnd();
            }
            set
            {
                m_shortDescription = value;
            }
        }

        /// <summary>
        /// Nullable short, returned as stored.
        /// </summary>
        public virtual NullableInt16 Status
        {
            get
            {
                return m_status;
            }
            set
            {
                m_status = value;
            }
        }

        public virtual string Hold
        {
            get
            {
                return m_hold == null ? null : m_hold.TrimEnd();
            }
            set
            {
                m_hold = value;
            }
        }

        public virtual string CreatedBy
        {
            get
            {
                return m_createdBy == null ? null : m_createdBy.TrimEnd();
            }
            set
            {
                m_createdBy = value;
            }
        }

        public virtual NullableDateTime CreatedDatetime
        {
            get
            {
                return m_createdDatetime;
            }
            set
            {
                m_createdDatetime = value;
            }
        }

        public virtual string AmendedBy
        {
            get
            {
                return m_amendedBy == null ? null : m_amendedBy.TrimEnd();
            }
            set
            {
                m_amendedBy = value;
            }
        }

        public virtual NullableDateTime AmendedDatetime
        {
            get
            {
                return m_amendedDatetime;
            }
            set
            {
                m_amendedDatetime = value;
            }
        }
    }

    /// <summary>
    /// Holds a statement's text, a description and an id. Both texts are stored as given and
    /// trimmed on read. Nothing here runs, orders or removes the statements, so any ordering comes
    /// from the code that reads these records.
    /// </summary>
    public class SqlQueue
    {
        protected int m_sqlQueueId;
        protected string m_description;
        /// <summary>
        /// Stored exactly as assigned; trailing white space and line breaks are removed only when
        /// SqlQuery is read.
        /// </summary>
        protected string m_sqlQuery;

        public SqlQueue()
        {
        }

        /// <summary>
        /// Plain int identity, 0 until assigned; nothing here chooses the next id.
        /// </summary>
        public virtual int SqlQueueId
        {
            get
            {
                return m_sqlQueueId;
            }
            set
            {
                m_sqlQueueId = value;
            }
        }

        /// <summary>
        /// Free text returned without trailing white space; nothing links it to the statement.
        /// </summary>
        public virtual string Description
        {
            get
            {
                return m_description == null ? null : m_description.TrimEnd();
            }
            set
            {
                m_description = value;
            }
        }

        /// <summary>
        /// Returns the statement text with trailing white space removed, so "UPDATE t SET c =
        /// 1;\r\n" becomes "UPDATE t SET c = 1;" while leading and inner text stays unchanged.
        /// </summary>
        public virtual string SqlQuery
        {
            get
            {
                return m_sqlQuery == null ? null : m_sqlQuery.TrimEnd();
            }
            set
            {
                m_sqlQuery = value;
            }
        }
    }
}
