/*
 * Holds one tender state record: an id, a short description, a status, a hold flag and audit data.
 * Setters store values unchanged and text getters trim trailing whitespace on read, so null stays
 * null and padding is dropped only from what callers see.
 */
using Nullables;

namespace RALDEMEX.Ulysses5.DataModel
{
   public class TenderState
   {
       #region Private Variables

       /// <summary>
       /// Plain int, so a new record reports 0 until an id is set.
       /// </summary>
       protected int m_tenderStateId;
       protected string m_shortDescription;
       protected NullableInt16 m_status;
       protected string m_hold;
       protected string m_createdBy;
       protected NullableDateTime m_createdDatetime;
       protected string m_amendedBy;
       protected NullableDateTime m_amendedDatetime;

       #endregion Private Variables
       #region Public Properties

       public virtual int TenderStateId
       {
           get { return m_tenderStateId; }
           set { m_tenderStateId = value; }
       }

       /// <summary>
       /// The only descriptive text here, as the class has no separate name or long description;
       /// trimmed on read.
       /// </summary>
       public virtual string ShortDescription
       {
           get { return m_shortDescription == null ? null : m_shortDescription.TrimEnd(); }
           set { m_shortDescription = value; }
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
