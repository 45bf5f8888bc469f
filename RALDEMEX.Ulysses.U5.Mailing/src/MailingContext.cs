/*
 * Holds the fetcher, sender and processor in use and exposes one instance process-wide.
 * SetCurrentContext must be called before any code reads Current.
 */
using System;

namespace RALDEMEX.Ulysses.U5.Mailing
{
    public class MailingContext
    {
        IMailFetcher m_fetcher;
        IMailSender m_sender;
        IMailProcessor m_processor;
        /// <summary>
        /// Shared by all threads and callers; it stays null until SetCurrentContext assigns it.
        /// </summary>
        static MailingContext m_current = null;
        public IMailFetcher Fetcher
        {
            get
            {
                return m_fetcher;
            }
            set
            {
                m_fetcher = value;
            }
        }
        public IMailSender Sender
        {
            get
            {
                return m_sender;
            }
            set
            {
                m_sender = value;
            }
        }
        public IMailProcessor Processor
        {
            get
            {
                return m_processor;
            }
            set
            {
                m_processor = value;
            }
        }
        public MailingContext()
        {
        }
        static public MailingContext Current
        {
            get
            {
                // Throws rather than returning null, so callers never get a missing context
                // silently.
                if (null == m_current)
                {
                    throw new Exception("Cannot use mailing context before initialisation!");
                }
                return m_current;

            }
        }
        /// <summary>
        /// Passing null puts Current back into its throwing state.
        /// </summary>
        static public void SetCurrentContext(MailingContext context)
        {
            m_current = context;
        }
    }
}
