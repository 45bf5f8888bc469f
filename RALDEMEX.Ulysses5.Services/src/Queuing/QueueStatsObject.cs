/*
 * Plain holder that a stats provider such as SimpleQueue.GetStats fills in: the subscriber count
 * plus the lowest consumed and the highest published message numbers.
 */
namespace RALDEMEX.Ulysses5.Services.Queuing
{
    public class QueueStatsObject
    {
        private int m_firstMessageIndex;

        public int FirstMessageIndex
        {
            get { return m_firstMessageIndex; }
            set { m_firstMessageIndex = value; }
        }
        private int m_lastMessageIndex;

        public int LastMessageIndex
        {
            get { return m_lastMessageIndex; }
            set { m_lastMessageIndex = value; }
        }
        private int m_subscriberCount;

        public int SubscriberCount
        {
            get { return m_subscriberCount; }
            set { m_subscriberCount = value; }
        }
    }
}
