/*
 * Typed queue contract through which subscribers join and leave, then read messages by peeking,
 * testing, taking, or taking with a wait. SimpleSubscriber calls Subscribe and Unsubscribe
 * according to its Queue and Started settings.
 */
using RALDEMEX.Ulysses5.Services.Common;

namespace RALDEMEX.Ulysses5.Services.Queuing.Generics
{
	[DesignableObject]
	public interface ISubscribable<T> : IDesignable
	{		
		void Subscribe(IMessageSubscriber<T> subscriber);
		void Unsubscribe(IMessageSubscriber<T> subscriber);
		IMessage<T> Peek(IMessageSubscriber<T> subscriber);
		bool HasMessage(IMessageSubscriber<T> subscriber);
		IMessage<T> Next(IMessageSubscriber<T> subscriber);
		
		/// <summary>
		/// Gets a message, waiting if necessary
		/// </summary>
		/// <returns>The message on the queue, or null</returns>
		IMessage<T> WaitNext(IMessageSubscriber<T> subscriber);		
	}
}
