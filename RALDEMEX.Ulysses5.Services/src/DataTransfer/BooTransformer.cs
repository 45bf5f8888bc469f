/*
 * Queue component that runs a configured Boo script for each received dictionary message. The
 * script gets the message as "source", an empty EasyDictionary as "destination", and both queues.
 * Nothing is published by the component itself; any output has to come from the script through
 * destinationQueue. Each message gets a new interpreter, so no script state carries from one
 * message to the next.
 */
using System;
using System.ComponentModel;
using System.Text;
using Boo.Lang.Interpreter;
using log4net;
using RALDEMEX.Ulysses5.Services.Common;
using RALDEMEX.Ulysses5.Services.Components;
using RALDEMEX.Ulysses5.Services.Queuing;
using RALDEMEX.Ulysses5.Services.Queuing.Generics;
using IDictionary = System.Collections.Generic.IDictionary<string, object>;

namespace RALDEMEX.Ulysses5.Services.DataTransfer
{
    [Service("BooTransformer", "A message transformer that uses a script written in Boo to define the transformation")]
    public class BooTransformer : IMessageSubscriber<IDictionary>, IMessagePublisher, IServiceComponent
    {

        private string m_booScript;

        [Property("BooScript", "The script that will execute the mapping.")]
        public string BooScript
        {
            get { return m_booScript; }
            set { m_booScript = value; }
        }

        private ISubscribable<IDictionary> m_sourceQueue;

        [Property("SourceQueue", "The queue from which messages to be processed are read.")]
        public ISubscribable<IDictionary> SourceQueue
        {
            get { return m_sourceQueue; }
            set
            {
                if (null != m_sourceQueue)
                {
                    m_sourceQueue.Unsubscribe(this);
                }
                m_sourceQueue = value;
                // Subscribes right away only once started; before that, PreStart makes the
                // subscription.
                if (null != m_sourceQueue && m_started)
                    m_sourceQueue.Subscribe(this);
            }
        }

        private IPublishable<IDictionary> m_destinationQueue;

        [Property("DestinationQueue", "The queue into which the processed messages are written.")]
        public IPublishable<IDictionary> DestinationQueue
        {
            get { return m_destinationQueue; }
            set { m_destinationQueue = value; }
        }

        public void MessageReceived(ISubscribable<IDictionary> sender, MessageEventArgs<IDictionary> e)
        {
            // Running is set before the started check, and the finally block puts the status back
            // to Idle even when the message is ignored.
            m_status = ServiceStatus.Running;
            try
            {
                if (!m_started) return;

                // An empty script skips the message and leaves it unprocessed.
                if (string.IsNullOrEmpty(m_booScript)) return;
                if (m_logger.IsDebugEnabled)
                {
                    StringBuilder sb = new StringBuilder();
                    sb.AppendLine("Transforming message:");
                    IDictionary data = e.Message.Data;
                    foreach (string key in data.Keys)
                    {
                        // Only top-level keys with non-null values are logged; nested dictionaries
                        // print through their ToString.
                        if (data[key] != null) sb.Append(key).Append("=").AppendLine(data[key].ToString());
                    }
                    m_logger.Debug(sb.ToString());
                }

                Transform(e.Message.Data, m_booScript);

                // Marked processed after the script runs without throwing. An exception from the
                // script propagates and leaves the message unprocessed.
                e.Processed = true;
            }finally{
                m_status = ServiceStatus.Idle;
            }

        }

        public void MessageQueueChanged(ISubscribable<IDictionary> sender, MessageEventArgs<IDictionary> e)
        {

        }

        private string m_name;

        [Property("Name", "The name of this component")]
        public string Name
        {
            get { return m_name; }
            set { m_name = value; }
        }

        private string m_description;

        [Property("Description", "A description of the purpose of this component.")]
        public string Description
        {
            get { return m_description; }
            set { m_description = value; }
        }

        public void Start()
        {
            m_started = true;
            m_status = ServiceStatus.Idle;
        }

        public void Stop()
        {
            m_started = false;
            if((null!=SourceQueue))SourceQueue.Unsubscribe(this);
            m_status = ServiceStatus.Stopped;
        }

        public void Kill()
        {
            m_started = false;
            // Unlike DictionaryTransformer.Kill, this also drops the queue subscription.
            if((null!=SourceQueue))SourceQueue.Unsubscribe(this);
            m_status = ServiceStatus.Stopped;
        }
        private ServiceStatus m_status;

        [Browsable(false)]
        public ServiceStatus Status
        {
            get { return m_status; }
        }

        public void PreStart()
        {
            if (null != SourceQueue) SourceQueue.Subscribe(this);
            // Setting the started flag here means messages are already handled after PreStart,
            // before Start is called.
            m_started = true;
        }

        public void PostStop()
        {}
        private bool m_started = false;
        /// <summary>
        /// The four SetValue calls name the variables the script can read. Renaming any of them
        /// breaks existing scripts.
        /// </summary>
        protected virtual void Transform(IDictionary source, string script)
        {
            if (string.IsNullOrEmpty(script)) return;
            InteractiveInterpreter interpreter = SetupInterpreter();
            interpreter.SetValue("source", source);
            interpreter.SetValue("sourceQueue", SourceQueue);
            interpreter.SetValue("destinationQueue", DestinationQueue);
            interpreter.SetValue("destination", new EasyDictionary());
            // The Boo compiler is not thread-safe, so scripts run on different services' threads
            // are compiled one at a time.
            lock (typeof(InteractiveInterpreter)) interpreter.Eval(script);
        }

        

        private static ILog m_logger = LogManager.GetLogger(typeof(BooTransformer));
        /// <summary>
        /// Virtual so that a subclass can prepare the interpreter further before the script
        /// variables are set.
        /// </summary>
        protected virtual InteractiveInterpreter SetupInterpreter()
        {
            InteractiveInterpreter interpreter = new InteractiveInterpreter();
            interpreter.RememberLastValue = true;
            
            return interpreter;
        }
    }
}
