/*
 * Typed queue-changed handler signature, raised through SimpleSubscriber.OnQueueChanged.
 */
namespace RALDEMEX.Ulysses5.Services.Queuing.Generics
{
    public delegate void MessageQueueEvent<T>(ISubscribable<T> sender, MessageEventArgs<T> e);
}
