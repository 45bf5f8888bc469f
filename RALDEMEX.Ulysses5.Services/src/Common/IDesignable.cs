namespace RALDEMEX.Ulysses5.Services.Common
{
    /// <summary>
    /// Marker shared by the publishing and subscribing queue contracts.
    /// </summary>
    public interface IDesignable
    {
    }
}
