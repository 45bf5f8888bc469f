/*
 * Pulls data messages of type T from a subscribed queue one at a time and merges each into an
 * email template. The merge uses the message's data, publisher and published date as
 * substitutions, and the resulting email is published to a destination queue. WaitForNextIteration
 * stores the next message in a field, and RunIteration sends and clears it, so each RunIteration
 * must follow a WaitForNextIteration. The subscription to the object queue is made in PreStart, or
 * on assignment while the service isn't stopped, and is dropped in Stop or when another queue is
 * assigned.
 */
using System;
using System.Collections.Generic;
using RALDEMEX.Ulysses5.Services.Components;
using RALDEMEX.Ulysses5.Services.Common;
using log4net;
using RALDEMEX.Ulysses5.Services.Queuing;
using RALDEMEX.Ulysses5.Mailing.Common;
using RALDEMEX.Ulysses5.Services.Queuing.Generics;

namespace RALDEMEX.Ulysses5.Mailing.Processing
{
    /// <summary>
    /// Processes emails of a given type and delivers them
    /// to the defined destination queue.
    /// </summary>
    [GenericService("ObjectMailer", "Sends an email populated with data", true,
        typeof(IDictionary<string, object>))]
    public class ObjectMailer<T>
        : SleepingThreadedService, IMessageSubscriber<T>, IMessagePublisher
    {
        //=============================================
        //Properties
        //=============================================
        private MailTemplate m_template = null;
        /// <summary>
        /// Gets or sets the email template to use.
        /// </summary>
        [Property("MailTemplate",
            "The template to use to populate the email")]
        public MailTemplate EmailTemplate
        {
            get { return m_template; }
            set { m_template = value; }
        }

        private IPublishable<SimpleEmail> m_destinationQueue = null;
        /// <summary>
        /// Gets or sets the queue into which to write the emails.
        /// </summary>
        [Property("DestinationQueue",
            "The queue into which to write the emails")]
        public IPublishable<SimpleEmail> DestinationQueue
        {
            get { return m_destinationQueue; }
            set { m_destinationQueue = value; }
        }

        private ISubscribable<T> m_objectQueue = null;

        /// <summary>
        /// Gets or sets the data queue.
        /// </summary>
        /// <value>The queue.</value>
        [Property("ObjectQueue", "The queue from which to retrieve " +
            "the data.")]
        public ISubscribable<T> ObjectQueue
        {
            get { return m_objectQueue; }
            set
            {
                //Check if we are subscribed to a delivery queue
                if (null != m_objectQueue)
                {
                    // A failed unsubscribe is only logged as a warning, so the new queue is still
                    // assigned.
                    try
                    {
                        m_objectQueue.Unsubscribe(this);
                    }
                    catch (Exception ex)
                    {
                        m_logger.Warn("Error unsubscribing:", ex);
                    }
                    m_objectQueue = null;
                }
                
                //Add this as a subscriber
                m_objectQueue = value;
                // While the service is stopped, assigning a queue only stores it, and PreStart
                // subscribes later.
                if(null != m_objectQueue && Status != ServiceStatus.Stopped)
                    m_objectQueue.Subscribe(this);
            }
        }

        //=============================================
        //Methods
        //=============================================
        protected virtual void SendObject(IMessage<T> data)
        {
            // The whole message envelope becomes the substitution set under the fixed keys Data,
            // Publisher and PublishedDate, so renaming a key changes what MergeEmail receives.
            IDictionary<string, object> substitutions = null;
            substitutions = new EasyDictionary();
            substitutions["Data"] = data.Data;
            substitutions["Publisher"] = data.Publisher;
            substitutions["PublishedDate"] = data.PublishedDate;

            //Merge the email
            SimpleEmail message = TemplateProcessor.MergeEmail(
                EmailTemplate, substitutions);

            //Publish it
            DestinationQueue.Publish(this, message);
        }


        /// <summary>
        /// Carries the message from WaitForNextIteration to RunIteration and is null again after
        /// each send.
        /// </summary>
        private IMessage<T> m_currentMessage = null;
        protected override void WaitForNextIteration()
        {
            // ObjectQueue is dereferenced without a null check, so it must be set before the loop
            // runs.
            m_currentMessage = ObjectQueue.WaitNext(this);
        }

        protected override void RunIteration()
        {
            // EmailTemplate and DestinationQueue are also used without null checks, and if
            // SendObject throws, the current message is not cleared.
            Status = ServiceStatus.Busy;
            SendObject(m_currentMessage);
            m_currentMessage = null;
        }

        /// <summary>
        /// Pushed notifications are ignored because messages are pulled in WaitForNextIteration
        /// instead.
        /// </summary>
        public void MessageReceived(ISubscribable<T> sender,
            MessageEventArgs<T> e)
        {
            return;
        }

        public void MessageQueueChanged(ISubscribable<T> sender,
            MessageEventArgs<T> e)
        {
            return;
        }
        /// <summary>
        /// The subscription is made before the base startup runs.
        /// </summary>
        public override void PreStart()
        {
            if (null != ObjectQueue)
            {
                ObjectQueue.Subscribe(this);
            }
            base.PreStart();
        }
        /// <summary>
        /// The service unsubscribes first, and the assigned queue is kept so a later PreStart can
        /// subscribe again.
        /// </summary>
        public override void Stop()
        {
            if (null != ObjectQueue)
            {
                ObjectQueue.Unsubscribe(this);
            }
            base.Stop();
        }
    }
}
