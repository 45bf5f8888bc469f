/*
 * Holds one mailshot type record: name, short and long descriptions, a status, a hold flag, a
 * warning colour and audit data, all behind virtual properties. Setters store values as given and
 * getters of text values strip trailing whitespace on every read, so the stored field and the
 * returned value can differ. Nothing is checked or derived, and no property reads or writes any
 * other.
 */
using Nullables;

namespace RALDEMEX.Ulysses5.DataModel
{
   public class MailshotType
   {
       #region Private Variables

       /// <summary>
       /// Plain int, so a new record reports MailshotTypeId 0 until a value is set; no other field
       /// is defaulted either.
       /// </summary>
       protected int m_mailshotTypeId;
       protected string m_mailshotType;
       protected string m_shortDescription;
       protected string m_longDescription;
       protected NullableInt16 m_status;
       protected string m_hold;
       protected NullableInt32 m_warningColour;
       protected string m_createdBy;
       protected NullableDateTime m_createdDatetime;
       protected string m_amendedBy;
       protected NullableDateTime m_amendedDatetime;

       #endregion Private Variables
       #region Public Properties

       public virtual int MailshotTypeId
       {
           get { return m_mailshotTypeId; }
           set { m_mailshotTypeId = value; }
       }

       public virtual string MailshotTypeName
       {
           // The name property is backed by m_mailshotType; a stored "Letter  " reads back as
           // "Letter", while null is returned as null rather than an empty string.
           get { return m_mailshotType == null ? null : m_mailshotType.TrimEnd(); }
           set { m_mailshotType = value; }
       }

       public virtual string ShortDescription
       {
           get { return m_shortDescription == null ? null : m_shortDescription.TrimEnd(); }
           set { m_shortDescription = value; }
       }

       public virtual string LongDescription
       {
           get { return m_longDescription == null ? null : m_longDescription.TrimEnd(); }
           // The trim also removes trailing tabs and line breaks, so a long description ending in
           // a newline loses it when read back.
           set { m_longDescription = value; }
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

       public virtual NullableInt32 WarningColour
       {
           get { return m_warningColour; }
           set { m_warningColour = value; }
       }

       public virtual string CreatedBy
       {
           get { return m_createdBy == null ? null : m_createdBy.TrimEnd(); }
           set { m_createdBy = value; }
       }

       public virtual NullableDateTime CreatedDatetime
       {
           get { return m_createdDatetime; }
           set { m_createdDatetime = value; }
       }

       public virtual string AmendedBy
       {
           get { return m_amendedBy == null ? null : m_amendedBy.TrimEnd(); }
           set { m_amendedBy = value; }
       }

       public virtual NullableDateTime AmendedDatetime
       {
           get { return m_amendedDatetime; }
           set { m_amendedDatetime = value; }
       }

       #endregion Public Properties
   }
}
