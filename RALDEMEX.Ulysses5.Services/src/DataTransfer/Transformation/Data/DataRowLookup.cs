/*
 * Transformation that runs a parameterised SQL query against a database and applies field mappings
 * to the first row it returns. Query parameters take their values from the source message, matched
 * by parameter name without a leading '@'. The first row is turned into a dictionary keyed by
 * upper-case column names, and each mapping's transformation reads from that dictionary and writes
 * into the destination. One connection is created lazily and reused for every later lookup.
 */
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.Common;
using System.Xml.Serialization;
using RALDEMEX.Ulysses5.Services.Common;
using RALDEMEX.Ulysses5.Services.DataTransfer.Transformation.Complex;
using IDictionary=System.Collections.Generic.IDictionary<string, object>;

namespace RALDEMEX.Ulysses5.Services.DataTransfer.Transformation.Data
{
    /// <summary>
    /// Declares one SQL parameter: its name, and its type as the name of a DbType member.
    /// </summary>
    public class Parameter{
        private string m_paramName;
        [XmlAttribute("name")]
        public string ParamName
        {
            get { return m_paramName; }
            set { m_paramName = value; }
        }

        private string m_paramType;
        [XmlAttribute("type")]
        public string ParamType
        {
            get { return m_paramType; }
            set { m_paramType = value; }
        }
    }

    public class DataRowLookup : ITransformation
    {

        private string m_connectionStringName;

        [XmlAttribute("connection")]
        public string ConnectionStringName
        {
            get { return m_connectionStringName; }
            set { m_connectionStringName = value; }
        }

        private string m_connectionString;
        [XmlElement("connectionstring", IsNullable = true)]

        public string ConnectionString
        {
            get { return m_connectionString; }
            set { m_connectionString = value; }
        }

        private string m_provider;

        [XmlAttribute("provider")]
        public string Provider
        {
            get { return m_provider; }
            set { m_provider = value; }
        }

        private string m_lookupSql;
        [XmlElement("lookupsql")]

        public string LookupSql
        {
            get { return m_lookupSql; }
            set { m_lookupSql = value; }
        }


        private List<FieldMapping> m_mappings;
        [XmlArrayItem(ElementName = "mapping")]
        [XmlArray(ElementName = "mappings")]
        [Configurable]
        public List<FieldMapping> Mappings
        {
            get { return m_mappings; }
            set { m_mappings = value; }
        }

        private List<Parameter> m_parameters;
        [Configurable]
        [XmlArrayItem(ElementName = "param")]
        [XmlArray(ElementName = "params")]

        public List<Parameter> Parameters
        {
            get { return m_parameters; }
            set { m_parameters = value; }
        }

        /// <summary>
        /// Returns the lookup dictionary rather than the destination. The mappings fill the
        /// destination, which the caller passed in.
        /// </summary>
        public object Transform(IDictionary source, IDictionary destination)
        {
            IDictionary lookupData = GetLookupData(source);

            foreach (FieldMapping mapping in Mappings)
            {
                mapping.Transformation.Transform(lookupData, destination);
            }
            return lookupData;
        }

        protected virtual IDictionary GetLookupData(IDictionary source)
        {
            DataTable table = GetRows(source);

            EasyDictionary lookupData = new EasyDictionary();

            // With no table, an empty dictionary is returned and the mappings run against no data.
            if (table.Rows.Count > 0)
            {
                DataRow firstRow = table.Rows[0];
                foreach (DataColumn column in table.Columns)
                {
                    // Spaces become underscores and the name is upper-cased, so a column "Order
                    // Id" becomes the key "ORDER_ID".
                    string name = column.ColumnName.Replace(' ', '_').ToUpper();

                    object value = firstRow[column];
                    if (null != value)
                        lookupData[name] = value;
                }
            }

            return lookupData;
        }

        public DataRowLookup()
        {
            m_mappings = new List<FieldMapping>();
            m_parameters = new List<Parameter>();
        }

        private DbConnection m_connection;

        /// <summary>
        /// The first call builds the connection and caches it in m_connection. Later calls return
        /// the same instance, so later changes to the connection settings have no effect.
        /// </summary>
        private DbConnection GetConnection()
        {
            if (null != m_connection) return m_connection;
            string connectionString = "";
            string provider = "";

            // Both the inline connection string and the provider must be set to be used; otherwise
            // the named entry in the application's connectionStrings configuration supplies both.
            if (string.IsNullOrEmpty(ConnectionString) || string.IsNullOrEmpty(Provider))
            {
                ConnectionStringSettings settings = ConfigurationManager.ConnectionStrings[ConnectionStringName];
                connectionString = settings.ConnectionString;
                provider = settings.ProviderName;
            }
            else
            {
                connectionString = ConnectionString;
                provider = Provider;
            }

            DbProviderFactory factory = DbProviderFactories.GetFactory(provider);
            DbConnection connection = factory.CreateConnection();
            connection.ConnectionString = connectionString;
            m_connection = connection;

            return connection;
        }

        private DbCommand GetCommand(IDictionary source)
        {
            DbConnection connection = GetConnection();
            if (connection.State != ConnectionState.Open)
            {
                try
                {
                    // Closing a connection that is not Open clears a broken or half-open state
                    // before it is opened again. Any failure while closing is ignored.
                    connection.Close();
                }
                catch (System.Exception)
                {
                //eat it
                }
                connection.Open();
            }
            DbCommand command = connection.CreateCommand();
            command.CommandType = CommandType.Text;
            command.CommandText = LookupSql;
            foreach(Parameter parameterDefinition in Parameters){
                DbParameter parameter = command.CreateParameter();
                parameter.ParameterName = parameterDefinition.ParamName;
                // ParamType must name a DbType member exactly, for example "Int32" or "String";
                // any other text makes Enum.Parse throw.
                parameter.DbType = (DbType)System.Enum.Parse(typeof(DbType), parameterDefinition.ParamType);
                string keyName=parameterDefinition.ParamName;
                // A parameter named "@customer" reads its value from the source key "customer". A
                // name without '@' is used as the key unchanged.
                if (keyName.IndexOf('@') == 0) keyName = keyName.Substring(1);
                parameter.Value = source[keyName];

                command.Parameters.Add(parameter);
            }
            return command;
        }

        /// <summary>
        /// Loads the whole result set into a DataTable, and the reader is disposed after loading.
        /// The command itself is disposed here as well.
        /// </summary>
        private DataTable GetRows(IDictionary source)
        {
            using (DbCommand command = GetCommand(source))
            using (DbDataReader reader = command.ExecuteReader())
            {
                DataTable data = new DataTable();
                data.Load(reader);
                return data;
            }
        }
    }
}
