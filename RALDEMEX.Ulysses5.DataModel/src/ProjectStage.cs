/*
 * Holds one project stage record shaped like a project type: id, name, short description, status
 * number, hold text, and who created and amended it and when. Reads of any text property strip
 * trailing whitespace afresh each time and map null to null; writes store the raw string. Ids and
 * nullable values are returned exactly as set, with no checks.
 */
using System;
using Nullables;

namespace RALDEMEX.Ulysses5.DataModel
{
    public class ProjectStage
    {
        protected int m_projectStageId;
        protected string m_projectStage;
        protected string m_shortDescription;
        protected NullableInt16 m_status;
        protected string m_hold;
        protected string m_createdBy;
        protected NullableDateTime m_createdDatetime;
        protected string m_amendedBy;
        protected NullableDateTime m_amendedDatetime;


        public ProjectStage()
        {
        }
        
        
        /// <summary>
        /// The id is a plain int, so a stage whose id was never set reads as 0 rather than null.
        /// </summary>
        public virtual int ProjectStageId
        {
            get { return m_projectStageId; }
            set { m_projectStageId = value; }
        }
        
        
        public virtual string ProjectStageName
        {
            // Each read trims again; the getter never changes the field itself.
            get { return m_projectStage == null ? null : m_projectStage.TrimEnd(); }
            set { m_projectStage = value; }
        }
        
        
        public virtual string ShortDescription
        {
            get { return m_shortDescription == null ? null : m_shortDescription.TrimEnd(); }
            set { m_shortDescription = value; }
        }
        
        
        /// <summary>
        /// Holds whatever 16-bit value the caller sets; this class attaches no meaning to it.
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
    }
}
