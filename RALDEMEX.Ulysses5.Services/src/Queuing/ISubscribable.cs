/*
 * Untyped queue contract through which subscribers register and unregister, then read messages.
 * Every read takes the subscriber as an argument, which lets a queue keep separate state for each
 * subscriber.
 */
using RALDEMEX.Ulysses5.Services.Common;

namespace RALDEMEX.Ulysses5.Services.Queuing
{
    /// <summary>
    /// An interface for subscribing to messages
    /// </summary>
    public interface ISubscribable : IDesignable    
    {
		/// <summary>
		/// Subscribes to messages off the queue
		/// </summary>
		/// <param name="subscriber">
		/// A <see cref="IMessageSubscriber"/>
		/// </param>
		void Subscribe(IMessageSubscriber subscriber);
		
		/// <summary>
		/// Unsubscribes from the queue.
		/// </summary>
		void Unsubscribe(IMessageSubscriber subscriber);        
		
		/// <summary>
		/// Gets the message from the queue, or null
		/// </summary>
		IMessage Peek(IMessageSubscriber subscriber);		
		
		/// <summary>
		/// Lets a caller check for a message before calling Next, which returns null when nothing
		/// is there.
		/// </summary>
		bool HasMessage(IMessageSubscriber subscriber);
		
		/// <summary>
		/// Gets a message, removing it from the queue.
		/// </summary>
		/// <returns>The message at the front of the queue, or null.</returns>
		IMessage Next(IMessageSubscriber subscriber);
		
		/// <summary>
		/// Gets a message, waiting if necessary
		/// </summary>
		/// <returns>The message on the queue, or null</returns>
		IMessage WaitNext(IMessageSubscriber subscriber);		
    }
}
