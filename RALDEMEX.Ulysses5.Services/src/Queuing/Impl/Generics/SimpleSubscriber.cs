/*
 * Keeps a subscriber's registration with a queue in step with two settings, the Queue it points at
 * and whether it is Started, and relays the queue's callbacks to its two events.
 */
using System;
using System.Collections.Generic;
using common = RALDEMEX.Ulysses5.Services.Queuing.Generics;

namespace RALDEMEX.Ulysses5.Services.Queuing.Impl.Generics
{
    public class SimpleSubscriber<T> : common.IMessageSubscriber<T>
    {
        private common.ISubscribable<T> m_queue;
        private bool m_started;

        #region ISubscriber Members

        public common.ISubscribable<T> Queue
        {
            get { return m_queue; }
            // The old queue is always left before the switch, so the subscriber is never
            // registered with two queues. The new queue is joined only if Started is already true.
            set {
                if(m_queue!=value)
                {
                    if(m_queue != null) m_queue.Unsubscribe(this);
                    m_queue = value;
                    UpdateQueueStatus();
                }
            }
        }

        /// <summary>
        /// Specifies whether to subscribe this subscriber to the queue
        /// </summary>
        public bool Started
        {
            get { return m_started; }
            set 
            { 
                if(value != m_started) 
                {
                    m_started = value;
                    UpdateQueueStatus();
                }
            }
        }
        
        /// <summary>
        /// Runs on every effective change. Setting Queue while stopped calls Unsubscribe on the new
        /// queue even though it was never joined.
        /// </summary>
        private void UpdateQueueStatus()
        {
            if(null == m_queue ) return;
            if( !Started ) m_queue.Unsubscribe(this);
            else m_queue.Subscribe(this);
        }

        public event common.MessageReceivedEvent<T> OnMessageReceived;

        public event common.MessageQueueEvent<T> OnQueueChanged;

        public virtual void MessageReceived(common.ISubscribable<T> sender, common.MessageEventArgs<T> e)
        {
            // Copying the event to a local before the null check means the last handler being
            // removed in between cannot cause a null call.
            common.MessageReceivedEvent<T> eventhandling = OnMessageReceived;
            if(null != eventhandling) eventhandling(sender, e);
        }

        public virtual void MessageQueueChanged(common.ISubscribable<T> sender, common.MessageEventArgs<T> e)
        {
            common.MessageQueueEvent<T> eventhandling = OnQueueChanged;
            if(null != eventhandling) eventhandling(sender, e);
        }
        #endregion
    }
}
