/*
 * Runs the generic and the untyped SimpleQueue through the same scenario. A subscriber with a
 * handler gets each message pushed as it is published. One without a handler pulls messages in
 * order with WaitNext, Peek and Next. A subscriber that leaves inside its own handler does not
 * stop delivery to the others. The generic queue is joined by setting Queue and Started on the
 * subscriber, and the untyped one through Subscribe and Unsubscribe on the queue.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using RALDEMEX.Ulysses5.Services.Queuing.Impl;
using RALDEMEX.Ulysses5.Services.Queuing.Impl.Generics;
using Xunit;

public class QueueTests
{
	[Fact]
	public void GenericQueueDeliversEveryMessageInOrderToEachSubscriber()
	{
		var q = new SimpleQueue<int>();
		var pushed = new List<int>();
		var pusher = new SimpleSubscriber<int>();
		// Setting Processed marks the message handled, so afterwards HasMessage(pusher) is false.
		pusher.OnMessageReceived += (s, e) => { pushed.Add(e.Message.Data); e.Processed = true; };
		pusher.Queue = q;
		pusher.Started = true;
		var puller = new SimpleSubscriber<int>();
		puller.Queue = q;
		puller.Started = true;
		// a subscriber that leaves the queue from its handler does not stop the delivery to the others
		var quitter = new SimpleSubscriber<int>();
		quitter.OnMessageReceived += (s, e) => quitter.Started = false;
		quitter.Queue = q;
		quitter.Started = true;
		Task<int> waiting = Task.Run(() => q.WaitNext(puller).Data);
		// WaitNext blocks while nothing is pending, and 100 ms without a result shows it is
		// waiting.
		Assert.False(waiting.Wait(100));
		q.Publish(null, 1); q.Publish(null, 2); q.Publish(null, 3);
		Assert.Equal(new[] { 1, 2, 3 }, pushed);
		Assert.False(q.HasMessage(pusher));
		// The waiting pull receives the first message, and 2 and 3 stay pending for the puller.
		Assert.Equal(1, waiting.Result);
		// Peek does not consume, so Next then returns the same 2.
		Assert.Equal(2, q.Peek(puller).Data);
		Assert.Equal(2, q.Next(puller).Data);
		Assert.Equal(3, q.Next(puller).Data);
		// Next with nothing pending returns null rather than blocking.
		Assert.Null(q.Next(puller));
		// A late subscriber starts after the messages already published.
		var late = new SimpleSubscriber<int>();
		late.Queue = q;
		late.Started = true;
		q.Publish(null, 4);
		Assert.Equal(4, q.Next(late).Data);
		// The puller's position is right after 3, so it also gets 4.
		Assert.Equal(4, q.Next(puller).Data);
	}

	[Fact]
	public void UntypedQueueDeliversEveryMessageInOrderToEachSubscriber()
	{
		var q = new SimpleQueue();
		var pushed = new List<object>();
		var pusher = new SimpleSubscriber();
		pusher.OnMessageReceived += (s, e) => pushed.Add(e.Message.Data);
		q.Subscribe(pusher);
		var puller = new SimpleSubscriber();
		q.Subscribe(puller);
		var quitter = new SimpleSubscriber();
		quitter.OnMessageReceived += (s, e) => q.Unsubscribe(quitter);
		q.Subscribe(quitter);
		Task<object> waiting = Task.Run(() => q.WaitNext(puller).Data);
		Assert.False(waiting.Wait(100));
		q.Publish(null, "a"); q.Publish(null, "b"); q.Publish(null, "c");
		Assert.Equal(new object[] { "a", "b", "c" }, pushed);
		Assert.Equal("a", waiting.Result);
		Assert.Equal("b", q.Peek(puller).Data);
		Assert.Equal("b", q.Next(puller).Data);
		Assert.Equal("c", q.Next(puller).Data);
		Assert.False(q.HasMessage(puller));
	}
}
