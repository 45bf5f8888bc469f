/*
 * An enumerable, ordered collection of attachment parts that can be reached by position or by
 * name, added to, deleted from and cleared.
 */
using System.Collections;
using System.Collections.Generic;

namespace RALDEMEX.Ulysses5.Client.Mailing
{
    [System.Runtime.InteropServices.GuidAttribute("76FEA7AF-19EA-47d7-8212-3CB5FDC7D0F7")]
    public interface IMimeParts : IEnumerable
    {
        /// <summary>
        /// Differs from the next overload only in taking a string fileToLoad in place of a byte
        /// array.
        /// </summary>
        IMimePart Add(string name, string fileName, string ContentType, string fileToLoad);
        IMimePart Add(string name, string fileName, string contentType, byte[] data);
        IMimePart Add(IMimePart part);
        int Count { get; }
        void Delete(int partIndex);
        IMimePart this[int index] { get; set; }
        IMimePart this[string name] { get; set; }
        void Clear();

    }
}
