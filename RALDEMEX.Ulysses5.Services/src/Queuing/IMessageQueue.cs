namespace RALDEMEX.Ulysses5.Services.Queuing
{
    /// <summary>
    /// An untyped queue: messages are published into it and subscribers read them from it.
    /// </summary>
    public interface IMessageQueue : IPublishable, ISubscribable
    {
    }
}
