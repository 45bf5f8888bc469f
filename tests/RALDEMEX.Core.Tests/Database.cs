/*
 * Sets up the database environment shared by the Core tests. Settings derives NHibernate Firebird
 * settings from environment variables. Container writes a Windsor XML file with factories nh.main
 * and nh.second, a SessionManager and a chosen storage type, then loads it into a
 * ReversibleContainer. Use installs a container in the static Context, and Use() with no argument
 * also creates the shared container on first call and clears named call-context slots. Stored
 * reads customers back through that shared container.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Remoting.Messaging;
using NHibernate;
using RALDEMEX.Ulysses5.DataModel;
using Xunit;

namespace RALDEMEX.Core.Tests
{
	/// <summary>
	/// 005 on the Firebird database that scripts/db.sh creates (settings from scripts/servers.env): a ReversibleContainer
	/// built from a Windsor XML file with the NHibernateFacility, a SessionManager and a call-context storage.
	/// </summary>
	public static class Database
	{
		public static string Setting(string name)
		{
			string value = Environment.GetEnvironmentVariable(name);
			// Missing or empty variables throw, so a run outside scripts/test.sh fails with the
			// variable's name instead of a connection error.
			if (string.IsNullOrEmpty(value))
				throw new InvalidOperationException(name + " is not set: run the tests with scripts/test.sh");
			return value;
		}

		public static string Unique(string prefix)
		{
			// Appends the first 10 hex digits of a new GUID, so "C" gives an 11-character account
			// number.
			return prefix + Guid.NewGuid().ToString("N").Substring(0, 10);
		}

		public static IDictionary<string, string> Settings()
		{
			Dictionary<string, string> settings = new Dictionary<string, string>();
			settings["dialect"] = "NHibernate.Dialect.FirebirdDialect";
			settings["connection.driver_class"] = "NHibernate.Driver.FirebirdClientDriver";
			// HOST, FB_PORT, DB_FILE, DB_USER and DB_PASSWORD fill the connection string in that
			// order.
			settings["connection.connection_string"] = string.Format("DataSource={0};Port={1};Database={2};User={3};Password={4};Charset=UTF8",
				Setting("HOST"), Setting("FB_PORT"), Setting("DB_FILE"), Setting("DB_USER"), Setting("DB_PASSWORD"));
			return settings;
		}

		private static string Factory(string id, string alias)
		{
			// id and alias go into single-quoted attributes, and setting values are placed between
			// item tags as they are.
			string xml = "<factory id='" + id + "' alias='" + alias + "'><settings>";
			foreach (KeyValuePair<string, string> setting in Settings())
				xml += "<item key='" + setting.Key + "'>" + setting.Value + "</item>";
			return xml + "</settings><assemblies><assembly>RALDEMEX.Ulysses5.DataModel</assembly></assemblies></factory>";
		}

		/// <summary>The default factory nh.main and nh.second (alias "second"), the session manager and the given storage.</summary>
		public static ReversibleContainer Container(string storageType)
		{
			// Every call writes a new uniquely named temp file, so containers built with different
			// storage types never share a config.
			string file = Path.Combine(Path.GetTempPath(), Unique("core") + ".xml");
			File.WriteAllText(file, "<configuration><facilities><facility id='nhibernate' type='RALDEMEX.Core.CastleExtension.NHibernateFacility, RALDEMEX.Core'>" +
				Factory("nh.main", "") + Factory("nh.second", "second") +
				"</facility></facilities><components>" +
				"<component id='sessionmanager' type='RALDEMEX.Core.SessionManagement.SessionManager, RALDEMEX.Core' service='RALDEMEX.Core.SessionManagement.ISessionManager, RALDEMEX.Core' />" +
				"<component id='storage' type='RALDEMEX.Core.Transactions.Storage." + storageType + ", RALDEMEX.Core' service='RALDEMEX.Core.Transactions.Storage.ICallContextStorage, RALDEMEX.Core' />" +
				"</components></configuration>");
			return new ReversibleContainer(file);
		}

		private static ReversibleContainer s_container;

		/// <summary>Makes the shared container (remoting call-context storage) current, with nothing left in this call's context.</summary>
		public static void Use()
		{
			// The shared container is built once per process and reused by every later Use().
			if (s_container == null)
				s_container = Container("RemotingCallContextStorage");
			Use(s_container);
			// Frees the four named slots on this thread's call context, so this thread starts with
			// nothing stored under those names.
			foreach (string key in new string[] { "SessionsContainerKey", "SessionManagerScopesKey", "IsTxnOwner", "TorrenoTxnKey" })
				CallContext.FreeNamedDataSlot(key);
		}

		public static void Use(ReversibleContainer container)
		{
			Context.Container = container;
			// The session manager and storage are cleared along with the container. ContextTests
			// then expects to find the types that this container's XML names.
			Context.SessionManager = null;
			Context.CallContextStorage = null;
		}

		public static ISessionFactory Factory(string id)
		{
			// id is the factory's component id from the XML, such as "nh.main" or "nh.second".
			return Context.Container.Resolve<ISessionFactory>(id);
		}

		public static Customer NewCustomer(string name)
		{
			Customer c = new Customer();
			c.CustomerName = name;
			// A unique account number lets Stored(string) ask for a single result.
			c.AccountNo = Unique("C");
			return c;
		}

		/// <summary>The customer as stored, read in a session of its own.</summary>
		public static Customer Stored(int customerId)
		{
			// Uses s_container directly rather than Context.Container, so it needs Use() to have
			// run first and still reads nh.main while a test has another container current.
			using (ISession session = s_container.Resolve<ISessionFactory>("nh.main").OpenSession())
				return session.Get<Customer>(customerId);
		}

		public static Customer Stored(string accountNo)
		{
			using (ISession session = s_container.Resolve<ISessionFactory>("nh.main").OpenSession())
				return session.CreateCriteria(typeof(Customer)).Add(NHibernate.Criterion.Restrictions.Eq("AccountNo", accountNo)).UniqueResult<Customer>();
		}
	}

	/// <summary>
	/// Test classes marked with the "database" collection are not run in parallel with each other
	/// by xUnit, which matters because Context is static.
	/// </summary>
	[CollectionDefinition("database")]
	public class DatabaseCollection
	{
	}
}
