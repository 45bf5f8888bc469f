/*
 * Runs a configured SQL statement on every tick and publishes each result row to a queue as a
 * dictionary from column name to value. RunTick gets its command from a DataUtil built lazily from
 * the connection settings. It loads the whole result into a DataTable, then publishes row by row.
 * Every tick ends by closing the connection and discarding the DataUtil, so each run connects
 * afresh with the current settings. As a ticker it ticks its registered tickables after each row
 * or once after all rows, depending on TickEveryRow.
 */
using System;

using RALDEMEX.Ulysses5.Services.Components;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using RALDEMEX.Ulysses5.Services.Common;
using RALDEMEX.Ulysses5.Services.Queuing.Generics;
using RALDEMEX.Ulysses5.Services.Scheduling;
using RALDEMEX.Ulysses5.Services.Queuing;


namespace RALDEMEX.Ulysses5.Services.Data.Import
{
    [Service("RowProvider",
        "A service that fetches data from a datasource and publishes each row into a queue")]
    public class RowProvider : ThreadedTickableService, IMessagePublisher, ITicker
    {
        private String m_connectionString;
        private String m_provider;
        private String m_connectionStringName;
        private string m_sql;
      
        private IPublishable<IDictionary<string, object>> m_queue;
        private bool m_normaliseColumns;
        private bool m_tickEveryRow;

        /// <summary>
        /// DataUtilInst creates it on first use, and RunTick sets it back to null after each tick.
        /// </summary>
        private DataUtil m_dataUtil;
        private TickerHelper m_tickerHelper;

        [Property("ConnectionString", "The connection string for the source data")]
        public string ConnectionString
        {
            get { return m_connectionString; }
            set { m_connectionString = value; }
        }

        [Property("Provider", "The name of the data Provider class")]
        public string Provider
        {
            get { return m_provider; }
            set { m_provider = value; }
        }

        [Property("ConnectionStringName", "The name of a pre-defined connection string to use")]
        public string ConnectionStringName
        {
            get { return m_connectionStringName; }
            set { m_connectionStringName = value; }
        }

        [Property("Sql", "The sql statement to execute against the data source to fetch the data")]
        public string Sql
        {
            get { return m_sql; }
            set { m_sql = value; }

        }
        [Property("Queue", "The queue to write the data into.")]
        public IPublishable<IDictionary<string,object>> Queue
        {
            get { return m_queue; }
            set { m_queue = value; }
        }
        [Property("NormaliseColumns", "Some datasources provide column names containing unwieldly characters. set to true to make them nicer")]
        public bool NormaliseColumns
        {
            get { return m_normaliseColumns; }
            set { m_normaliseColumns = value; }
        }

        [Property("TickEveryRow", "This component is also a ticker. set to true to tick at every row. set to false to only tick once all the data has been read and published in the queue.")]
        public bool TickEveryRow
        {
            get { return m_tickEveryRow; }
            set { m_tickEveryRow = value; }
        }

        private DataUtil DataUtilInst
        {
            get {
                // Built from the provider, connection string and name set at that moment. DataUtil
                // uses the explicit provider and string when both are given, and the named
                // configuration entry otherwise.
                if (null == m_dataUtil)
                    m_dataUtil = new DataUtil(m_provider, m_connectionString, m_connectionStringName);
                return m_dataUtil;
            }
        }

        

        private DbCommand GetCommand()
        {
            return  DataUtilInst.GetCommand(this.Sql);
        }

       

        /// <summary>
        /// Loads every row of the result into memory, so the whole result is read before any row is
        /// published.
        /// </summary>
        private DataTable GetRows()
        {
            DbCommand cmd = GetCommand();
            DbDataReader rdr = cmd.ExecuteReader();
            DataTable t = new DataTable();
            t.Load(rdr);
            return t;

        }

        protected override void RunTick()
        {
            try
            {
                DataTable table = GetRows();
                if (null == table)
                {
                    m_logger.Info("Fetched no row");
                    return;
                }
                m_logger.Info("Fetched " + table.Rows.Count.ToString() + " Rows");
                // work out the column names
                string[] colNames = new string[table.Columns.Count];
                for (int i = 0; i < table.Columns.Count; i++)
                {
                    DataColumn col = table.Columns[i];
                    if (NormaliseColumns)
                        colNames[i] = col.ColumnName.Replace(' ', '_');
                    else
                        colNames[i] = col.ColumnName;
                }
                // publish rows into queue
                foreach (DataRow row in table.Rows)
                {
                    EasyDictionary cols = new EasyDictionary();
                    // Values are taken by column position, so colNames[i] names row[i].
                    for (int i = 0; i < colNames.Length; i++)
                    {
                        object val = row[i];
                        // A database NULL arrives as DBNull.Value rather than null, so the column
                        // is still published with that value.
                        if (null != val)
                        {
                            cols[colNames[i]] = val;
                        }
                    }
                    m_logger.Debug("Row published:" + cols.ToString());
                    m_queue.Publish(this, cols);
                    if(TickEveryRow)m_tickerHelper.TickTickables();
                }
                
            }
            catch (System.Threading.ThreadInterruptedException ex)
            {
                // Thread interrupts and aborts are passed on so the service thread can be stopped;
                // other errors are only logged.
                throw ex;
            }
            catch (System.Threading.ThreadAbortException ex)
            {
                throw ex;
            }
            catch (Exception ex)
            {
                // After a logged error, control still passes through the finally block to the
                // final log and the once-per-run tick.
                m_logger.Error("Error in row provider:", ex);
            }
            finally
            {
                // Make sure that the connection is closed after every iteration,
                // as we cannot rely on the destructor being invoked immediately,
                // or even at all, by the finalise method.
                if (null != m_dataUtil)
                {
                    try
                    {
                        m_dataUtil.CloseConnection();
                    }
                    catch (Exception ex)
                    {
                        m_logger.Error("Error closing connection:", ex);
                    }
                    // Dropping the instance makes DataUtilInst build a new one, with a new
                    // connection, on the next tick.
                    m_dataUtil = null;
                }
            }

            m_logger.Info("All Rows published.");
            // This is skipped when GetRows returned null, since that path returns from inside the
            // try.
            if (!TickEveryRow)
                m_tickerHelper.TickTickables();
        }

        public override void Stop()
        {
            base.Stop();
            // Both Stop and Kill release the ticker helper after the base service has stopped or
            // been killed.
            m_tickerHelper.Cleanup();
        }
        public override void Kill()
        {
            base.Kill();
            m_tickerHelper.Cleanup();
        }
        #region ITicker Members

        public void AddTickable(RALDEMEX.Ulysses5.Services.Components.ITickable tickable)
        {
            m_tickerHelper.AddTickable(tickable);
        }

        public void RemoveTickable(RALDEMEX.Ulysses5.Services.Components.ITickable tickable)
        {
            m_tickerHelper.RemoveTickable(tickable);
        }

        #endregion

        public RowProvider()
        {
            // Created here so tickables can be added before the first tick.
            m_tickerHelper = new TickerHelper(this);
        }
    }
}
