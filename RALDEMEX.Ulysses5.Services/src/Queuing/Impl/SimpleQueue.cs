/*
 * In-memory publish/subscribe queue that keeps every published message in one linked list and
 * gives each subscriber its own cursor, the node it last consumed. Publish appends a message,
 * calls each subscriber, and wakes threads blocked in WaitNext. Peek, HasMessage, Next and
 * WaitNext read ahead from a subscriber's cursor. All state is guarded by a lock on the subscriber
 * dictionary.
 */
using RALDEMEX.Ulysses5.Services.Common;
using System.Collections.Generic;
using System.Threading;
namespace RALDEMEX.Ulysses5.Services.Queuing.Impl
{
	public class SimpleQueue:IMessageQueue, IPublishable,
		ISubscribable, IDesignable, IQueueStatProvider
	{
		private LinkedList<IMessage> m_messages;
		/// <summary>
		/// A null cursor means nothing has been consumed yet, so the next read starts at the first
		/// message.
		/// </summary>
		private IDictionary<IMessageSubscriber, LinkedListNode<IMessage>> m_subscribers;
		private IList<EventWaitHandle> m_waiters;
		public SimpleQueue()
		{
			m_messages = new LinkedList<IMessage> ();
			m_subscribers = new Dictionary<IMessageSubscriber, LinkedListNode<IMessage>> ();
			m_waiters = new List<EventWaitHandle> ();
		}
		public void Subscribe (IMessageSubscriber subscriber)
		{
			lock (m_subscribers) {
				// The cursor starts at the current last message, so a new subscriber only sees
				// later messages; subscribing again resets it.
				m_subscribers [subscriber] = m_messages.Last;
			}
		}
		public void Unsubscribe (IMessageSubscriber subscriber)
		{
			lock (m_subscribers) {
				if (m_subscribers.ContainsKey (subscriber))
					m_subscribers.Remove (subscriber);
			}
		}
		public void Publish (IMessagePublisher publisher, object message)
		{
			lock (m_subscribers) {
				var imsg = CreateMessage (message, publisher);
				m_messages.AddLast (imsg);
				foreach (IMessageSubscriber iis in new List<IMessageSubscriber> (m_subscribers.Keys)) {
					// Subscribers are called synchronously while the lock is held, so each handler
					// runs before Publish returns, and calls from other threads wait for it.
					MessageReceivedEvent evHandler = iis.MessageReceived;
					if (null != evHandler)
						evHandler (this, new MessageEventArgs (imsg));
				}
				// The waiter list is swapped for a fresh one and every old handle is signalled, so
				// each blocked WaitNext wakes and rechecks its cursor.
				var nwaiters = new List<EventWaitHandle> ();
				IList<EventWaitHandle> old = m_waiters;
				Interlocked.Exchange (ref m_waiters, nwaiters);
				foreach (var evh in old) {
					evh.Set ();
				}
				old.Clear ();
			}
		}
		protected virtual IMessage CreateMessage (object message, IMessagePublisher publisher)
		{
			return new SimpleMessage (message, publisher);
		}
		public IMessage Peek (IMessageSubscriber subscriber)
		{
			lock (m_subscribers) {
				LinkedListNode<IMessage> current = GetNext (subscriber);
				if (null != current)
					return current.Value;
				return null;
			}
		}
		public bool HasMessage (IMessageSubscriber subscriber)
		{
			lock (m_subscribers) {
				return null != GetNext (subscriber);
			}
		}
		public IMessage Next (IMessageSubscriber subscriber)
		{
			lock (m_subscribers) {
				LinkedListNode<IMessage> current = GetNext (subscriber);
				if (null != current) {
					m_subscribers [subscriber] = current;
					return current.Value;
				}
				return null;
			}
		}
		public IMessage WaitNext (IMessageSubscriber subscriber)
		{
			while (true) {
				EventWaitHandle hdl = null;
				lock (m_subscribers) {
					LinkedListNode<IMessage> next = GetNext (subscriber);
					if (null != next) {
						m_subscribers [subscriber] = next;
						return next.Value;
					}
					// The handle is registered under the same lock that Publish takes, so a
					// message published after the check still signals it; the wait itself happens
					// outside the lock.
					hdl = new EventWaitHandle (false, EventResetMode.AutoReset);
					m_waiters.Add (hdl);
				}
				hdl.WaitOne ();
				hdl.Close ();
			}
		}
		public void GetStats (QueueStatsObject data)
		{
			if (null == data)
				return;
			lock (m_subscribers) {
				data.SubscriberCount = m_subscribers.Count;
				data.LastMessageIndex = m_messages.Count;
				data.FirstMessageIndex = 0;
			}
		}
		private LinkedListNode<IMessage> GetCurrent (IMessageSubscriber subscriber)
		{
			LinkedListNode<IMessage> current = m_subscribers [subscriber];
			return current;
		}
		private LinkedListNode<IMessage> GetNext (IMessageSubscriber subscriber)
		{
			// The dictionary indexer throws KeyNotFoundException for a subscriber that never
			// subscribed or has unsubscribed.
			LinkedListNode<IMessage> current = m_subscribers [subscriber];
			if (null == current)
				return m_messages.First;
			return current.Next;
		}
	}
}
