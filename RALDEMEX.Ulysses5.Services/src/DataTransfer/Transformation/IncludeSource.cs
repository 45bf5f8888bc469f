/*
 * Transformation that copies a reference to the whole source dictionary into one field of the
 * destination.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace RALDEMEX.Ulysses5.Services.DataTransfer.Transformation
{
    [Transform("IncludeSource", "Inserts the whole source message into a destination field.")]
    public class IncludeSource : ITransformation
    {
        private string m_destinationField;
        
        [Configurable]
        [XmlAttribute("destination")]
        public string DestinationField
        {
            get { return m_destinationField; }
            set { m_destinationField = value; }
        }
         
        public object Transform(IDictionary<string, object> source, IDictionary<string, object> destination)
        {


            // When no destination field is set, nothing is written.
            if (!String.IsNullOrEmpty(DestinationField))
            {
                destination[DestinationField] = source;
            }

            // The source is returned unchanged, so a caller that uses the result still gets the
            // input.
            return source;
        }
    }
}
