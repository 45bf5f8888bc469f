/*
 * Builds and caches one ADO.NET connection from either an explicit provider name and connection
 * string or a named entry in the application's configured connection strings. GetCommand opens the
 * cached connection when it is closed and returns a text command on it. CloseConnection closes the
 * connection and drops it, so the next call builds a new one.
 */
using System;
using System.Data.Common;
using System.Data;
using System.Configuration;

namespace RALDEMEX.Ulysses5.Services.Data.Import
{
    /// <summary>
    /// Utility class for fetching a database connection. Pass it either the name
    /// of a connection string, or make it use the provider+ConnectionString by passing that
    /// in.
    /// </summary>
    public class DataUtil
    {
        string m_connectionString;
        string m_provider;
        /// <summary>
        /// Created by the first GetConnection and reused until CloseConnection drops it.
        /// </summary>
        DbConnection m_connection;

        public DbConnection GetConnection()
        {
            if (null == m_connection)
            {
                // create provider
                DbProviderFactory factory = DbProviderFactories.GetFactory(m_provider);
                DbConnection connection = factory.CreateConnection();
                connection.ConnectionString = m_connectionString;
                m_connection = connection;
            }

            return m_connection;
        }

        public DbCommand GetCommand(String sql)
        {
            DbConnection conn = GetConnection();
            // Only a closed connection is opened, so repeated commands share one open connection.
            if (conn.State == ConnectionState.Closed)
                conn.Open();

            // create a command
            DbCommand stmt = conn.CreateCommand();
            stmt.CommandType = CommandType.Text;
            stmt.CommandText = sql;
            return stmt;
        }

        public void CloseConnection()
        {
            // Does nothing when there is no connection or it is already closed, and a closed
            // connection stays cached for GetCommand to reopen.
            if (!((null == m_connection) ||(m_connection.State == ConnectionState.Closed)))
            {
                m_connection.Close();
                m_connection = null;
            }
        }

        public DataUtil(String provider, String connectionString)
        {
            SetConnectionData(provider, connectionString, null);
        }
        public DataUtil(String connectionStringName)
        {
            SetConnectionData(null, null, connectionStringName);
        }
        public DataUtil(String provider, String connectionString, String connectionStringName)
        {
            SetConnectionData(provider, connectionString, connectionStringName);
        }

        private void SetConnectionData(String provider, String connectionString, String connectionStringName)
        {
            // The explicit pair is used only when both parts are non-empty. If either is missing,
            // the named entry supplies both provider and string, and with no name either,
            // construction throws.
            if ((String.IsNullOrEmpty(provider))
                || (String.IsNullOrEmpty(connectionString)))
            {
                if (String.IsNullOrEmpty(connectionStringName))
                    throw new NotSupportedException("Please specify either a connection string name, or a full provider+connectionString");
                // The name must exist in the connectionStrings section of the application
                // configuration.
                ConnectionStringSettings settings = ConfigurationManager.ConnectionStrings[connectionStringName];
                m_connectionString = settings.ConnectionString;
                m_provider = settings.ProviderName;
            }
            else
            {
                m_connectionString = connectionString;
                m_provider = provider;
            }
        }
    }
}
