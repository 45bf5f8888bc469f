/*
 * Holds one mailshot item's data as a mutable record with no behaviour beyond storing and
 * returning values. Each property reads and writes one protected field. The string getters return
 * the stored text with trailing white space removed, while numbers, dates and the key pass through
 * unchanged. Nothing in the class checks that related values agree, so a name and its Id, or a
 * flag and its date, can be set independently and in any order.
 */
using System;
using Nullables;

namespace RALDEMEX.Ulysses5.DataModel
{
    public class MailshotItem
    {
        /// <summary>
        /// Plain int key, so a new object reads 0 until a value is assigned, and unlike the other
        /// numbers it can never be empty.
        /// </summary>
        protected int m_mailshotItemId;
        /// <summary>
        /// The protected fields hold the raw values exactly as set, so a subclass reading them
        /// directly sees any trailing spaces that the getters strip.
        /// </summary>
        protected string m_mailshot;
        protected string m_contact;
        protected string m_branch;
        protected string m_customer;
        protected string m_salesTeam;
        protected string m_rep;
        protected string m_shortDescription;
        protected string m_longDescription;
        protected string m_closed;
        /// <summary>
        /// Nullable dates and numbers can hold no value, which the plain int key cannot, and their
        /// getters return the field with no change.
        /// </summary>
        protected NullableDateTime m_closedDate;
        protected string m_success;
        protected NullableInt32 m_status;
        protected string m_hold;
        protected string m_isMailed;
        protected NullableDateTime m_mailedDate;
        protected string m_hasResponded;
        protected NullableDateTime m_respondDate;
        protected NullableInt32 m_contactId;
        protected NullableInt32 m_branchId;
        protected NullableInt32 m_customerId;
        protected NullableInt32 m_salesTeamId;
        protected NullableInt32 m_repId;
        protected NullableInt32 m_mailshotId;
        protected string m_createdBy;
        protected NullableDateTime m_createdDatetime;
        protected string m_amendedBy;
        protected NullableDateTime m_amendedDatetime;
        protected string m_mailshotResponseComment;
                        
        public MailshotItem()
        {
        }

        public virtual int MailshotItemId
        {
            get{ return m_mailshotItemId; }
            set{ m_mailshotItemId=value; }
        }

        public virtual string Mailshot
        {
            // The field keeps the text exactly as set, and each read trims trailing white space
            // from a fresh copy, leaving null as null. For example, "Spring   " reads back as
            // "Spring", and a value of only spaces reads back as an empty string rather than null.
            get{ return null != m_mailshot ? m_mailshot.TrimEnd() : null; }
            set{ m_mailshot=value; }
        }

        public virtual string Contact
        {
            // The Contact text and ContactId are separate fields, and setting one never changes
            // the other, so callers must keep both in step.
            get{ return null != m_contact ? m_contact.TrimEnd() : null; }
            set{ m_contact=value; }
        }

        public virtual string Branch
        {
            get{ return null != m_branch ? m_branch.TrimEnd() : null; }
            set{ m_branch=value; }
        }

        public virtual string Customer
        {
            get{ return null != m_customer ? m_customer.TrimEnd() : null; }
            set{ m_customer=value; }
        }

        public virtual string SalesTeam
        {
            get{ return null != m_salesTeam ? m_salesTeam.TrimEnd() : null; }
            set{ m_salesTeam=value; }
        }

        public virtual string Rep
        {
            get{ return null != m_rep ? m_rep.TrimEnd() : null; }
            set{ m_rep=value; }
        }

        public virtual string ShortDescription
        {
            get{ return null != m_shortDescription ? m_shortDescription.TrimEnd() : null; }
            set{ m_shortDescription=value; }
        }

        public virtual string LongDescription
        {
            get{ return null != m_longDescription ? m_longDescription.TrimEnd() : null; }
            set{ m_longDescription=value; }
        }

        public virtual string Closed
        {
            // Closed and ClosedDate are independent: setting Closed does not stamp ClosedDate, and
            // clearing one leaves the other as it was.
            get{ return null != m_closed ? m_closed.TrimEnd() : null; }
            set{ m_closed=value; }
        }

        public virtual NullableDateTime ClosedDate
        {
            get{ return m_closedDate; }
            set{ m_closedDate=value; }
        }

        public virtual string Success
        {
            get{ return null != m_success ? m_success.TrimEnd() : null; }
            set{ m_success=value; }
        }

        /// <summary>
        /// Status is a 32-bit nullable here, wider than the 16-bit Status used by the other
        /// entities alongside it.
        /// </summary>
        public virtual NullableInt32 Status
        {
            get{ return m_status; }
            set{ m_status=value; }
        }

        public virtual string Hold
        {
            get{ return null != m_hold ? m_hold.TrimEnd() : null; }
            set{ m_hold=value; }
        }

        public virtual string IsMailed
        {
            // IsMailed with MailedDate, and HasResponded with RespondDate, follow the same
            // pattern: a trimmed text flag beside a date that the class never fills in by itself.
            get{ return null != m_isMailed ? m_isMailed.TrimEnd() : null; }
            set{ m_isMailed=value; }
        }

        public virtual NullableDateTime MailedDate
        {
            get{ return m_mailedDate; }
            set{ m_mailedDate=value; }
        }

        public virtual string HasResponded
        {
            get{ return null != m_hasResponded ? m_hasResponded.TrimEnd() : null; }
            set{ m_hasResponded=value; }
        }

        public virtual NullableDateTime RespondDate
        {
            get{ return m_respondDate; }
            set{ m_respondDate=value; }
        }

        public virtual NullableInt32 ContactId
        {
            get{ return m_contactId; }
            set{ m_contactId=value; }
        }

        public virtual NullableInt32 BranchId
        {
            get{ return m_branchId; }
            set{ m_branchId=value; }
        }

        public virtual NullableInt32 CustomerId
        {
            get{ return m_customerId; }
            set{ m_customerId=value; }
        }

        public virtual NullableInt32 SalesTeamId
        {
            get{ return m_salesTeamId; }
            set{ m_salesTeamId=value; }
        }

        public virtual NullableInt32 RepId
        {
            get{ return m_repId; }
            set{ m_repId=value; }
        }

        public virtual NullableInt32 MailshotId
        {
            get{ return m_mailshotId; }
            set{ m_mailshotId=value; }
        }

        public virtual string CreatedBy
        {
            // Audit values are ordinary settable properties, and nothing here fills CreatedBy or
            // the datetimes, so whatever creates or amends the item must set them.
            get{ return null != m_createdBy ? m_createdBy.TrimEnd() : null; }
            set{ m_createdBy=value; }
        }

        public virtual NullableDateTime CreatedDatetime
        {
            get{ return m_createdDatetime; }
            set{ m_createdDatetime=value; }
        }

        public virtual string AmendedBy
        {
            get{ return null != m_amendedBy ? m_amendedBy.TrimEnd() : null; }
            set{ m_amendedBy=value; }
        }

        public virtual NullableDateTime AmendedDatetime
        {
            get{ return m_amendedDatetime; }
            set{ m_amendedDatetime=value; }
        }

        public virtual string MailshotResponseComment
        {
            // Trailing spaces and line breaks at the end of the comment are dropped on read,
            // because TrimEnd with no arguments removes all trailing white space.
            get{ return null != m_mailshotResponseComment ? m_mailshotResponseComment.TrimEnd() : null; }
            set{ m_mailshotResponseComment=value; }
        }
    }
}
