/*
 * Holds one support group record: its name, a manager, short and long descriptions, audit data, a
 * status, a hold flag and a target figure. Every member is a virtual property over a protected
 * field; text getters strip trailing whitespace on read, while setters store values as given. No
 * value is checked or derived from another.
 */
using Nullables;

namespace RALDEMEX.Ulysses5.DataModel
{
   public class Supportgroup
   {
       #region Private Variables

       /// <summary>
       /// Plain int, so a new record reports 0 until an id is set.
       /// </summary>
       protected int m_supportgroupId;
       protected string m_supportgroup;
       protected string m_manager;
       protected string m_shortDescription;
       protected string m_longDescription;
       protected string m_createdBy;
       protected string m_amendedBy;
       protected NullableDateTime m_createdDatetime;
       protected NullableDateTime m_amendedDatetime;
       protected NullableInt16 m_status;
       protected string m_hold;
       /// <summary>
       /// Decimal target with no range check, so zero, negative or missing values are all held as
       /// given.
       /// </summary>
       protected NullableDecimal m_target;

       #endregion Private Variables
       #region Public Properties

       public virtual int SupportgroupId
       {
           get { return m_supportgroupId; }
           set { m_supportgroupId = value; }
       }

       public virtual string SupportgroupName
       {
           // Backed by m_supportgroup; a stored "Helpdesk  " reads back as "Helpdesk".
           get { return m_supportgroup == null ? null : m_supportgroup.TrimEnd(); }
           set { m_supportgroup = value; }
       }

       public virtual string Manager
       {
           // Manager is kept as trimmed free text, not as an id, so nothing here ties it to
           // another record.
           get { return m_manager == null ? null : m_manager.TrimEnd(); }
           set { m_manager = value; }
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

       public virtual NullableDecimal Target
       {
           get { return m_target; }
           set { m_target = value; }
       }

       #endregion Public Properties
   }
}
