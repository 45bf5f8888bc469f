/*
 * Holds the settings a component can be configured with: an explicit connection string, an ADO.NET
 * provider name and the name of a predefined connection string, each described by
 * PropertyAttribute metadata.
 */
using RALDEMEX.Ulysses5.Services.Components;
namespace RALDEMEX.Ulysses5.Services.Common
{
	public class ConnectionStringComponent
	{
		private string m_connectionString;
		[Property("ConnectionString", "The connection string to use.")]
		public string ConnectionString {
			get { return m_connectionString; }
			set { m_connectionString = value; }
		}
		private string m_providerName;
		[Property("ProviderName", "The name of the ADO.NET provider.")]
		public string ProviderName {
			get { return m_providerName; }
			set { m_providerName = value; }
		}
		private string m_connectionStringName;
		[Property("ConnectionStringName", "Name of a predefined connection string")]
		public string ConnectionStringName {
			get { return m_connectionStringName; }
			set { m_connectionStringName = value; }
		}
	}
}
