namespace RALDEMEX.Ulysses5.Services.Queuing
{
    /// <summary>
    /// Used to receive messages from a queue.
    /// </summary>
    public interface IMessageSubscriber
    {
        /// <summary>
        /// Invoked when the queue has a message
        /// </summary>
        /// <param name="e">Arguments that contain the message.</param>
        void MessageReceived(ISubscribable sender, MessageEventArgs e);
        /// <summary>
        /// Invoked when the queue has updated.
        /// </summary>
        void MessageQueueChanged(ISubscribable sender, MessageEventArgs e);
    }    
}
