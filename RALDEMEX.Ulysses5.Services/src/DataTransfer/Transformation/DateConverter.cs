/*
 * Turns a compact date text into a DateTime by cutting the source value, read as text, into a
 * four-digit year, a two-digit month and a two-digit day. Subclasses can change the parsing by
 * overriding Convert.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using log4net;
using RALDEMEX.Ulysses5.Services.Util;

namespace RALDEMEX.Ulysses5.Services.DataTransfer.Transformation
{
    /// <summary>
    /// Transforms a YYYYMMDD date into a proper .NET date format. <br/>
    /// Example: DateConverter can transform 20050101 into 2005-01-01.
    /// </summary>
    [Transform("DateConverter", "Parses a date")]
    public class DateConverter : ITransformation
    {        
        #region Properties

        private string m_sourceField;
        /// <summary>
        /// Source for the parsed date.
        /// </summary>
        [XmlAttribute("source")]
        [Configurable]
        public string SourceField
        {
            get { return m_sourceField; }
            set { m_sourceField = value; }
        }

        private string m_destinationField;
        /// <summary>
        /// Destination for the parsed date.
        /// </summary>
        [Configurable]
        [XmlAttribute("destination")]
        public string DestinationField
        {
            get { return m_destinationField; }
            set { m_destinationField = value; }
        }
        #endregion

        #region ITransformation Members

        /// <summary>
        /// Parses the source date and outputs it to the destination dictionary
        /// </summary>
        /// <param name="source">the source dictionary</param>
        /// <param name="destination">the destination dictionary</param>
        public object Transform(IDictionary<string, object> source, 
            IDictionary<string, object> destination)
        {
            // With no SourceField the field is converted in place, read from and written to the
            // same name. A missing key writes nothing and returns null.
            string sourceField = null;
            if(null != SourceField) sourceField = SourceField;
            else sourceField = DestinationField;
            if ( source.ContainsKey(sourceField))
            {
                // The value's ToString is what gets parsed, so the int 20050101 converts the same
                // as the string "20050101". A null value throws here.
                destination[DestinationField] = Convert(source[sourceField].ToString());
                return destination[DestinationField];
            }
            return null;
        }

        /// <summary>
        /// Converts the data using year/month/day from the first 8 numbers
        /// Override this to implement a different type of conversion.
        /// </summary>
        protected virtual object Convert(string data)
        {
            // Only the first eight characters are read, so "20050101123000" also gives 2005-01-01.
            // Fewer than eight characters throws ArgumentOutOfRangeException, and an impossible
            // date such as month 13 throws from the DateTime constructor.
            int year = int.Parse(data.Substring(0, 4));
            int month = int.Parse(data.Substring(4,2));
            int day = int.Parse(data.Substring(6,2));
            return new DateTime(year, month, day);
        }

        #endregion
    }
}
