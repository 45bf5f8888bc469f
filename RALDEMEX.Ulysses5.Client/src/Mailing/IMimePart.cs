/*
 * Defines one attachment part by its content type, name, file name, content id and raw bytes.
 */
namespace RALDEMEX.Ulysses5.Client.Mailing
{
    [System.Runtime.InteropServices.GuidAttribute("634CB387-DFE5-489f-8B5D-4A7CFDA62AD3")]
    public interface IMimePart
    {
        string ContentType { get; set; }
        string Name { get; set; }
        string FileName { get; set; }
        string ContentId { get; set; }
        byte[] Data { get; set; }
    }
}
