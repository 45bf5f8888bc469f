/*
 * Holds one sales step record: an integer id, a name, a short description, a status number, a hold
 * text, and who created and last amended it and when. Every text getter trims trailing whitespace
 * on each read, while the setter stores the value untouched. The field can therefore hold padding
 * that the getter never shows. Other values pass through unchanged.
 */
using System;
using Nullables;

namespace RALDEMEX.Ulysses5.DataModel
{
    public class SalesStep
    {
        protected int m_salesStepId;
        protected string m_salesStep;
        protected NullableInt16 m_status;
        protected string m_hold;
        protected string m_shortDescription;
        protected string m_createdBy;
        protected string m_amendedBy;
        protected NullableDateTime m_createdDatetime;
        protected NullableDateTime m_amendedDatetime;


        /// <summary>
        /// A new instance starts with id 0 and every text field null.
        /// </summary>
        public SalesStep()
        {
        }
        
        
        public virtual int SalesStepId
        {
            get { return m_salesStepId; }
            set { m_salesStepId = value; }
        }
        
        
        public virtual string SalesStepName
        {
            // Only the end is trimmed: a stored "  Lead  " reads back as "  Lead", and the field
            // itself keeps both sets of spaces.
            get { return m_salesStep == null ? null : m_salesStep.TrimEnd(); }
            set { m_salesStep = value; }
        }
        
        
        /// <summary>
        /// Status is a nullable 16-bit number returned exactly as set; no range is checked here.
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
        
        
        public virtual string ShortDescription
        {
            get { return m_shortDescription == null ? null : m_shortDescription.TrimEnd(); }
            set { m_shortDescription = value; }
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
    }
}
