/*
 * Forwards each email that arrives on a source queue to a destination queue, reshaping it with a
 * forwarding template. It is driven by pushed notifications rather than by a worker thread.
 * Assigning SourceQueue subscribes at once under a lock and replaces any earlier subscription,
 * PreStart subscribes to the held queue, and Stop unsubscribes. MessageReceived publishes only
 * while the started flag set by Start is true, so emails that arrive before Start or after Stop
 * are dropped. Status reads Busy during each notification and Started afterwards, whatever the
 * flag.
 */
using System;
using RALDEMEX.Ulysses5.Services.Queuing.Generics;
using RALDEMEX.Ulysses5.Mailing.Common;
using RALDEMEX.Ulysses5.Services.Components;
using RALDEMEX.Ulysses5.Services.Queuing;

namespace RALDEMEX.Ulysses5.Mailing.Processing
{
    /// <summary>
    /// Forwards email messages from one queue to another, using a template
    /// to transform the messages.
    /// </summary>
    [ServiceAttribute("MailForwarder", "Forwards email messages from one queue to another, using a template to transform them.")]
    public class MailForwarder : IMessageSubscriber<SimpleEmail>, IMessagePublisher,
        IServiceComponent
    {
        //=======================================
        //Properties
        //=======================================
        private ISubscribable<SimpleEmail> m_sourceQueue = null;

        /// <summary>
        /// Gets or sets the source queue from which to retrieve email.
        /// </summary>
        /// <value>The source queue.</value>
        [Property("SourceQueue", "The queue from which to retrieve emails.")]
        public ISubscribable<SimpleEmail> SourceQueue
        {
            get { return m_sourceQueue; }
            // The lock keeps concurrent assignments from interleaving the unsubscribe and
            // subscribe steps. There is no catch here, so an Unsubscribe exception propagates and
            // the old queue stays assigned.
            set 
            {
                //Prevent simultaneous access
                lock (syncRoot)
                {
                    //If we are already subscribed, resign from that queue
                    if (null != m_sourceQueue)
                    {
                        m_sourceQueue.Unsubscribe(this);
                    }

                    //Attempt to subscribe to the new queue
                    m_sourceQueue = value;
                    if (null != m_sourceQueue)
                    {
                        // Subscribes even before Start, and MessageReceived skips anything that
                        // arrives until the flag is set.
                        m_sourceQueue.Subscribe(this);
                    }
                }
            }
        }

        private IPublishable<SimpleEmail> m_destinationQueue = null;

        /// <summary>
        /// Gets or sets the destination queue into which to place
        /// forwarded emails.
        /// </summary>
        [Property("DestinationQueue", "The queue into which to place forwarded emails.")]
        public IPublishable<SimpleEmail> DestinationQueue
        {
            get { return m_destinationQueue; }
            set { m_destinationQueue = value; }
        }

        private MailTemplate m_template = null;
        /// <summary>
        /// Gets or sets the template to use when forwarding emails.
        /// </summary>
        [Property("ForwardingTemplate", "The template to use when forwarding emails.")]
        public MailTemplate ForwardingTemplate
        {
            get { return m_template; }
            set { m_template = value; }
        }
        #region IServiceComponent Members

        private string m_name;
        public string Name
        {
            get
            {
                return m_name;
            }
            set
            {
                m_name = value;
            }
        }
        
        private string m_description;

        public string Description
        {
            get 
            {
                return m_description; 
            }
            set 
            {
                m_description = value;
            }
        }
        public void Start()
        {
            // Only sets the flag, because subscribing happens in the setter or in PreStart.
            m_started = true;
        }

        private bool m_started = false;

        public void Stop()
        {
            // The flag is cleared before unsubscribing, so notifications that still arrive are
            // dropped, and the queue reference is kept for a later PreStart.
            m_started = false;
            if (null != m_sourceQueue)
                m_sourceQueue.Unsubscribe(this);
        }

        public void Kill()
        {
            // Kill has no forced path of its own and behaves exactly like Stop.
            Stop();
        }

        public void PreStart()
        {
            if (null != m_sourceQueue)
                m_sourceQueue.Subscribe(this);
        }

        public void PostStop()
        {
        }

        private ServiceStatus m_statua;
        public ServiceStatus Status
        {
            get { return m_statua; }
            set { m_statua = value; }
        }
        #endregion

        #region IMessageSubscriber<SimpleEmail> Members

        /// <summary>
        /// Used only as the lock for the SourceQueue setter, and MessageReceived does not take it.
        /// </summary>
        private string syncRoot = "SyncRoot";

        public void MessageReceived(ISubscribable<SimpleEmail> sender, 
            MessageEventArgs<SimpleEmail> e)
        {
            // ProcessEmail receives the incoming email from e.Message.Data. If processing or
            // publishing throws, Status stays Busy.
            Status = ServiceStatus.Busy;
            if(m_started)
                DestinationQueue.Publish(this, 
                    TemplateProcessor.ProcessEmail(ForwardingTemplate, e.Message.Data));
            Status = ServiceStatus.Started;
        }

        public void MessageQueueChanged(ISubscribable<SimpleEmail> sender, 
            MessageEventArgs<SimpleEmail> e)
        {
            // Notifications about queue changes are ignored.
            return;
        }

        #endregion
    }
}
