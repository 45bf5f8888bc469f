/*
 * A ticker is a service component that keeps a set of registered tickables and passes itself to
 * each one's Tick.
 */
namespace RALDEMEX.Ulysses5.Services.Components
{
    public interface ITickable
    {
        void Tick(ITicker sender);
    }

    public interface ITicker : IServiceComponent
    {        
        void AddTickable ( ITickable tickable);
        void RemoveTickable ( ITickable tickable);
    }
}
