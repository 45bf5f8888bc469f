/*
 * Holds one project status record as plain fields behind virtual properties, with no logic beyond
 * the getters and setters. Text getters return the stored string with trailing whitespace removed,
 * while setters store values unchanged, so the field itself keeps any padding it was given.
 * Numeric and date values pass through as Nullables wrappers with no range or consistency checks,
 * so Status, WarningColour and the audit dates hold whatever the caller assigns.
 */
using Nullables;

namespace RALDEMEX.Ulysses5.DataModel
{
   public class ProjectStatus
   {
       #region Private Variables

       /// <summary>
       /// Plain int rather than a nullable wrapper, so a new instance reports 0 until an id is
       /// assigned.
       /// </summary>
       protected int m_projectStatusId;
       protected string m_projectStatus;
       protected string m_shortDescription;
       protected NullableInt16 m_status;
       protected string m_hold;
       protected NullableInt32 m_warningColour;
       protected string m_createdBy;
       protected NullableDateTime m_createdDatetime;
       protected string m_amendedBy;
       protected NullableDateTime m_amendedDatetime;

       #endregion Private Variables
       #region Public Properties

       public virtual int ProjectStatusId
       {
           get { return m_projectStatusId; }
           set { m_projectStatusId = value; }
       }

       public virtual string ProjectStatusName
       {
           // TrimEnd with no arguments strips all trailing whitespace, not only spaces, so "Active
           // " reads back as "Active", an all-space value reads back as an empty string, and null
           // stays null.
           get { return m_projectStatus == null ? null : m_projectStatus.TrimEnd(); }
           set { m_projectStatus = value; }
       }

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
