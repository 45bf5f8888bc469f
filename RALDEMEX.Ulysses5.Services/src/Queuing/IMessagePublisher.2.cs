namespace RALDEMEX.Ulysses5.Services.Queuing
{
    /// <summary>
    /// Marks a component that publishes messages; queues record it as the message's Publisher.
    /// </summary>
    public interface IMessagePublisher
    {
    }
}
