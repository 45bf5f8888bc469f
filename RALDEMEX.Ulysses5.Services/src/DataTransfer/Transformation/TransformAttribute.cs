/*
 * Attribute for transformation classes carrying a display name and a description. Both are set
 * through the constructor and can be changed afterwards. BooMapper applies it with its name and a
 * one-line description.
 */
using System;

namespace RALDEMEX.Ulysses5.Services.DataTransfer.Transformation
{
    [AttributeUsage (AttributeTargets.Class)]
    public class TransformAttribute : Attribute
    {
        private string m_display;

        public string Display
        {
            get { return m_display; }
            set { m_display = value; }
        }
        private string m_description;

        public string Description
        {
            get { return m_description; }
            set { m_description = value; }
        }
        public TransformAttribute(string display, string description)
        {
            m_display = display;
            m_description=description;
        }
    }
}
