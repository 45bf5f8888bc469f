/*
 * Defines a carrier record that holds a name, account number, descriptions, five address lines,
 * contact details, web addresses, status, hold flag, ten user text fields, audit stamps and a list
 * of purchase order items. Every text getter returns the stored value without trailing whitespace,
 * and null stays null. The setters store what they are given unchanged, so trimming happens on
 * each read and the fields themselves keep the raw value. The item list is created on first read,
 * so the property never returns null.
 */
using System;
using Nullables;
using System.Collections;

namespace RALDEMEX.Ulysses5.DataModel
{

    /// <summary>
    /// Every property is virtual and every field but the item list is protected, so a subclass can
    /// override a property or read the raw field. The class has no other behaviour: no validation,
    /// no defaults and no link between fields.
    /// </summary>
    public class Carrier
    {
        public Carrier() { }

        /// <summary>
        /// The key is a plain int, so it is 0 until something assigns it; there is no way to tell
        /// "unset" from an id of 0.
        /// </summary>
        protected int m_carrierId;
        public virtual int CarrierId { get { return m_carrierId; } set { m_carrierId = value; } }
        /// <summary>
        /// The field is named m_carrier but is exposed as CarrierName. The getter calls
        /// TrimEnd(null), which removes trailing whitespace only, so a stored "X1   " reads back as
        /// "X1" while leading spaces are kept. The same null check and trim is used by every string
        /// property in this class.
        /// </summary>
        protected string m_carrier;
        public virtual string CarrierName { get { return m_carrier == null ? (string) null : m_carrier.TrimEnd(null); } set { m_carrier = value; } }
        protected string m_accountNo;
        public virtual string AccountNo { get { return m_accountNo == null ? (string) null : m_accountNo.TrimEnd(null); } set { m_accountNo = value; } }
        protected string m_shortDescription;
        public virtual string ShortDescription { get { return m_shortDescription == null ? (string) null : m_shortDescription.TrimEnd(null); } set { m_shortDescription = value; } }
        protected string m_longDescription;
        public virtual string LongDescription { get { return m_longDescription == null ? (string) null : m_longDescription.TrimEnd(null); } set { m_longDescription = value; } }
        protected string m_address1;
        public virtual string Address1 { get { return m_address1 == null ? (string) null : m_address1.TrimEnd(null); } set { m_address1 = value; } }
        protected string m_address2;
        public virtual string Address2 { get { return m_address2 == null ? (string) null : m_address2.TrimEnd(null); } set { m_address2 = value; } }
        protected string m_address3;
        public virtual string Address3 { get { return m_address3 == null ? (string) null : m_address3.TrimEnd(null); } set { m_address3 = value; } }
        protected string m_address4;
        public virtual string Address4 { get { return m_address4 == null ? (string) null : m_address4.TrimEnd(null); } set { m_address4 = value; } }
        protected string m_address5;
        public virtual string Address5 { get { return m_address5 == null ? (string) null : m_address5.TrimEnd(null); } set { m_address5 = value; } }
        /// <summary>
        /// StateId and RegionId use the Nullables wrapper, so each can hold no value at all instead
        /// of defaulting to 0.
        /// </summary>
        protected NullableInt32 m_stateId;
        public virtual NullableInt32 StateId { get { return m_stateId; } set { m_stateId = value; } }
        protected NullableInt32 m_regionId;
        public virtual NullableInt32 RegionId { get { return m_regionId; } set { m_regionId = value; } }
        protected string m_phone;
        public virtual string Phone { get { return m_phone == null ? (string) null : m_phone.TrimEnd(null); } set { m_phone = value; } }
        protected string m_fax;
        public virtual string Fax { get { return m_fax == null ? (string) null : m_fax.TrimEnd(null); } set { m_fax = value; } }
        protected string m_email;
        public virtual string Email { get { return m_email == null ? (string) null : m_email.TrimEnd(null); } set { m_email = value; } }
        protected string m_altEmail;
        public virtual string AltEmail { get { return m_altEmail == null ? (string) null : m_altEmail.TrimEnd(null); } set { m_altEmail = value; } }
        protected string m_altPhone;
        public virtual string AltPhone { get { return m_altPhone == null ? (string) null : m_altPhone.TrimEnd(null); } set { m_altPhone = value; } }
        protected string m_altFax;
        public virtual string AltFax { get { return m_altFax == null ? (string) null : m_altFax.TrimEnd(null); } set { m_altFax = value; } }
        protected string m_webAddress;
        public virtual string WebAddress { get { return m_webAddress == null ? (string) null : m_webAddress.TrimEnd(null); } set { m_webAddress = value; } }
        protected string m_trackingWebAddress;
        public virtual string TrackingWebAddress { get { return m_trackingWebAddress == null ? (string) null : m_trackingWebAddress.TrimEnd(null); } set { m_trackingWebAddress = value; } }
        /// <summary>
        /// Status is a 16-bit nullable number here, while Reminder uses a 32-bit one for its
        /// Status.
        /// </summary>
        protected NullableInt16 m_status;
        public virtual NullableInt16 Status { get { return m_status; } set { m_status = value; } }
        protected string m_hold;
        public virtual string Hold { get { return m_hold == null ? (string) null : m_hold.TrimEnd(null); } set { m_hold = value; } }
        /// <summary>
        /// User0 to User9 are ten free text slots that share the same read-time trim; nothing in
        /// the class gives them any meaning.
        /// </summary>
        protected string m_user0;
        public virtual string User0 { get { return m_user0 == null ? (string) null : m_user0.TrimEnd(null); } set { m_user0 = value; } }
        protected string m_user1;
        public virtual string User1 { get { return m_user1 == null ? (string) null : m_user1.TrimEnd(null); } set { m_user1 = value; } }
        protected string m_user2;
        public virtual string User2 { get { return m_user2 == null ? (string) null : m_user2.TrimEnd(null); } set { m_user2 = value; } }
        protected string m_user3;
        public virtual string User3 { get { return m_user3 == null ? (string) null : m_user3.TrimEnd(null); } set { m_user3 = value; } }
        protected string m_user4;
        public virtual string User4 { get { return m_user4 == null ? (string) null : m_user4.TrimEnd(null); } set { m_user4 = value; } }
        protected string m_user5;
        public virtual string User5 { get { return m_user5 == null ? (string) null : m_user5.TrimEnd(null); } set { m_user5 = value; } }
        protected string m_user6;
        public virtual string User6 { get { return m_user6 == null ? (string) null : m_user6.TrimEnd(null); } set { m_user6 = value; } }
        protected string m_user7;
        public virtual string User7 { get { return m_user7 == null ? (string) null : m_user7.TrimEnd(null); } set { m_user7 = value; } }
        protected string m_user8;
        public virtual string User8 { get { return m_user8 == null ? (string) null : m_user8.TrimEnd(null); } set { m_user8 = value; } }
        protected string m_user9;
        public virtual string User9 { get { return m_user9 == null ? (string) null : m_user9.TrimEnd(null); } set { m_user9 = value; } }
        /// <summary>
        /// The created and amended stamps are plain properties; this class never fills them in, so
        /// whatever code saves the record has to set them.
        /// </summary>
        protected NullableDateTime m_createdDatetime;
        public virtual NullableDateTime CreatedDatetime { get { return m_createdDatetime; } set { m_createdDatetime = value; } }
        protected NullableDateTime m_amendedDatetime;
        public virtual NullableDateTime AmendedDatetime { get { return m_amendedDatetime; } set { m_amendedDatetime = value; } }
        protected string m_createdBy;
        public virtual string CreatedBy { get { return m_createdBy == null ? (string) null : m_createdBy.TrimEnd(null); } set { m_createdBy = value; } }
        protected string m_amendedBy;
        public virtual string AmendedBy { get { return m_amendedBy == null ? (string) null : m_amendedBy.TrimEnd(null); } set { m_amendedBy = value; } }
        /// <summary>
        /// Unlike the other fields this one is private, so a subclass can reach the list only
        /// through the virtual property.
        /// </summary>
        private IList m_purchaseOrderItems;
        public virtual IList PurchaseOrderItems
        {
            // The getter creates an empty ArrayList the first time it finds null and keeps it, so
            // callers can add items straight away. If the list is set to null later, the next read
            // creates a new empty list.
            get { if (null == m_purchaseOrderItems) m_purchaseOrderItems = new ArrayList(); return m_purchaseOrderItems; }
            // The setter replaces the list instance, so a caller still holding the old list will
            // not see items added to the new one. The list is untyped and accepts any object.
            set { m_purchaseOrderItems = value; }
        }
    }
}
