using RALDEMEX.Ulysses5.Services.Util;
namespace RALDEMEX.Ulysses5.Services.Initialisation
{
    /// <summary>
    /// A method to be executed on initialising a service handler.
    /// </summary>
    public delegate void InitialisationMethod();
}
