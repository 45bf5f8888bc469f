using RALDEMEX.Ulysses5.Services.Common;

namespace RALDEMEX.Ulysses5.Services.Queuing.Generics
{
	/// <summary>
	/// An interface for publishing messages.
	/// </summary>
	[DesignableObject]
	public interface IPublishable<T> : IDesignable
	{
		/// <summary>
		/// Publishes a message.
		/// </summary>
		/// <param name="publisher">
		/// The publisher of the message. 
		/// </param>
		/// <param name="message">
		/// The message to queue.
		/// 
		/// </param>
		void Publish(IMessagePublisher publisher, T message);        
	}
}
