namespace RALDEMEX.Ulysses5.Services.Queuing.Generics
{
	/// <summary>
	/// A typed queue taking T when published and handing V to its subscribers.
	/// </summary>
	public interface IMessageQueue<T, V> : IPublishable<T>, ISubscribable<V>
	{
	}
}
