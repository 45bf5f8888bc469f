/*
 * Holds the transformation for one mapped field, exposed through two properties over the same
 * backing field: Transformation for code and Serialized for XML.
 */
using System.Xml.Serialization;

namespace RALDEMEX.Ulysses5.Services.DataTransfer.Transformation.Complex
{
    public class FieldMapping
    {
        private ITransformation m_transformation;
        [XmlIgnore]
        public ITransformation Transformation
        {
            get { return m_transformation; }
            set { m_transformation = value; }
        }
        /// <summary>
        /// XmlSerializer writes the transformation under the element "transform" through this
        /// object-typed property. Transformation is ignored so the value is not written twice.
        /// Setting a value that is not an ITransformation throws InvalidCastException.
        /// </summary>
        [XmlElement("transform")]
        public object Serialized
        {
            get { return m_transformation; }
            set { m_transformation = (ITransformation)value; }
        }

    }
}
