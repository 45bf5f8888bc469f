/*
 * Runs a list of field mappings over one source record and collects what they write into a new
 * EasyDictionary, which is returned as the result. The XmlInclude list lets XmlSerializer read the
 * listed transformation types wherever a nested transformation appears in the configuration.
 */
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;
using RALDEMEX.Ulysses5.Services.Common;
using RALDEMEX.Ulysses5.Services.Util;
using RALDEMEX.Ulysses5.Services.Data.Impl.Rules;

namespace RALDEMEX.Ulysses5.Services.DataTransfer.Transformation.Complex
{
    [XmlInclude(typeof(Identity))]
    [Transform("Complex Mapping",
            "Maps a dataset to another dataset")] 
    [XmlInclude(typeof(Add))]
    [XmlInclude(typeof(DictionaryTransformation))]
    [XmlInclude(typeof(Constant))]
    [XmlInclude(typeof(SimpleIf))]
    [XmlInclude(typeof(IncludeSource))] 
    [XmlInclude(typeof(Data.DataRowLookup))]
    [XmlInclude(typeof(DateConverter))]
    [XmlInclude(typeof(BooMapper))]     
    public class DictionaryTransformation : ITransformation
    {
        private List<FieldMapping> m_mappings;
        [XmlArray(ElementName = "mappings")]
        [Configurable]
        [XmlArrayItem(ElementName = "mapping")]
        public List<FieldMapping> Mappings
        {
            get { return m_mappings; }
            set { m_mappings = value; }
        }

        private string m_destinationField;

        [Configurable]
        [XmlAttribute("destination")]
        public string DestinationField
        {
            get { return m_destinationField; }
            set { m_destinationField = value; }
        }


        /// <summary>
        /// Mappings run in list order, each reading the unchanged source and writing into the one
        /// shared subdict. The destination argument gets it only under DestinationField, when set,
        /// so callers otherwise use the returned dictionary. Mappings must be set before this runs
        /// because the loop enumerates it directly.
        /// </summary>
        public object Transform(IDictionary<string, object> source, IDictionary<string, object> destination)
        {
            IDictionary<string, object> subdict = new EasyDictionary();
            foreach(FieldMapping mapping in Mappings)
            {
                mapping.Transformation.Transform(source, subdict);
            }
            
            if (!string.IsNullOrEmpty(DestinationField)) destination[DestinationField] = subdict;
            return subdict;
        }
    }
}
