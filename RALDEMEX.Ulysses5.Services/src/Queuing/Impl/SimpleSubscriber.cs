/*
 * Subscriber that forwards queue callbacks to its OnMessageReceived and OnQueueChanged events, and
 * does nothing when no handler is attached.
 */
namespace RALDEMEX.Ulysses5.Services.Queuing.Impl
{
	public class SimpleSubscriber:IMessageSubscriber
	{
		public event MessageReceivedEvent OnMessageReceived;
		public event MessageQueueEvent OnQueueChanged;
		public virtual void MessageReceived (ISubscribable sender, MessageEventArgs e)
		{
			// The local copy keeps the null check and the call on the same delegate even if
			// handlers change concurrently.
			MessageReceivedEvent ev = OnMessageReceived;
			if (null != ev)
				ev (sender, e);
		}
		public virtual void MessageQueueChanged (ISubscribable sender, MessageEventArgs e)
		{
			MessageQueueEvent ev = OnQueueChanged;
			if (null != ev)
				ev (sender, e);
		}
	}
}
