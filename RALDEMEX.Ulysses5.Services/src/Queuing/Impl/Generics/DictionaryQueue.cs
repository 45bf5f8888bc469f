/*
 * Queue that converts each published object into a dictionary message, using Depth to limit how
 * many levels of properties are copied.
 */
using System;
using System.Collections.Generic;
using RALDEMEX.Ulysses5.Services.Queuing.Generics;
using RALDEMEX.Ulysses5.Services.Queuing.Impl.Generics;
using RALDEMEX.Ulysses5.Services.DataTransfer;
using RALDEMEX.Ulysses5.Services.Components;

namespace RALDEMEX.Ulysses5.Services.Queuing.Impl.Generics
{
    public class DictionaryQueue<T> : SimpleQueue<T, IDictionary<String, Object>>
    {
        private int m_depth;
        [Property("Depth","The number of levels of properties to add to the messages")]
        public int Depth
        {
            get { return m_depth; }
            set { m_depth = value; }
        }
       
        

        #region overiden members
        /// <summary>
        /// Depth is read at each publish, so a change affects only later messages; if never set it
        /// is 0.
        /// </summary>
        protected override IMessage<IDictionary<String, Object>> CreateMessage(T data, IMessagePublisher publisher)
        {
            return new DictionaryMessage<T>(publisher, data, Depth);
        }

        #endregion
    }
}
