/*
 * Handler signature for delivering an untyped message from a subscribable queue.
 */
namespace RALDEMEX.Ulysses5.Services.Queuing
{
    public delegate void MessageReceivedEvent(ISubscribable sender, MessageEventArgs e);
}
