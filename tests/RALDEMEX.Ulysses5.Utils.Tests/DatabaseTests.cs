/*
 * Runs integration tests against a live Firebird database through NHibernate sessions. Each test
 * saves its own rows under unique names, then reads them back through the helpers under test:
 * contact authentication, custom parameters and their cache, profile resources with compressed
 * data, profile searches and parameterised SQL. Connection settings come from environment
 * variables. A session manager is registered on construction only when none is available yet. The
 * database collection keeps these tests from running in parallel with one another.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Text;
using ICSharpCode.SharpZipLib.Zip.Compression.Streams;
using NHibernate;
using RALDEMEX.Ulysses5.DataModel;
using RALDEMEX.Ulysses5.Utils;
using RALDEMEX.Ulysses5.Utils.Authentication;
using RALDEMEX.Ulysses5.Utils.Profile;
using RALDEMEX.Ulysses5.Utils.Profile.Search;
using RALDEMEX.Ulysses5.Utils.Sql;
using Ulysses.SessionMgmt;
using Ulysses.SessionMgmt.Impl;
using Xunit;

/// <summary>
/// 007 on the Firebird database that scripts/db.sh creates (settings from scripts/servers.env), through 008's
/// SessionContext over the embedded mappings of RALDEMEX.Ulysses5.DataModel.
/// </summary>
[Collection("database")]
public class DatabaseTests
{
	/// <summary>
	/// Reads a required environment variable and fails at once, with a hint, when it is missing or
	/// empty.
	/// </summary>
	static string Setting(string name)
	{
		string value = Environment.GetEnvironmentVariable(name);
		if (string.IsNullOrEmpty(value))
			throw new InvalidOperationException(name + " is not set: run the tests with scripts/test.sh");
		return value;
	}

	/// <summary>
	/// Appends the first 10 hex digits of a new GUID, so each run writes fresh keys and needs no
	/// cleanup.
	/// </summary>
	static string Unique(string prefix)
	{
		return prefix + Guid.NewGuid().ToString("N").Substring(0, 10);
	}

	/// <summary>
	/// Serialises the check-and-register below so that two constructors cannot both register a
	/// session manager.
	/// </summary>
	static readonly object s_lock = new object();

	public DatabaseTests()
	{
		lock (s_lock)
		{
			try
			{
				// A NotSupportedException from this call is taken to mean nothing is registered
				// yet, and the catch then builds and registers one.
				SessionManagerFactory.GetTorrenoSessionManager();
			}
			catch (NotSupportedException)
			{
				// The mappings are embedded in the DataModel assembly. The properties point
				// NHibernate at Firebird with a connection string assembled from the settings.
				EmbeddedNhMappingsSessionManager sm = new EmbeddedNhMappingsSessionManager("RALDEMEX.Ulysses5.DataModel");
				sm.Configuration.SetProperty("dialect", "NHibernate.Dialect.FirebirdDialect");
				sm.Configuration.SetProperty("connection.driver_class", "NHibernate.Driver.FirebirdClientDriver");
				sm.Configuration.SetProperty("connection.connection_string", string.Format("DataSource={0};Port={1};Database={2};User={3};Password={4};Charset=UTF8",
					Setting("HOST"), Setting("FB_PORT"), Setting("DB_FILE"), Setting("DB_USER"), Setting("DB_PASSWORD")));
				SessionManagerFactory.SetSessionManager(sm);
			}
		}
	}

	/// <summary>
	/// Saves in its own session and committed transaction, so helpers that open their own sessions
	/// see the row. The entity returns with its id filled in.
	/// </summary>
	static T Save<T>(T entity)
	{
		using (ISession session = SessionContext.SessionManager.GetSession())
		using (ITransaction tx = session.BeginTransaction())
		{
			session.Save(entity);
			tx.Commit();
		}
		return entity;
	}

	/// <summary>
	/// Only the surname and web fields are set. webUser is the Y or N flag that authentication
	/// checks.
	/// </summary>
	static Contact Contact(string login, string password, string webUser)
	{
		Contact c = new Contact();
		c.Surname = "Web";
		c.WebLogin = login;
		c.WebPassword = password;
		c.WebUserFlag = webUser;
		return Save(c);
	}

	[Fact]
	public void ContactWithTheRightLoginAndPasswordIsAuthenticated()
	{
		string login = Unique("web"), other = Unique("web");
		Contact webUser = Contact(login, "secret", "Y");
		Contact(other, "secret", "N");

		// Authentication needs the login, the matching password and flag Y. A wrong password, flag
		// N or an unknown login each give null.
		Assert.Equal(webUser.ContactId, ContactAuthenticator.AuthenticateContact(login, "secret").ContactId);
		Assert.Null(ContactAuthenticator.AuthenticateContact(login, "wrong"));
		Assert.Null(ContactAuthenticator.AuthenticateContact(other, "secret"));
		Assert.Null(ContactAuthenticator.AuthenticateContact(Unique("nobody"), "secret"));
	}

	/// <summary>
	/// A null number leaves NumValue unset, so each parameter here holds either a number or text.
	/// </summary>
	static CustomParam Param(string name, double? number, string text)
	{
		CustomParam p = new CustomParam();
		p.Name = name;
		if (number.HasValue)
			p.NumValue = number.Value;
		p.StringValue = text;
		return Save(p);
	}

	[Fact]
	public void CustomParamsAreReadAsStringDoubleAndInt()
	{
		string text = Unique("P"), number = Unique("P");
		Param(text, null, "hello");
		Param(number, 2.75, null);

		Assert.Equal("hello", CustomParamsHelper.GetCustomParamAsString(text));
		Assert.Equal(2.75, CustomParamsHelper.GetCustomParamAsDouble(number, 0.0));
		// 2.75 read as an int gives 2, so the fraction is dropped.
		Assert.Equal(2, CustomParamsHelper.GetCustomParamAsInt(number, 0));
		Assert.Equal(2.75, CustomParamsHelper.GetCustomParam(number).NumValue.Value);

		// The cache is refreshed after the rows are saved so that it sees them.
		CustomParamsCache.Instance.Refresh();
		Assert.Equal("hello", CustomParamsCache.Instance.GetAsString(text));
		Assert.Equal(2.75, CustomParamsCache.Instance.GetAsDouble(number));
		Assert.Equal(2, CustomParamsCache.Instance.GetAsInt(number, true));
	}

	[Fact]
	public void MissingCustomParamsGiveTheDefault()
	{
		string missing = Unique("P"), text = Unique("P");
		Param(text, null, "hello");
		double d;

		Assert.Equal("fallback", CustomParamsHelper.GetCustomParamAsString(missing, "fallback"));
		// The out form reports absence with false instead of a default.
		Assert.False(CustomParamsHelper.GetCustomParamAsDouble(missing, out d));
		Assert.Equal(7, CustomParamsHelper.GetCustomParamAsInt(missing, 7));
		// A text-only parameter read as a double falls back to the default 1.5.
		Assert.Equal(1.5, CustomParamsHelper.GetCustomParamAsDouble(text, 1.5));

		CustomParamsCache.Instance.Refresh();
		Assert.Equal("fallback", CustomParamsCache.Instance.GetAsString(missing, "fallback"));
		Assert.Equal(7, CustomParamsCache.Instance.GetAsInt(missing, 7));
		Assert.Equal(1.5, CustomParamsCache.Instance.GetAsDouble(text, 1.5));
		// With true, the cache throws for a missing name instead of returning a default.
		Assert.Throws<ApplicationException>(() => CustomParamsCache.Instance.GetAsString(missing, true));
	}

	static Resource Resource(int profileId, string name, int version, byte[] data)
	{
		Resource r = new Resource();
		r.ProfileId = profileId;
		r.Name = name;
		r.Version = version;
		r.Data = data;
		return Save(r);
	}

	/// <summary>
	/// Compresses UTF-8 text with a zlib deflater. Disposing it finishes the compressed data first,
	/// and MemoryStream.ToArray still works after the stream is closed.
	/// </summary>
	static byte[] Zlib(string text)
	{
		MemoryStream compressed = new MemoryStream();
		using (DeflaterOutputStream zlib = new DeflaterOutputStream(compressed))
		{
			byte[] bytes = Encoding.UTF8.GetBytes(text);
			zlib.Write(bytes, 0, bytes.Length);
		}
		return compressed.ToArray();
	}

	[Fact]
	public void ProfileResourcesAreReadPlainAndCompressed()
	{
		// A random profile id keeps this test's resources apart from other runs.
		int profile = new Random().Next(1000000, int.MaxValue);
		string xml = "<profile><searches/></profile>", big = "<texts>" + new string('é', 5000) + "</texts>";
		Resource(profile, "PLAIN", 3, Encoding.UTF8.GetBytes(xml));
		// The compressed resource is saved with version 10000001 and the plain one with 3. Both
		// read back as their original text, including the multi-byte é characters.
		Resource(profile, "PACKED", 10000001, Zlib(big));

		// Resource names match without regard to case, so plain and Plain find PLAIN.
		Assert.Equal(Encoding.UTF8.GetBytes(xml), ResourceManager.Current.GetResourceData(profile, "plain"));
		Assert.Equal(xml, ResourceManager.Current.GetXml(profile, "Plain"));
		Assert.Equal(big, ResourceManager.Current.GetXml(profile, "PACKED"));
		// A missing resource gives null from both calls rather than throwing.
		Assert.Null(ResourceManager.Current.GetResourceData(profile, "MISSING"));
		Assert.Null(ResourceManager.Current.GetXml(profile, "Missing"));
	}

	[Fact]
	public void SearchFromXmlRunsWithItsActiveFiltersAndParameters()
	{
		string prefix = Unique("S");
		// AccountNo is the run's prefix plus the first three letters of the name, so Ann and Anna
		// share one.
		foreach (string name in new string[] { "Bob Search", "Ann Search", "Anna Search" })
		{
			Customer c = new Customer();
			c.CustomerName = name;
			c.AccountNo = prefix + name.Substring(0, 3);
			Save(c);
		}
		SearchManager searches = new SearchManager();
		// Category 1 holds a string filter on CUSTOMER_NAME fed by the value name. Category 2
		// holds a hidden filter bound to :prefix that also sets the order, and a calendar entry
		// that, per the Single check, is not kept.
		searches.LoadFromXml("<profile><searches><search><name>Customers</name>"
			+ "<statement>select CUSTOMER_NAME, ACCOUNT_NO from CUSTOMER</statement>"
			+ "<filter><category>1</category><type>uftString</type><field>CUSTOMER_NAME</field><key>name</key></filter>"
			+ "<filter><category>2</category><type>uftHidden</type><hiddensql>ACCOUNT_NO starting with :prefix</hiddensql><orderstmt>CUSTOMER_NAME</orderstmt></filter>"
			+ "<filter><category>2</category><type>uftCalendar</type></filter>"
			+ "</search></searches></profile>");
		Search search = searches.GetNamedSearch("Customers");
		Assert.Single(search.FilterGroups[2]);

		SearchExecutor executor = new SearchExecutor(search);
		List<KeyValuePair<int, int>> active = new List<KeyValuePair<int, int>>();
		// Each pair is a filter category and the index of a filter within it.
		active.Add(new KeyValuePair<int, int>(1, 0));
		active.Add(new KeyValuePair<int, int>(2, 0));
		Dictionary<string, object> values = new Dictionary<string, object>();
		// The string filter matches names starting with an, compared upper-cased, so Ann and Anna
		// match but Bob does not.
		values["name"] = "an";
		values["prefix"] = prefix;
		// ToLists puts the column names first and then one list per row, so three lists mean two
		// rows.
		IList<IList<string>> lists = executor.ToLists(executor.Execute(active, values));

		Assert.Equal(new string[] { "CUSTOMER_NAME", "ACCOUNT_NO" }, lists[0]);
		Assert.Equal(new string[] { "Ann Search", prefix + "Ann" }, lists[1]);
		Assert.Equal(new string[] { "Anna Search", prefix + "Ann" }, lists[2]);
		Assert.Equal(3, lists.Count);
		// With only the hidden filter active, all three prefixed customers come back.
		Assert.Equal(3, executor.Execute(active.GetRange(1, 1), values).Rows.Count);
	}

	[Fact]
	public void ParametrisedQueryRunsOnTheSessionsConnection()
	{
		string account = Unique("Q");
		Customer c = new Customer();
		c.CustomerName = "Sql Helper";
		c.AccountNo = account;
		Save(c);

		// :account becomes @account, and a name used twice yields a single parameter.
		IDbCommand command = SqlHelper.CreateParametrizedQuery("select CUSTOMER_NAME || '!' from CUSTOMER where ACCOUNT_NO = :account and CUSTOMER_NAME <> :account");
		Assert.Equal("select CUSTOMER_NAME || '!' from CUSTOMER where ACCOUNT_NO = @account and CUSTOMER_NAME <> @account", command.CommandText);
		Assert.Single(command.Parameters);
		((IDbDataParameter)command.Parameters[0]).Value = account;
		Assert.Equal("Sql Helper!", command.ExecuteScalar());
		// The || concatenation operator is left as it is.
		Assert.Equal("a || b", SqlHelper.MassageSql("a || b"));
	}
}
