/*
 * Writes one configured value into a destination field and never reads the source. The configured
 * text is parsed into an int, bool, double or DateTime when TypeName names such a type, and is
 * otherwise stored unchanged.
 */
using System;
using System.Collections.Generic;
using log4net;
using RALDEMEX.Ulysses5.Services.Util;
using System.Xml.Serialization;

namespace RALDEMEX.Ulysses5.Services.DataTransfer.Transformation
{
    /// <summary>
    /// Transformation that sets a destination field to a constant value
    /// </summary>
    [Transform("Constant", "Sets the destination to a constant value" )]
    public class Constant : ITransformation
    {
        private static ILog m_logger =
                    LogManager.GetLogger(typeof(Constant));

        private string m_value;
        /// <summary>
        /// The constant value for destination
        /// </summary>
        [Configurable]
        [XmlElement("value")]
        public string Value
        {
            get { return m_value; }
            set { m_value = value; }
        }

        private string m_destinationField;
        /// <summary>
        /// The destination field
        /// </summary>
        [XmlAttribute("destination")]
        [Configurable]
        public string DestinationField
        {
            get { return m_destinationField; }
            set { m_destinationField = value; }
        }

        /// <summary>
        /// Null means either that no type was configured or that Type.GetType could not resolve the
        /// name; Transform then treats the value as a string.
        /// </summary>
        private Type m_type;
        /// <summary>
        /// The name of the type the value is parsed into
        /// </summary>
        [XmlAttribute("type")]
        [Configurable]
        public string TypeName
        {
            // The setter resolves the name with Type.GetType, which needs a full name such as
            // "System.Int32". A short name such as "int" resolves to null and reads back as
            // "string".
            get { return (m_type == null ? "string" : m_type.FullName); }
            set { m_type = Type.GetType(value); }
        }


        #region ITransformation Members

        /// <summary>
        /// Transforms the source into the destination dictionary
        /// <param name="source">the source dictionary</param>
        /// <param name="destination">the destination dictionary</param>
        /// </summary>
        public object Transform(IDictionary<string, object> source, 
            IDictionary<string, object> destination)
        {
            // The branches test IsAssignableFrom, so a type that accepts an int also takes the int
            // branch: TypeName "System.Object" with Value "12" stores the boxed int 12. Parsing
            // uses the current culture. If parsing throws, nothing is written to the destination.
            if( null == m_type ) m_type = typeof(string);            
            m_logger.Debug("Transforming " + m_value + " to type " + m_type.Name );
            object result = null;
            // try parsing
            if( m_type.IsAssignableFrom(typeof(int))) result = int.Parse(m_value);
            else if( m_type.IsAssignableFrom(typeof(bool))) result = bool.Parse(m_value);
            else if( m_type.IsAssignableFrom(typeof(double))) result = double.Parse(m_value);
            else if( m_type.IsAssignableFrom(typeof(DateTime))) result = DateTime.Parse(m_value);
            else result = m_value;
           
            destination[DestinationField] = result;
            return result;
        }

        #endregion
    }
}
