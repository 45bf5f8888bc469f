/*
 * Contract for a named service component with a start and stop lifecycle, a forced Kill and a
 * Status that callers can read; only Name can be set.
 */
using log4net;
using RALDEMEX.Ulysses5.Services.Common;
using RALDEMEX.Ulysses5.Services.Initialisation;

namespace RALDEMEX.Ulysses5.Services.Components
{
    /// <summary>
    /// A service component in Ulysses5
    /// </summary>    
	[DesignableObject]
	public interface IServiceComponent
    {
		string Name
		{
			get; set;
		}

		string Description
		{
			get;
		}

        void PreStart();
        void Start();
        void Stop();
        void PostStop();        
        void Kill();

		/// <summary>
		/// The status of the service
		/// </summary>
		ServiceStatus Status
		{
			get;
		}
    }
}
