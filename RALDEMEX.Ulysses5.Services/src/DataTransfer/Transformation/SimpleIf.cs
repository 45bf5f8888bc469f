/*
 * Chooses between two nested transformations by comparing one source field, as text, with a
 * configured value, and runs only the chosen branch against the same source and destination. The
 * branches go to and from XML through the object-typed properties, because XmlSerializer cannot
 * handle interface-typed members. For the same reason the ITransformation properties are marked
 * XmlIgnore.
 */
using System;
using System.Collections.Generic;
using log4net;
using RALDEMEX.Ulysses5.Services.Util;
using System.Xml.Serialization;

namespace RALDEMEX.Ulysses5.Services.DataTransfer.Transformation
{
    /// <summary>
    /// A mapping that decides which mapping to use depending on whether a tested property is a test value.
    /// </summary>
    public class SimpleIf : ITransformation
    {

        private string m_testedProperty;
        /// <summary>
        /// The source property that will be compared to the test value.
        /// </summary>
        [XmlAttribute("property")]
        public string TestedProperty
        {
            get { return m_testedProperty; }
            set { m_testedProperty = value; }
        }

        private string m_testedValue;
        /// <summary>
        /// The test value.
        /// </summary>
        [XmlAttribute("value")]
        public string TestedValue
        {
            get { return m_testedValue; }
            set { m_testedValue = value; }
        }

        /// <summary>
        /// Either branch may be left null. That outcome then does nothing, and Transform returns
        /// null.
        /// </summary>
        private ITransformation m_mappingIfTrue;

        /// <summary>
        /// The mapping on TestedValue = TestedProperty.
        /// </summary>
        [XmlIgnore]
        public ITransformation MappingIfTrue
        {
            get { return m_mappingIfTrue; }
            set { m_mappingIfTrue = value; }
        }

        private ITransformation m_mappingIfFalse;
        /// <summary>
        /// The mapping on TestedValue != TestedProperty.
        /// </summary>
        [XmlIgnore]
        public ITransformation MappingIfFalse
        {
            get { return m_mappingIfFalse; }
            set { m_mappingIfFalse = value; }
        }

        /// <summary>
        /// Used by reflection
        /// </summary>
        [XmlElement("mappingtrue")]
        public object XmlMappingIfTrue
        {
            get { return m_mappingIfTrue; }
            // The setter casts, so a deserialised element that is not an ITransformation throws
            // InvalidCastException. Its concrete type must be one XmlSerializer knows, such as a
            // type listed by XmlInclude.
            set { m_mappingIfTrue = (ITransformation)value; }
        }

        /// <summary>
        /// Used by reflection
        /// </summary>
        [XmlElement("mappingfalse")]
        public object XmlMappingIfFalse
        {
            get { return m_mappingIfFalse; }
            set { m_mappingIfFalse = (ITransformation)value; }
        }

        #region ITransformation Members

        /// <summary>
        /// Transforms the source into the destination dictionary
        /// </summary>
        public object Transform(IDictionary<string, object> source, 
            IDictionary<string, object> destination)
        {
            // Returns whatever the chosen branch returns, so a SimpleIf can be nested like any
            // other transformation.
            if(TestCondition(source))
            {
                if (null != m_mappingIfTrue) return m_mappingIfTrue.Transform(source, destination);
                else return null;
            }
            else
            {
                if (null != m_mappingIfFalse) return m_mappingIfFalse.Transform(source, destination);
                else return null;
            }
        }

        #endregion

        /// <summary>
        /// Virtual so a subclass can supply a different test while keeping the branch selection in
        /// Transform.
        /// </summary>
        protected virtual bool TestCondition(IDictionary<string, object> source)
        {
            // The comparison is ordinal and case-sensitive on the value's ToString: the int 5
            // matches "5", but "Yes" does not match "yes". A null value becomes a null string,
            // which matches only when TestedValue is also null, that is, when no value attribute
            // was configured. With no property configured the test is false.
            if (null == TestedProperty) return false;
            object propertyValue = source[TestedProperty];
            string propertyText = null;
            if (null != propertyValue) propertyText = propertyValue.ToString();
            return (string.Equals(propertyText, TestedValue));
        }
    }
}
