/*
 * Event data passed to a subscriber's MessageReceived: the message plus a Processed flag that the
 * handler sets.
 */
using System;
using RALDEMEX.Ulysses5.Services.DataTransfer;
using RALDEMEX.Ulysses5.Services.DataAccess;
using RALDEMEX.Ulysses5.Services.ServiceCollection;
namespace RALDEMEX.Ulysses5.Services.Queuing.Generics
{
    public partial class MessageEventArgs<T>:EventArgs
    {
        private bool m_processed;

        /// <summary>
        /// SimpleQueue.Publish reads this after the handler returns; true moves that subscriber
        /// past the message. It starts false.
        /// </summary>
        public bool Processed
        {
            get { return m_processed; }
            set { m_processed = value; }
        }
    }
}
