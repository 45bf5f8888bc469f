/*
 * Queue component that turns each received dictionary message into a new dictionary with a
 * configured DictionaryTransformation and publishes it to a destination queue. The lifecycle is
 * split into two steps: PreStart subscribes to the source queue, and Start sets the flag that lets
 * MessageReceived do the work. Messages that arrive before Start, or after Stop or Kill, are
 * ignored and not marked processed. The transformation can be set directly or as XML through
 * TransformationXml. When debug logging is on, every message is logged before and after it is
 * transformed.
 */
using System;
using System.ComponentModel;
using System.Text;
using System.Xml.Serialization;
using log4net;
using RALDEMEX.Ulysses5.Services.Common;
using RALDEMEX.Ulysses5.Services.Components;
using RALDEMEX.Ulysses5.Services.DataTransfer.Transformation.Complex;
using RALDEMEX.Ulysses5.Services.Queuing;
using RALDEMEX.Ulysses5.Services.Queuing.Generics;
using IDictionary=System.Collections.Generic.IDictionary<string, object>;
using System.Collections.Generic;
using System.IO;

namespace RALDEMEX.Ulysses5.Services.DataTransfer
{
    [Service("DictionaryTransformer", "A service that transforms a message into another message using configurable mappings.")]
    public class DictionaryTransformer : IMessageSubscriber<IDictionary>, IMessagePublisher, IServiceComponent {
        protected ILog m_logger = LogManager.GetLogger(typeof (DictionaryTransformer));

        private DictionaryTransformation m_transform;
        
        [Browsable(false)]
        [Property("Transformation", "The transformation applied to input messages.")]
        public DictionaryTransformation Transformation
        {
            get { return m_transform; }
            set { m_transform = value; }
        }
        
        /// <summary>
        /// Always starts from an empty EasyDictionary. The cast gives null if the transformation
        /// returns something that is not a dictionary.
        /// </summary>
        public static IDictionary Transform(IDictionary source, DictionaryTransformation transform)
        {
            IDictionary destination = new EasyDictionary();
            return transform.Transform(source, destination) as IDictionary;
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
                // Subscribes right away unless the component is already Stopped. Before that,
                // PreStart makes the subscription.
                if (null != m_sourceQueue && Status != ServiceStatus.Stopped)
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

        private bool m_started = false;

        [Property("TransformationXml", "Xml representation of the Transformation")]
        public string TransformationXml
        {
            get
            {
                // The getter gives an empty string when no transformation is set, because nothing
                // is written to the writer.
                XmlSerializer serializer = new XmlSerializer(typeof (DictionaryTransformation));
                StringWriter sw = new StringWriter();
                if(null!=this.Transformation) serializer.Serialize(sw, this.Transformation);
                return sw.ToString();
            }
            set
            {
                // An empty or null string clears the transformation instead of deserialising it.
                if (!string.IsNullOrEmpty(value))
                {
                    XmlSerializer serializer = new XmlSerializer(typeof (DictionaryTransformation));
                    StringReader sr = new StringReader(value);
                    this.Transformation = serializer.Deserialize(sr) as DictionaryTransformation;
                }
                else this.Transformation = null;
            }
        }

        /// <summary>
        /// Writes one line per key and recurses into nested dictionaries with one more tab. For
        /// example, {a=1, b={c=2}} prints "a=1", "b:" and then "\tc=2".
        /// </summary>
        private void PrintDico(StringBuilder sb, IDictionary dico, string indent)
        {
            foreach(string key in dico.Keys){
                object value = dico[key];
                if (value == null) sb.Append(indent).Append(key).AppendLine("=<NULL>");
                else
                {
                    if (value is IDictionary)
                    {
                        sb.Append(indent).Append(key).AppendLine(":");
                        PrintDico(sb, value as IDictionary, indent + "\t");
                    }
                    else sb.Append(indent).Append(key).Append("=").AppendLine(value.ToString());
                }
            }
        }

        /// <summary>
        /// Counts handled messages so that the before and after log entries of one message can be
        /// matched. It is bumped in the finally block, so messages with no transformation or with a
        /// failure also use a number.
        /// </summary>
        private int m_messageNo = 0;

        #region MessageSubscriber Members

        public void MessageReceived(ISubscribable<IDictionary> sender, MessageEventArgs<IDictionary> e)
        {

            // This check comes before the try block, so messages rejected here neither change the
            // status nor use a message number.
            if (!m_started) return;
            
            m_status = ServiceStatus.Running;
            try
            {
                if (null == m_transform) return;

                if (m_logger.IsDebugEnabled)
                {
                    StringBuilder sb = new StringBuilder();
                    sb.AppendLine("Transforming message " + m_messageNo + ":");
                    PrintDico(sb, e.Message.Data, "");
                   
                    m_logger.Debug(sb.ToString());
                }

                IDictionary transformed = Transform(e.Message.Data, m_transform);

                if (m_logger.IsDebugEnabled)
                {
                    StringBuilder sb = new StringBuilder();
                    sb.AppendLine("Transformed message " + m_messageNo + ":");
                    PrintDico(sb, transformed, "");
                    m_logger.Debug(sb.ToString());
                }

                // Processed is set only after Publish returns, so an exception from the
                // transformation or the publisher leaves the message unprocessed and passes to the
                // queue.
                DestinationQueue.Publish(this, transformed);
                e.Processed = true;

            }
            finally
            {
                m_messageNo++;
                m_status = ServiceStatus.Idle;
            }
        }

        public void MessageQueueChanged(ISubscribable<IDictionary> sender, MessageEventArgs<IDictionary> e)
        {}

        #endregion

        private string m_name;

        [Property("Name", "The name of this component")]
        public string Name
        {
            get { return m_name; }
            set { m_name = value; if (null != m_name)
            m_logger = LogManager.GetLogger(m_name); }
        }

        private string m_description;

        [Property("Description", "A description of the purpose of this component.")]
        public string Description
        {
            get { return m_description; }
            set { m_description = value; }
        }

        /// <summary>
        /// Subscribing here, before Start, means the component already gets messages during
        /// startup, but MessageReceived drops them until Start sets the flag.
        /// </summary>
        public void PreStart()
        {
            if (null != SourceQueue)
                SourceQueue.Subscribe(this);
            m_status = ServiceStatus.Idle;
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

        /// <summary>
        /// Unlike Stop, Kill leaves the queue subscription in place; incoming messages are only
        /// ignored through the flag.
        /// </summary>
        public void Kill()
        {
            m_started = false;
            m_status = ServiceStatus.Stopped;
        }

        private ServiceStatus m_status;

        [Browsable(false)]
        public ServiceStatus Status
        {
            get { return m_status; }
        }

        public void PostStop()
        {
        }
    }
}
