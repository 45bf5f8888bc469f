/*
 * Runs the services host end to end against the Firebird database. Each test assembles a Windsor
 * component XML from the string helpers below, lets Host.Run execute it for a few seconds, and
 * then checks the CSV files or rows the services left behind. Components are linked by ${id}
 * references: a ticker drives a row or entity provider that publishes into a queue, and a
 * transformer, updater or CSV writer consumes that queue. A unique marker stored in CreatedBy
 * keeps each test that writes tables to its own rows. The Cron subclass calls CronTicker's parsing
 * and waiting directly, without the host.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using Task = System.Threading.Tasks.Task;
using RALDEMEX.Ulysses5.DataModel;
using RALDEMEX.Ulysses5.Services.Common;
using RALDEMEX.Ulysses5.Services.DataTransfer.Transformation;
using RALDEMEX.Ulysses5.Services.DataTransfer.Transformation.Complex;
using RALDEMEX.Ulysses5.Services.DataTransfer.Transformation.Data;
using RALDEMEX.Ulysses5.Services.Scheduling;
using Xunit;
using static RALDEMEX.Ulysses.MailListener.Tests.Servers;

namespace RALDEMEX.Ulysses5.Services.Host.Tests
{
	/// <summary>
	/// The data services as the host runs them from a Windsor XML file: rows read from the database, transformed,
	/// written to CSV files or saved as entities; entities published to a Boo script; the four tickers.
	/// </summary>
	[Collection("mail servers")]
	public class DataPipelineTests
	{
		const string Services = "RALDEMEX.Ulysses5.Services";
		const string Component = "RALDEMEX.Ulysses5.Services.Components.IServiceComponent, " + Services;
		/// <summary>
		/// Assembly-qualified name of IDictionary&lt;string, object&gt;, the row type the queues
		/// carry.
		/// </summary>
		const string Dico = "System.Collections.Generic.IDictionary`2[[System.String, mscorlib],[System.Object, mscorlib]], mscorlib";
		/// <summary>
		/// The $ names are replaced by Host.WithSettings before the host reads the file.
		/// </summary>
		const string Connection = "DataSource=$HOST;Port=$FB_PORT;Database=$DB_FILE;User=$DB_USER;Password=$DB_PASSWORD;Charset=UTF8";

		static string Service(string id, string type, string parameters)
		{
			// Ids and parameters are pasted in unescaped, so they must already be valid XML; the
			// id also becomes the service's Name.
			return "<component id=\"" + id + "\" type=\"" + type + "\" service=\"" + Component + "\"><parameters><Name>" + id
				+ "</Name>" + parameters + "</parameters></component>\n";
		}

		static string Queue(string id, string queueType, string itemType)
		{
			// Closes the generic queue type over the given item type, and the same name serves as
			// both type and service; only a DictionaryQueue gets a Depth.
			string type = Services + ".Queuing.Impl.Generics." + queueType + "`1[[" + itemType + "]], " + Services;
			return "<component id=\"" + id + "\" type=\"" + type + "\" service=\"" + type + "\"><parameters>"
				+ (queueType == "DictionaryQueue" ? "<Depth>1</Depth>" : "") + "</parameters></component>\n";
		}

		static string Ticker(string id, string kind, string parameters)
		{
			return Service(id, Services + ".Scheduling." + kind + ", " + Services, parameters);
		}

		static string Rows(string id, string ticker, string queue, string sql)
		{
			// The SQL goes inside CDATA so its quotes and comparison signs need no escaping.
			return Service(id, Services + ".Data.Import.RowProvider, " + Services + ".Data", "<Ticker>${" + ticker + "}</Ticker><Queue>${" + queue
				+ "}</Queue><Provider>FirebirdSql.Data.FirebirdClient</Provider><ConnectionString>" + Connection + "</ConnectionString><Sql><![CDATA["
				+ sql + "]]></Sql>");
		}

		static string Csv(string id, string queue, string file, params string[] columns)
		{
			// Columns are written in the order given, which is also the order of the header line.
			return Service(id, Services + ".Data.Import.CsvInserter, " + Services + ".Data", "<Queue>${" + queue + "}</Queue><FileName>" + file
				+ "</FileName><Columns><array>" + string.Concat(columns.Select(c => "<item>" + c + "</item>")) + "</array></Columns>");
		}

		static string Updater(string id, string queue, bool inserts, bool updates, string keys)
		{
			// A bool concatenates as True or False; the entity is always Customer, and keys is
			// passed exactly as written.
			return Service(id, Services + ".Data.NHibernate.EntityUpdater, " + Services + ".Data", "<Queue>${" + queue
				+ "}</Queue><Entity>Customer</Entity><DoInserts>" + inserts + "</DoInserts><DoUpdates>" + updates + "</DoUpdates><UpdateFields>"
				+ keys + "</UpdateFields>");
		}

		/// <summary>
		/// NHibernate facility for the tests whose services load or save entities; it maps the data
		/// model assembly over the same connection.
		/// </summary>
		const string Facility = "<facilities><facility id=\"nhibernate\" type=\"RALDEMEX.Core.CastleExtension.NHibernateFacility, RALDEMEX.Core\">"
			+ "<factory id=\"nh.factory\" alias=\"ulysses\"><settings>"
			+ "<item key=\"dialect\">NHibernate.Dialect.FirebirdDialect</item>"
			+ "<item key=\"connection.driver_class\">NHibernate.Driver.FirebirdClientDriver</item>"
			+ "<item key=\"connection.connection_string\">" + Connection + "</item>"
			+ "</settings><assemblies><assembly>RALDEMEX.Ulysses5.DataModel</assembly></assemblies></factory></facility></facilities>\n";

		static string TempFile(string name)
		{
			return Path.Combine(Path.GetTempPath(), Unique(name));
		}

		static string[] Lines(string file)
		{
			// A missing file reads as no lines, so the assertion reports the difference instead of
			// the test throwing.
			return File.Exists(file) ? File.ReadAllLines(file) : new string[0];
		}

		/// <summary>
		/// Hold and joined (kept in User0) drive the SimpleIf and DateConverter mappings, the
		/// mixed-case email shows the lowercasing, and a null customerId gives the customer lookup
		/// no row.
		/// </summary>
		static Contact NewContact(string marker, string first, string hold, string joined, string account, int? customerId)
		{
			Contact c = new Contact();
			c.Firstname = first;
			c.Surname = "Example";
			c.Email = first + "@Example.COM";
			c.Hold = hold;
			c.User0 = joined;
			c.Organisation = first + " Ltd";
			c.AccountNo = account;
			if (customerId.HasValue)
				c.CustomerId = customerId.Value;
			c.CreatedBy = marker;
			return Save(c);
		}

		static Customer NewCustomer(string marker, string account, string name)
		{
			Customer c = new Customer();
			c.AccountNo = account;
			c.CustomerName = name;
			c.CreatedBy = marker;
			return Save(c);
		}

		[Fact]
		public void ContactRowsAreTransformedIntoCsvLines()
		{
			string marker = Unique("dx");
			Customer customer = NewCustomer(marker, marker, "Ann's firm");
			Contact ann = NewContact(marker, "Ann", "N", "20240115", marker, customer.CustomerId);
			Contact bob = NewContact(marker, "Bob", "Y", "20230301", marker, null);
			string csv = TempFile("contacts") + ".csv";
			// Identity copies a column; Add joins FIRSTNAME and SURNAME into AnnExample; the Boo
			// script lowercases the email; DateConverter parses USER0; SimpleIf picks Status from
			// HOLD; DataRowLookup fills Customer from CUSTOMER_ID; IncludeSource adds the whole
			// row under Row, which has no CSV column.
			string transformation = @"<DictionaryTransformation xmlns:xsi=""http://www.w3.org/2001/XMLSchema-instance""><mappings>
<mapping><transform xsi:type=""Identity"" source=""CONTACT_ID"" destination=""Id"" /></mapping>
<mapping><transform xsi:type=""Add""><FirstField>FIRSTNAME</FirstField><SecondField>SURNAME</SecondField><DestinationField>Login</DestinationField></transform></mapping>
<mapping><transform xsi:type=""BooMapper""><script>destination['Email'] = source['EMAIL'].ToString().ToLower()</script></transform></mapping>
<mapping><transform xsi:type=""DateConverter"" source=""USER0"" destination=""Joined"" /></mapping>
<mapping><transform xsi:type=""SimpleIf"" property=""HOLD"" value=""Y"">
	<mappingtrue xsi:type=""Constant"" destination=""Status""><value>on hold</value></mappingtrue>
	<mappingfalse xsi:type=""Constant"" destination=""Status""><value>active</value></mappingfalse></transform></mapping>
<mapping><transform xsi:type=""DataRowLookup"" provider=""FirebirdSql.Data.FirebirdClient""><connectionstring>" + Connection + @"</connectionstring>
	<lookupsql>SELECT CUSTOMER_NAME FROM CUSTOMER WHERE CUSTOMER_ID = @CUSTOMER_ID</lookupsql><params><param name=""@CUSTOMER_ID"" type=""Int32"" /></params>
	<mappings><mapping><transform xsi:type=""Identity"" source=""CUSTOMER_NAME"" destination=""Customer"" /></mapping></mappings></transform></mapping>
<mapping><transform xsi:type=""IncludeSource"" destination=""Row"" /></mapping>
</mappings></DictionaryTransformation>";

			// A 600000 ms period never comes round within the 5-second run, so the provider reads
			// the rows once.
			Host.Run("<components>\n"
				+ Ticker("ticker", "PeriodicTicker", "<Period>600000</Period>")
				+ Rows("rows", "ticker", "contacts", "SELECT CONTACT_ID, FIRSTNAME, SURNAME, EMAIL, HOLD, USER0, CUSTOMER_ID FROM CONTACT WHERE CREATED_BY = '"
					+ marker + "' ORDER BY CONTACT_ID")
				+ Queue("contacts", "DictionaryQueue", Dico)
				+ Service("mapper", Services + ".DataTransfer.DictionaryTransformer, " + Services, "<SourceQueue>${contacts}</SourceQueue>"
					+ "<DestinationQueue>${lines}</DestinationQueue><TransformationXml><![CDATA[" + transformation + "]]></TransformationXml>")
				+ Queue("lines", "SimpleQueue", Dico)
				+ Csv("writer", "lines", csv, "Id", "Login", "Email", "Joined", "Status", "Customer")
				+ "</components>", 5);

			// Rows follow ORDER BY CONTACT_ID, so Ann comes first; the date column holds
			// DateTime.ToString in the current culture, and Bob, who has no customer, ends with an
			// empty field.
			Assert.Equal(new string[] {
				"\"Id\",\"Login\",\"Email\",\"Joined\",\"Status\",\"Customer\"",
				"\"" + ann.ContactId + "\",\"AnnExample\",\"ann@example.com\",\"" + new DateTime(2024, 1, 15) + "\",\"active\",\"Ann's firm\"",
				"\"" + bob.ContactId + "\",\"BobExample\",\"bob@example.com\",\"" + new DateTime(2023, 3, 1) + "\",\"on hold\","
			}, Lines(csv));
		}

		/// <summary>Two rows named after Customer's properties: one for account marker+"A", one for marker+"B".</summary>
		static string CustomerRows(string marker)
		{
			// Quoted aliases keep their case so they match Customer's property names; RDB$DATABASE
			// has exactly one row, so each SELECT yields one row.
			string row = "SELECT CAST('{0}' AS VARCHAR(30)) AS \"AccountNo\", CAST('{1}' AS VARCHAR(60)) AS \"CustomerName\", CAST('{2}' AS VARCHAR(60)) AS \"CreatedBy\" FROM RDB$DATABASE";
			return string.Format(row, marker + "A", "new name", marker) + " UNION ALL " + string.Format(row, marker + "B", "second", marker);
		}

		[Fact]
		public void RowsUpdateTheCustomerWithTheirKeyAndInsertTheOthers()
		{
			string marker = Unique("dx");
			// The A row's account already exists, so with AccountNo as the key it updates this
			// customer; the B row matches nothing and is inserted.
			Customer known = NewCustomer(marker, marker + "A", "old name");
			Host.Run(Facility + "<components>\n"
				+ Ticker("ticker", "PeriodicTicker", "<Period>600000</Period>")
				+ Rows("rows", "ticker", "customers", CustomerRows(marker))
				+ Queue("customers", "SimpleQueue", Dico)
				+ Updater("updater", "customers", true, true, "AccountNo")
				+ "</components>", 5);

			// Ordering by account puts the A customer first; a count of 2 shows that the A row was
			// not inserted a second time.
			IList<Customer> saved = Find<Customer>("CreatedBy", marker).OrderBy(c => c.AccountNo).ToList();
			Assert.Equal(new object[] { known.CustomerId, "new name", marker + "B", "second" },
				new object[] { saved[0].CustomerId, saved[0].CustomerName, saved[1].AccountNo, saved[1].CustomerName });
			Assert.Equal(2, saved.Count);
		}

		[Fact]
		public void HeldRequestsArePublishedToABooScriptAndReleased()
		{
			string marker = Unique("dx");
			Request held = new Request();
			held.ShortDescription = "Printer out of toner";
			held.Hold = "Y";
			held.CreatedBy = marker;
			Save(held);
			Request open = new Request();
			open.ShortDescription = "New laptop";
			open.Hold = "N";
			open.CreatedBy = marker;
			Save(open);
			string csv = TempFile("requests") + ".csv";

			// Criteria is SQL with {alias} standing for the table, and the selected requests get
			// Hold set to N. The provider publishes entities, so this queue is typed object, and
			// the Boo script reads properties such as RequestId by name and publishes destination
			// itself.
			Host.Run(Facility + "<components>\n"
				+ Ticker("ticker", "PeriodicTicker", "<Period>600000</Period>")
				+ Service("held", Services + ".Data.NHibernate.EntityProvider, " + Services + ".Data", "<Ticker>${ticker}</Ticker><Queue>${requests}</Queue>"
					+ "<Entity>Request</Entity><Criteria>{alias}.HOLD = 'Y' AND {alias}.CREATED_BY = '" + marker + "'</Criteria>"
					+ "<UpdateProperty>Hold</UpdateProperty><UpdateValue>N</UpdateValue>")
				+ Queue("requests", "DictionaryQueue", "System.Object, mscorlib")
				+ Service("script", Services + ".DataTransfer.BooTransformer, " + Services, "<SourceQueue>${requests}</SourceQueue><DestinationQueue>${lines}</DestinationQueue>"
					+ "<BooScript><![CDATA[destination['Line'] = 'Request ' + source['RequestId'] + ' (' + source['Hold'] + '): ' + source['ShortDescription']\n"
					+ "destinationQueue.Publish(null, destination)]]></BooScript>")
				+ Queue("lines", "SimpleQueue", Dico)
				+ Csv("writer", "lines", csv, "Line")
				+ "</components>", 5);

			// Only the held request matches the criteria; the open one never reaches the file.
			Assert.Equal(new string[] { "\"Line\"", "\"Request " + held.RequestId + " (Y): Printer out of toner\"" }, Lines(csv));
			Assert.Equal("N", Get<Request>(held.RequestId).Hold);
		}

		[Fact]
		public void EveryKindOfTickerTicksItsTickables()
		{
			string dir = TempFile("watched");
			Directory.CreateDirectory(dir);
			// Each ticker drives its own provider, queue and CSV writer, so each file counts one
			// ticker's ticks.
			string periodic = TempFile("periodic"), cron = TempFile("cron"), file = TempFile("file"), delay = TempFile("delay");
			string components = "<components>\n"
				+ Ticker("periodic", "PeriodicTicker", "<Period>1000</Period>")
				+ Ticker("cron", "CronTicker", "<CronSchedule>* * 31 2 *</CronSchedule>")
				+ Ticker("file", "FileTicker", "<WatchPath>" + dir + "</WatchPath><WatchFilter>*.txt</WatchFilter>")
				+ Ticker("delay", "DelayTicker", "<Ticker>${file}</Ticker><Delay>500</Delay>");
			foreach (string ticker in new string[] { "periodic", "cron", "file", "delay" })
				components += Rows(ticker + "rows", ticker, ticker + "queue", "SELECT 1 AS Tick FROM RDB$DATABASE")
					+ Queue(ticker + "queue", "SimpleQueue", Dico)
					+ Csv(ticker + "writer", ticker + "queue", ticker == "periodic" ? periodic : ticker == "cron" ? cron : ticker == "file" ? file : delay, "TICK");
			// Writes two files at about 1.5 and 3 seconds, inside the 5-second run, to fire the
			// file ticker twice.
			Task write = Task.Run(() =>
			{
				Thread.Sleep(1500);
				File.WriteAllText(Path.Combine(dir, "one.txt"), "go");
				Thread.Sleep(1500);
				File.WriteAllText(Path.Combine(dir, "two.txt"), "go");
			});

			Host.Run(components + "</components>", 5);

			write.Wait();
			// Each file is a header and one line per tick: every ticker ticks once when it starts, then as it is made to.
			Assert.True(Lines(periodic).Length >= 1 + 4, "periodic");
			// The cron ticker's schedule (31 February) never comes, so it ticks only when it starts.
			Assert.Equal(1 + 1, Lines(cron).Length);
			// The start tick plus one per written file gives at least three lines after the
			// header.
			Assert.True(Lines(file).Length >= 1 + 3, "file");
			// The delay ticker ticks when it starts, after the file ticker's start and after each file was written.
			Assert.True(Lines(delay).Length >= 1 + 4, "delay");
		}

		/// <summary>
		/// Exposes CronTicker's own parsing and waiting so a schedule can be checked against the
		/// current time.
		/// </summary>
		class Cron : CronTicker
		{
			/// <summary>
			/// Marks the previous minute as already checked, e.g. at minute 0 it becomes (0 + 59) %
			/// 60 = 59, and then parses the schedule. The result is true only if WaitForCron
			/// returns within one second; a schedule that does not match keeps it waiting past
			/// that.
			/// </summary>
			public bool Fires(string schedule)
			{
				// Only the current minute is left to check.
				m_lastMinute = (DateTime.Now.Minute + 59) % 60;
				ParseCronLine(schedule);
				return Task.Run(() => WaitForCron()).Wait(1000);
			}
		}

		[Fact]
		public void CronFiresOnlyWhenEveryFieldMatchesNow()
		{
			// The checks take a few seconds and must all fall in one minute.
			if (DateTime.Now.Second > 50)
				Thread.Sleep((61 - DateTime.Now.Second) * 1000);
			DateTime now = DateTime.Now;
			// Sunday becomes 7, and the other days keep DayOfWeek's 1 to 6.
			int weekDay = now.DayOfWeek == DayOfWeek.Sunday ? 7 : (int)now.DayOfWeek;
			Assert.True(new Cron().Fires(now.Minute + " " + now.Hour + " " + now.Day + " " + now.Month + " " + weekDay));
			Assert.True(new Cron().Fires("* * * * " + weekDay));
			Assert.True(new Cron().Fires("* * " + now.Day + " * *"));
			// Each negative case moves one field on by one with wrap-around, e.g. hour 23 gives 0,
			// weekday 7 gives 1 and month 12 gives 1, so it never equals now.
			Assert.False(new Cron().Fires("* " + (now.Hour + 1) % 24 + " * * *"));
			Assert.False(new Cron().Fires("* * * * " + (weekDay % 7 + 1)));
			Assert.False(new Cron().Fires("* * * " + (now.Month % 12 + 1) + " *"));
		}

		[Fact]
		public void UpdaterOnlyUpdatesWithoutInsertsAndOnlyInsertsWithoutUpdates()
		{
			string marker = Unique("dx");
			Customer known = NewCustomer(marker, marker + "A", "old name");
			// The first run may update but not insert, so only the existing A customer changes;
			// the second may insert but not update, so both rows are added as new customers.
			// Blanks and a trailing comma in the key list are accepted.
			string rows = CustomerRows(marker);

			// The key list is given with blanks around the name.
			Host.Run(Facility + "<components>\n" + Ticker("ticker", "PeriodicTicker", "<Period>600000</Period>")
				+ Rows("rows", "ticker", "customers", rows) + Queue("customers", "SimpleQueue", Dico)
				+ Updater("updater", "customers", false, true, " AccountNo , ") + "</components>", 4);
			IList<Customer> updated = Find<Customer>("CreatedBy", marker);

			Host.Run(Facility + "<components>\n" + Ticker("ticker", "PeriodicTicker", "<Period>600000</Period>")
				+ Rows("rows", "ticker", "customers", rows) + Queue("customers", "SimpleQueue", Dico)
				+ Updater("updater", "customers", true, false, "AccountNo") + "</components>", 4);
			IList<Customer> inserted = Find<Customer>("CreatedBy", marker);

			Assert.Equal(new object[] { known.CustomerId, "new name" }, new object[] { updated.Single().CustomerId, updated.Single().CustomerName });
			// There are two A accounts: the existing one and the one inserted because updates were
			// off.
			Assert.Equal(new string[] { marker + "A", marker + "A", marker + "B" }, inserted.Select(c => c.AccountNo).OrderBy(a => a).ToArray());
		}
	}
}
