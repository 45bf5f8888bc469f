/*
 * Attribute holding an optional caption and description for designable types, with constructors
 * taking none, one or both values; values not passed stay null.
 */
using System;
namespace RALDEMEX.Ulysses5.Services.Common
{
    /// <summary>
    /// No AttributeUsage is declared, so the default applies: any target, one per element,
    /// inherited. SimpleQueue uses the parameterless form.
    /// </summary>
    public class DesignableObjectAttribute: Attribute
    {
        private string m_caption;

        public string Caption
        {
            get { return m_caption; }
            set { m_caption = value; }
        }
        private string m_description;

        public string Description
        {
            get { return m_description; }
            set { m_description = value; }
        }
        public DesignableObjectAttribute()
        {
        }
        public DesignableObjectAttribute(string caption)
        {
            m_caption = caption;
        }
        public DesignableObjectAttribute(string caption, string description)
        {
            m_caption = caption;
            m_description = description;
        }
    }
}
