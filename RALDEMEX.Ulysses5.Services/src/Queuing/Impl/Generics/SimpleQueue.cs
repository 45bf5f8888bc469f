/*
 * Keeps an in-memory linked chain of published messages and, for each subscriber, the node it last
 * consumed. Publish appends a node and pushes the message to every subscriber's MessageReceived.
 * It advances the subscribers that mark the message processed, then wakes every thread blocked in
 * WaitNext. Peek, HasMessage, Next and WaitNext all read the node after a subscriber's position,
 * so each subscriber walks the chain at its own pace. One lock on the subscriber dictionary guards
 * the positions, the tail node and the waiter list, and subclasses decide through CreateMessage
 * how raw data becomes a message.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using RALDEMEX.Ulysses5.Services.DataTransfer;
using RALDEMEX.Ulysses5.Services.DataAccess;
using RALDEMEX.Ulysses5.Services.Components;
using RALDEMEX.Ulysses5.Services.Queuing.Generics;
using RALDEMEX.Ulysses5.Services.Common;


namespace RALDEMEX.Ulysses5.Services.Queuing.Impl.Generics
{

    [DesignableObject]
    public abstract class SimpleQueue<T, V> : IMessageQueue<T,V> , IQueueStatProvider
    {
        /// <summary>
        /// Maps each subscriber to the last node it consumed. A subscriber of an empty queue starts
        /// at the placeholder tail, so GetNext then offers the first node.
        /// </summary>
        private IDictionary<IMessageSubscriber<V>, MessageNode<V>> m_subscribers;
        /// <summary>
        /// Handles of threads blocked in WaitNext; the next Publish sets each one once and then
        /// empties the list.
        /// </summary>
        private IList<EventWaitHandle> m_waiters;
        /// <summary>
        /// Tail of the chain; every new node is linked after it. An empty queue holds a placeholder
        /// node with Index -1.
        /// </summary>
        private MessageNode<V> m_lastMessage = new MessageNode<V>() { Index = -1 };
        protected log4net.ILog m_logger = log4net.LogManager.GetLogger(typeof(SimpleQueue<T,V>).Name);
        
        public SimpleQueue()
        {
            m_subscribers = new Dictionary<IMessageSubscriber<V>, MessageNode<V>>();
            m_waiters = new List<EventWaitHandle>();

        }

        #region QueueProvider Members

        public void Subscribe(IMessageSubscriber<V> subscriber)
        {

            lock (m_subscribers)
            {
                // A new subscriber starts at the current tail, so it only sees messages published
                // afterwards; subscribing twice keeps the existing position.
                if (!m_subscribers.ContainsKey(subscriber))
                    m_subscribers[subscriber] = m_lastMessage;
            }
        }

        public void Unsubscribe(IMessageSubscriber<V> subscriber)
        {
            lock (m_subscribers)
            {
                if (m_subscribers.ContainsKey(subscriber))
                    m_subscribers.Remove(subscriber);
            }
        }

        public void Publish(IMessagePublisher publisher, T message)
        {
            
            lock (m_subscribers)
            {

                IMessage<V> newMessage = CreateMessage(message,publisher);
                // Link the new node after the tail (the placeholder while the queue is empty),
                // then move the tail to it.
                m_lastMessage.Next = new MessageNode<V>(newMessage);
                m_lastMessage = m_lastMessage.Next;
                m_logger.Debug("Message No "+ m_lastMessage.Index + " published");
                List<IMessageSubscriber<V>> handled = new List<IMessageSubscriber<V>>();
                foreach (IMessageSubscriber<V> subscriber in m_subscribers.Keys.ToList())
                {
                    // An interrupt is rethrown and leaves Publish at once, so later subscribers
                    // are not called, handled positions are not advanced and waiters are not
                    // woken; any other handler exception is only logged.
                    try
                    {
                        // Each subscriber gets its own args, so one handler's Processed flag
                        // cannot mark the message handled for another.
                        MessageEventArgs<V> args = new MessageEventArgs<V> (newMessage);
                        // Handlers run while the queue lock is held, so every other queue
                        // operation waits until all handlers return.
                        subscriber.MessageReceived(this, args);
                        if (args.Processed)
                            handled.Add(subscriber);
                    }
                    catch (ThreadInterruptedException ti)
                    { throw ti; }
                    catch (Exception err)
                    {
                        this.m_logger.Error("Publication Failed.", err);
                    }
                }

                // Processed subscribers jump to the new tail, so Next and WaitNext will not hand
                // them this message again; the rest receive it when they next ask.
                foreach (IMessageSubscriber<V> sub in handled)
                    if (m_subscribers.ContainsKey(sub))
                        m_subscribers[sub] = m_lastMessage;
                // Every waiter is woken, not just one; each then checks again under the lock
                // inside WaitNext.
                foreach (EventWaitHandle wait in m_waiters)
                {
                    this.m_logger.Debug("Waking up one");
                    wait.Set();
                }
                this.m_waiters.Clear();
                
            }
        }

        public IMessage<V> Peek(IMessageSubscriber<V> subscriber)
        {

            lock (m_subscribers)
            {
                // Peek does not move the subscriber's position, so the same message comes back
                // until Next or WaitNext consumes it.
                MessageNode<V> next = GetNext(subscriber);
                if (null != next)
                    return next.Message;
                else
                    return null;
            }
        }

        public bool HasMessage(IMessageSubscriber<V> subscriber)
        {

            lock (m_subscribers)
            {
                return (null != GetNext(subscriber));
            }
        }

        public IMessage<V> Next(IMessageSubscriber<V> subscriber)
        {
            lock (m_subscribers)
            {
                MessageNode<V> next = GetNext(subscriber);
                if (null != next)
                {
                    // Consuming moves the position to the returned node. An unknown subscriber
                    // makes the dictionary lookup throw KeyNotFoundException.
                    m_subscribers[subscriber] = next;
                    return next.Message;
                }
                else return null;
            }
        }

        /// <summary>
        /// Loops until a message exists. The handle is registered while the lock is held, so a
        /// Publish cannot fall between the empty check and the registration and be missed.
        /// </summary>
        public IMessage<V> WaitNext(IMessageSubscriber<V> subscriber)
        {
            while (true)
            {
                EventWaitHandle handle = null;

                lock (m_subscribers)
                {
                    m_logger.Debug("Subscriber Asking for message");
                    MessageNode<V> next = GetNext(subscriber);
                    if (null != next)
                    {
                        m_logger.Debug("Got messate No " + next.Index);
                        m_subscribers[subscriber] = next;
                        return next.Message;
                    }
                    else
                    {
                        m_logger.Debug("Waiting for message.");
                        handle = new EventWaitHandle(false, EventResetMode.ManualReset);
                        this.m_waiters.Add(handle);
                    }


                }
                // Waits outside the lock so Publish can acquire it; after waking, the loop checks
                // again and registers a fresh handle if still empty.
                handle.WaitOne();
                handle.Close();
            }
        }

        private MessageNode<V> GetCurrent(IMessageSubscriber<V> subscriber)
        {

            MessageNode<V> current = m_subscribers[subscriber];

            return current;
        }


        /// <summary>
        /// Returns the node after the subscriber's position; a null result means nothing new.
        /// Callers hold the lock.
        /// </summary>
        private MessageNode<V> GetNext(IMessageSubscriber<V> subscriber)
        {
            MessageNode<V> current = m_subscribers[subscriber];
            return current.Next;
        }

        #endregion

        protected abstract IMessage<V> CreateMessage(T data, IMessagePublisher publisher);



        #region IQueueStatProvider Members

        /// <summary>
        /// A null argument is ignored.
        /// </summary>
        public void GetStats(QueueStatsObject data)
        {
            if (null == data)
                return;
            lock (m_subscribers)
            {
                data.SubscriberCount = m_subscribers.Count;
                // Reported numbers are node Index plus one, with zero for an empty queue: a tail
                // with Index 9 gives LastMessageIndex 10.
                data.LastMessageIndex = m_lastMessage.Index+1;
                data.FirstMessageIndex = data.LastMessageIndex;
                // FirstMessageIndex drops to the lowest consumed position: subscribers at Index 4
                // and 7 with tail 9 give 5. A subscriber that consumed nothing gives 0.
                foreach (IMessageSubscriber<V> subscriber in m_subscribers.Keys)
                {
                    MessageNode<V> node = m_subscribers[subscriber];
                    if (null != node && node.Index + 1 < data.FirstMessageIndex)
                        data.FirstMessageIndex = node.Index + 1;

                }
            }
        }

        #endregion
    }

    /// <summary>
    /// Queue whose messages carry the published data unchanged, wrapped in a SimpleMessage.
    /// </summary>
    public class SimpleQueue<T> : SimpleQueue<T,T>
    {
        #region Constructors

        public SimpleQueue()
        {
        }
        #endregion
        #region overiden members
        protected override IMessage<T> CreateMessage(T data, IMessagePublisher publisher)
        {
            return new SimpleMessage<T>(data, publisher);
        }

        #endregion
    }
}
