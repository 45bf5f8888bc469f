/*
 * Messages whose payload is a string-keyed dictionary. The base class stores the given dictionary
 * as is. The generic subclass turns an object into such a dictionary with DictionaryAdapter down
 * to a chosen depth, and rebuilds an object from it on demand.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using RALDEMEX.Ulysses5.Services.Queuing.Generics;
using RALDEMEX.Ulysses5.Services.DataTransfer;

namespace RALDEMEX.Ulysses5.Services.Queuing.Impl.Generics
{
    public class DictionaryMessage :IMessage<IDictionary<string, object>>
    {

        public DictionaryMessage(IMessagePublisher publisher, IDictionary<string, object> data)
        {
            m_publisher = publisher;
            // The published time is the local clock at construction.
            m_publishedDate = DateTime.Now;
            m_data = data;
        }
        #region IMessage<IDictionary> Members

        private IMessagePublisher m_publisher;

        public IMessagePublisher Publisher
        {
            get { return m_publisher; }
        }

        private DateTime m_publishedDate;

        public DateTime PublishedDate
        {
            get { return m_publishedDate; }
        }

        private IDictionary<string, object> m_data;
        public IDictionary<string, object> Data
        {
            get { return m_data; }
        }


        #endregion

    }

    public class DictionaryMessage<T>: DictionaryMessage
    {
        public DictionaryMessage(IMessagePublisher publisher, T data,int depth)
            : base(publisher, new DictionaryAdapter().ToDictionary(data,depth)) { }
        /// <summary>
        /// Without a depth, one level of properties is converted.
        /// </summary>
        public DictionaryMessage(IMessagePublisher publisher, T data)
            : base(publisher, new DictionaryAdapter<T>().ToDictionary(data, 1)) { }

        public T DataObject
        {
            get {
                // The object is rebuilt from Data through a new adapter on every read.
                return new DictionaryAdapter<T>().FromDictionary(this.Data); 
            }
        }
    }
}
