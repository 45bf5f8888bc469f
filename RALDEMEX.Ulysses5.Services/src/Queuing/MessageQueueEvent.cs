/*
 * Handler signature for untyped notifications that a queue has changed.
 */
namespace RALDEMEX.Ulysses5.Services.Queuing
{
	public delegate void MessageQueueEvent(ISubscribable sender, MessageEventArgs e);
}
