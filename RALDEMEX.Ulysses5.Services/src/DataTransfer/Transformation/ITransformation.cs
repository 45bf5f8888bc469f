using System.Collections.Generic;

namespace RALDEMEX.Ulysses5.Services.DataTransfer.Transformation
{
    ///<summary>
    /// This interface is for converting dictionaries that have a particular schema (This is determined by the service
    /// implementation). 
    /// <br/>
    /// It is used to translate information from one schema to another such that a service can talk to another service 
    /// through a "common dictionary" without needing to modify the "source" dictionary. 
    ///</summary>
    public interface ITransformation
    {

        /// <summary>
        /// Transforms a source dictionary into a destination dictionary.
        /// </summary>
        object Transform(IDictionary<string, object> source, IDictionary<string, object> destination);
    }
    
}
