/*
 * Carries one queue message to event handlers; the parameterless constructor leaves Message null
 * until the settable property is assigned.
 */
using System;

namespace RALDEMEX.Ulysses5.Services.Queuing
{
    public class MessageEventArgs : EventArgs
    {
        private IMessage m_message;
        public virtual IMessage Message
        {
            get { return m_message; }
            set { m_message = value; }
        }

        public MessageEventArgs()
            : base()
        {
        }

        public MessageEventArgs(IMessage message)
        {
            this.m_message = message;
        }
    }
}
