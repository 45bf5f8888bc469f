/*
 * Holds a single text value, exposed as a configurable Value property.
 */
using RALDEMEX.Ulysses5.Services.Components;
using System.Xml.Serialization;

namespace RALDEMEX.Ulysses5.Services.Common
{
    public class StringContainer
    {
        private string m_value;

        [Property("Value", "A text value")]
        public string Value
        {
            get { return m_value; }
            set { m_value = value; }
        }
    }
}
