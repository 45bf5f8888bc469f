/*
 * Handler signature for typed message delivery, raised through SimpleSubscriber.OnMessageReceived.
 */
namespace RALDEMEX.Ulysses5.Services.Queuing.Generics
{
	public delegate void MessageReceivedEvent<T>(ISubscribable<T> sender, MessageEventArgs<T> e);
}
