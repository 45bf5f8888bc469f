using RALDEMEX.Ulysses5.Services.Common;

namespace RALDEMEX.Ulysses5.Services.Queuing
{
    /// <summary>
    /// An interface for publishing messages.
    /// </summary>
    public interface IPublishable : IDesignable
    {
        /// <summary>
        /// Publishes a message.
        /// </summary>
		/// <param name="publisher">
		/// The publisher of the message. 
		/// </param>
		/// <param name="message">
		/// The message to queue.
 	    /// </param>
		void Publish(IMessagePublisher publisher, object message);
    }


    /// <summary>
    /// An interface for getting statistics about a queue
    /// </summary>
    public interface IQueueStatProvider
    {
        /// <summary>
        /// Populates a statistics object for this queue.
        /// </summary>
        void GetStats(QueueStatsObject data);
    }

    /// <summary>
    /// Marks a component that publishes messages; queues record it as the message's Publisher.
    /// </summary>
    public interface IMessagePublisher
    {
    }
}
