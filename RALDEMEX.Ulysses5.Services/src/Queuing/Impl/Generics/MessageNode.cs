/*
 * Node of a singly linked message chain in which each node's Index is kept one more than its
 * predecessor's.
 */
using System;
using RALDEMEX.Ulysses5.Services.Queuing.Generics;
namespace RALDEMEX.Ulysses5.Services.Queuing.Impl.Generics
{
	public class MessageNode<T>
	{
		private int m_index;
		public int Index {
			get { return m_index; }
			// Setting an index renumbers every following node recursively, so a node set to 3 with
			// two successors gives them 4 and 5.
			set {
				m_index = value;
				if (m_next != null)
					m_next.Index = value + 1;
			}
		}
		private IMessage<T> m_message;
		public IMessage<T> Message {
			get { return m_message; }
			set { m_message = value; }
		}
		private MessageNode<T> m_next;
		public MessageNode<T> Next {
			get { return m_next; }
			// Assigning Next numbers the attached chain from this node's Index; the constructors
			// set the fields directly and renumber nothing.
			set {
				m_next = value;
				if (value != null)
					value.Index = Index + 1;
			}
		}
		public MessageNode (IMessage<T> msg, MessageNode<T> next)
		{
			m_message = msg;
			m_next = next;
			m_index = 0;
		}
		public MessageNode (IMessage<T> msg)
		{
			m_message = msg;
			m_next = null;
		}
		public MessageNode ()
		{
			m_message = null;
			m_next = null;
		}
	}
}
