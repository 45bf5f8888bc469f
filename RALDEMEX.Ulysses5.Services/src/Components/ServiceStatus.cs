/*
 * States a service reports; ThreadedTickableService cycles between Running and Waiting and ends at
 * Stopped.
 */
namespace RALDEMEX.Ulysses5.Services.Components
{
	/// <summary>
	/// The service status values.
	/// </summary>
    public enum ServiceStatus
    {
        Idle,
        Running,
        Waiting,
        Sleeping,
        Stopped,
        Busy,
        Started
    }
}
