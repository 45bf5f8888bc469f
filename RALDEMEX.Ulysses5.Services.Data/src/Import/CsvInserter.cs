/*
 * Appends each queued dictionary as one row of a CSV file. WaitForNextIteration blocks on the
 * queue and keeps the message data in m_currentData. RunIteration then builds a header line and a
 * data line from it in the order of Columns and appends them. The header is written only when the
 * file does not yet exist, so a new file starts with one header followed by data rows.
 */
using System;
using System.Collections;
using System.Collections.Generic;

using log4net;
 
using RALDEMEX.Ulysses5.Services.Components;
using RALDEMEX.Ulysses5.Services.Queuing;
using RALDEMEX.Ulysses5.Services.Queuing.Generics;
using System.Data.Common;
using System.IO;
using System.Text;
namespace RALDEMEX.Ulysses5.Services.Data.Import
{
    /// <summary>
    /// A service that inserts rows into a csv file.
    /// </summary>
    [Service("CsvInserter",
       "A service that inserts rows into a csv file.")]
    public class CsvInserter : SleepingThreadedService, IMessageSubscriber<IDictionary<string, object>>
    {
       
        private ISubscribable<IDictionary<string,object>> m_queue;
        private String m_fileName;
        /// <summary>
        /// Sets both the column order and which message keys are written; keys not listed are
        /// ignored. It must be set before the first message arrives, as BuildRow walks it directly.
        /// </summary>
        private string[] m_columns;

        /// <summary>
        /// Data of the last message received; WaitForNextIteration writes it, and RunIteration and
        /// BuildRow read it.
        /// </summary>
        private IDictionary<string, object> m_currentData = null;

        /// <summary>
        /// the queue from which the messages are read.
        /// </summary>
        [Property("Queue", "the queue from which the messages are read.")]
        public ISubscribable<IDictionary<string,object>> Queue
        {
            get { return m_queue; }
            // Leaves the old queue before taking the new one, and subscribes only while the
            // service is not stopped.
            set
            {
                // if we are changing our queue subscription, remove from the old
                if (null != m_queue)
                {
                    m_queue.Unsubscribe(this);
                }
                m_queue = value;
                // if we are changing our queue subscription, add to the the new
                if (Status != ServiceStatus.Stopped && null != m_queue)
                    m_queue.Subscribe(this);
            }
        }

        /// <summary>
        /// the csv file to write to.
        /// </summary>
        [Property("FileName", "the csv file to write to.")]
        public string FileName
        {
            get { return m_fileName; }
            set { m_fileName = value; }
        }

        /// <summary>
        /// The names of columns to insert.
        /// </summary>
        [Property("Columns", "The names of columns to insert.")]
        public String[] Columns
        {
            get { return m_columns; }
            set { m_columns = value; }
        }


     
        #region IMessageSubscriber<IDictionary<string,object>> Members
        /// <summary>
        /// Handles newly dispatched messages
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void MessageReceived(RALDEMEX.Ulysses5.Services.Queuing.Generics.ISubscribable<System.Collections.Generic.IDictionary<string, object>> sender, RALDEMEX.Ulysses5.Services.Queuing.Generics.MessageEventArgs<System.Collections.Generic.IDictionary<string, object>> e)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// Handles global changes to a queue
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void MessageQueueChanged(RALDEMEX.Ulysses5.Services.Queuing.Generics.ISubscribable<System.Collections.Generic.IDictionary<string, object>> sender, RALDEMEX.Ulysses5.Services.Queuing.Generics.MessageEventArgs<System.Collections.Generic.IDictionary<string, object>> e)
        {
            throw new Exception("The method or operation is not implemented.");
        }
        #endregion

        protected override void RunIteration()
        {
            // Nothing is written until a message has arrived.
            if(null!=m_currentData)
            {
                String header=null, data=null;
                BuildRow(ref header, ref data);
                AppendRow(header, data);
            }
        }
       
        /// <summary>
        /// Builds both lines in one pass, so header and data have the same columns in the same
        /// order, and a column missing from the message gives an empty field. E.g. Columns [Id,
        /// Name] with data {Id: 7} give the header "Id","Name" and the data "7", with a trailing
        /// empty field.
        /// </summary>
        private void BuildRow(ref string header, ref string data)
        {
            StringBuilder hdr  = new StringBuilder();
            StringBuilder dataSB = new StringBuilder();
            bool first = true;
            foreach (string col in m_columns)
            {
                // A comma goes before every column but the first.
                if(!first)
                {
                    hdr.Append(",");
                    dataSB.Append(",");
                }
                hdr.Append(ToCsv(col));
                if (m_currentData.ContainsKey(col))
                    dataSB.Append(ToCsv(m_currentData[col]));
                else
                    dataSB.Append(ToCsv(null));
                first = false;
            }
            header = hdr.ToString();
            data = dataSB.ToString();
        }

        /// <summary>
        /// Null becomes an empty, unquoted field. Anything else becomes its ToString text in double
        /// quotes with each inner quote doubled, e.g. He said "hi" becomes "He said ""hi""", so
        /// commas and line breaks stay inside the field.
        /// </summary>
        public string ToCsv(object value)
        {
            string res = "";
            if (null == value)
                return res;

            res = '\"' + value.ToString().Replace("\"", "\"\"") + '\"';
            return res;
        }
        /// <summary>
        /// Opens the file for each row and closes it afterwards, so the file is not held open
        /// between messages.
        /// </summary>
        protected void AppendRow(String header, String data)
        {
            StreamWriter writer = null;
            
            // open stream
            if(System.IO.File.Exists(m_fileName))
            {
                writer = System.IO.File.AppendText(m_fileName);
            }
            else
            {
                writer = System.IO.File.CreateText(m_fileName);
                // add header
                writer.WriteLine(header);
            }
            writer.WriteLine(data);
            writer.Close();
        }

     

        protected override void WaitForNextIteration()
        {
            // Blocks until the queue hands over the next message, then keeps only its data.
            m_currentData = Queue.WaitNext(this).Data;
        }
    }
}
