/*
 * Typed event payload holding one IMessage<T>; the parameterless constructor leaves Message null
 * until it is assigned.
 */
using System;

namespace RALDEMEX.Ulysses5.Services.Queuing.Generics
{
	public partial class MessageEventArgs<T> : EventArgs
	{
		private IMessage<T> m_message;
		public virtual IMessage<T> Message {
			get { return m_message; }
			set { m_message = value; }
		}
		
		public MessageEventArgs():base()
		{
		}
		
		public MessageEventArgs(IMessage<T> message)
		{
			this.m_message = message;
		}
	}
}
