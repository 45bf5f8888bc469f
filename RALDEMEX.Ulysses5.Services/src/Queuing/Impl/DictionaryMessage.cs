/*
 * Wraps published data as a message whose payload is always a string-keyed dictionary, recording
 * the publisher and the local time at construction.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using RALDEMEX.Ulysses5.Services.DataTransfer;

namespace RALDEMEX.Ulysses5.Services.Queuing.Impl
{
    public class DictionaryMessage : IMessage
    {       
		private IMessagePublisher m_publisher;
		private DateTime m_publishedDate;
		private IDictionary<string, object> m_data;
		
		/// <summary>
		/// With clone false the caller's dictionary is shared, so later changes on either side show
		/// through; with clone true the message holds its own copy made by DictionaryAdapter.
		/// </summary>
		public DictionaryMessage(IDictionary<string, object> source, IMessagePublisher publisher, bool clone)
		{
			m_publisher = publisher;
			m_publishedDate = DateTime.Now;
			if(clone) {				
				m_data = new DictionaryAdapter().CloneDictionary(source);
			}
			else
			{
				m_data = source;
			}
		}
		
		/// <summary>
		/// Chooses a shape by runtime type. A dictionary is cloned, any other enumerable becomes
		/// entries keyed "0", "1", "2" and so on by position, and anything else is converted
		/// directly. The dictionary test must come first because a dictionary is itself enumerable.
		/// </summary>
		public DictionaryMessage(object data, IMessagePublisher publisher)
        {
			m_publisher = publisher;
			m_publishedDate = DateTime.Now;		
			DictionaryAdapter adapter = new DictionaryAdapter();
			if(data is IDictionary<string, object>)
			{
		        m_data = adapter.CloneDictionary(data as IDictionary<string, object>);
			}
			else if(data is IEnumerable)
			{

				IDictionary<string, object> list = new Common.EasyDictionary ();
				int i = 0;
				foreach(object o in (IEnumerable)data)
				{
					list[i.ToString()] = adapter.ToDictionary(o, 2);
					++i;
				}				
				m_data = list;
			}
			else
			{
				m_data = adapter.ToDictionary(data, 1);
			}
        }


		public IMessagePublisher Publisher {
			get { return m_publisher; }
		}

		public DateTime PublishedDate {
			get { return m_publishedDate; }
		}

		public object Data {
			get { return m_data; }
		}


		public IDictionary<string, object> Dictionary {
			get { return m_data; }
		}
    }
}
