namespace RALDEMEX.Ulysses5.Services.Queuing.Generics
{
	/// <summary>
	/// Used to receive messages from a queue.
	/// </summary>
	public interface IMessageSubscriber<T>
	{		
		/// <summary>
		/// Invoked when the queue has a message
		/// </summary>
		/// <param name="e">Arguments that contain the message.</param>
		void MessageReceived(ISubscribable<T> sender, MessageEventArgs<T> e);
		/// <summary>
		/// Invoked when the queue has updated.
		/// </summary>
		void MessageQueueChanged(ISubscribable<T> sender, MessageEventArgs<T> e);
	}    
}
