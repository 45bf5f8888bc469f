/*
 * Message whose publisher, data and publish time are fixed at construction and exposed read-only;
 * SimpleQueue<T> creates one per published item, carrying the data unchanged.
 */
using System;
using RALDEMEX.Ulysses5.Services.Queuing.Generics;

namespace RALDEMEX.Ulysses5.Services.Queuing.Impl.Generics
{
    public class SimpleMessage<T> : IMessage<T>
    {
        #region IMessage<T> Members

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

        private T m_data;
        public T Data
        {
            get { return m_data; }
        }


        #endregion


        public SimpleMessage(T data, IMessagePublisher publisher)
        {
            m_publisher = publisher;
            m_data = data;
            // Stamped with the local clock when the message is built.
            m_publishedDate = DateTime.Now;

        }
    }
}
