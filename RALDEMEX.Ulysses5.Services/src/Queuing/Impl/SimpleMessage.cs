/*
 * Holds one published message: the payload, the publisher that sent it, and the local time it was
 * built. All three are set once in the constructor and are only readable afterwards.
 */
using System;
using RALDEMEX.Ulysses5.Services.Queuing;

namespace RALDEMEX.Ulysses5.Services.Queuing.Impl
{
    public class SimpleMessage : IMessage
    {
        private IMessagePublisher m_publisher;
        private DateTime m_publishedDate;
        private object m_data;

        public IMessagePublisher Publisher
        {
            get { return m_publisher; }
        }

        public DateTime PublishedDate
        {
            get { return m_publishedDate; }
        }

        public object Data
        {
            get { return m_data; }
        }

        public SimpleMessage(object data, IMessagePublisher publisher)
        {
            m_data = data;
            // DateTime.Now is local machine time, so the published date follows the server's time
            // zone.
            m_publishedDate = DateTime.Now;
            m_publisher = publisher;
        }
    }
}
