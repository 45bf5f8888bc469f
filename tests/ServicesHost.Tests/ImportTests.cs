/*
 * Drives TransactionImporter through the services host. Import turns one row of name/value pairs
 * into a single-row SELECT, and a row provider feeds it once to the importer; a row that fails is
 * published with its error to a queue that is written out as a CSV file. Two NHibernate factories
 * on the same database are configured, the main one and one aliased past, which the importer uses
 * as its other factory. After each run the tests read customers, lookups, service items,
 * depreciation history and extra costs back through Servers. Periods saves June and July of a
 * random far-future year, and one test calls FinancialPeriodUtil directly.
 */
using System;
using System.IO;
using System.Linq;
using NHibernate;
using Nullables;
using RALDEMEX.Ulysses.MailListener.Tests;
using RALDEMEX.Ulysses5.DataModel;
using RALDEMEX.Ulysses5.IXRINEX.Data;
using Ulysses.SessionMgmt.Impl;
using Xunit;

namespace RALDEMEX.Ulysses5.Services.Host.Tests
{
	/// <summary>The transaction import of ServicesHost/examples/import.xml: row provider, queue, importer, error queue into a CSV file.</summary>
	[Collection("mail servers")]
	public class ImportTests
	{
		private const string Service = "service='RALDEMEX.Ulysses5.Services.Components.IServiceComponent, RALDEMEX.Ulysses5.Services'";
		/// <summary>
		/// A simple queue of IDictionary&lt;string, object&gt;, used for both the imported rows and
		/// the error rows.
		/// </summary>
		private const string RowQueue = "RALDEMEX.Ulysses5.Services.Queuing.Impl.Generics.SimpleQueue`1[[System.Collections.Generic.IDictionary`2[[System.String, mscorlib],[System.Object, mscorlib]], mscorlib]], RALDEMEX.Ulysses5.Services";
		private const string Connection = "DataSource=$HOST;Port=$FB_PORT;Database=$DB_FILE;User=$DB_USER;Password=$DB_PASSWORD;Charset=UTF8";
		/// <summary>
		/// Cost type ids handed to the importer; the costs it creates carry them, and sorting by id
		/// puts Adjust before Zeroize.
		/// </summary>
		private const int Adjust = 11, Zeroize = 12;

		private static string Factory(string id, string alias, string attributes)
		{
			// The attributes are pasted into the tag unchanged; through them the main factory gets
			// an EmptyInterceptor and the past one gets nothing.
			return "<factory id='" + id + "' alias='" + alias + "'" + attributes + "><settings>" +
				"<item key='dialect'>NHibernate.Dialect.FirebirdDialect</item><item key='connection.driver_class'>NHibernate.Driver.FirebirdClientDriver</item>" +
				"<item key='connection.connection_string'>" + Connection + "</item></settings>" +
				"<assemblies><assembly>RALDEMEX.Ulysses5.DataModel</assembly></assemblies></factory>";
		}

		/// <summary>Runs the import of one row (key, value, key, value...) and returns the path of the error CSV file.</summary>
		private static string Import(params string[] row)
		{
			// Pairs become literal columns, e.g. ("AccountNo", "A1", "ItemValue", "1200") gives
			// 'A1' AS "AccountNo", '1200' AS "ItemValue". Every value is a string, values must
			// contain no single quote, and an odd last key is dropped by the integer division.
			string select = string.Join(", ", Enumerable.Range(0, row.Length / 2).Select(i => "'" + row[2 * i + 1] + "' AS \"" + row[2 * i] + "\"").ToArray());
			string errors = Path.Combine(Path.GetTempPath(), Servers.Unique("import-errors") + ".csv");
			// With a 60000 ms period and a 3-second run, the row is read and imported once.
			Host.Run("<facilities><facility id='nhibernate' type='RALDEMEX.Core.CastleExtension.NHibernateFacility, RALDEMEX.Core'>" +
				Factory("nh.factory", "ulysses", " interceptor='NHibernate.EmptyInterceptor, NHibernate'") + Factory("nh.factory.past", "past", "") +
				"</facility></facilities><components>" +
				"<component id='ticker' type='RALDEMEX.Ulysses5.Services.Scheduling.PeriodicTicker, RALDEMEX.Ulysses5.Services' " + Service + "><parameters><Period>60000</Period></parameters></component>" +
				"<component id='transactions' type='RALDEMEX.Ulysses5.Services.Data.Import.RowProvider, RALDEMEX.Ulysses5.Services.Data' " + Service + "><parameters>" +
				"<Ticker>${ticker}</Ticker><Queue>${rows}</Queue><Provider>FirebirdSql.Data.FirebirdClient</Provider><ConnectionString>" + Connection + "</ConnectionString>" +
				"<Sql><![CDATA[SELECT " + select + " FROM RDB$DATABASE]]></Sql></parameters></component>" +
				"<component id='rows' type='" + RowQueue + "' />" +
				"<component id='importer' type='RALDEMEX.Ulysses5.IXRINEX.Import.TransactionImporter, RALDEMEX.Ulysses5.IXRINEX' " + Service + "><parameters>" +
				"<Queue>${rows}</Queue><ErrorQueue>${errors}</ErrorQueue><DoServiceItem>True</DoServiceItem><AdjustNBVCostTypeId>" + Adjust + "</AdjustNBVCostTypeId>" +
				"<ZeroizeNBVCostTypeId>" + Zeroize + "</ZeroizeNBVCostTypeId><SessionFactoryAlias>ulysses</SessionFactoryAlias><OtherSessionFactoryAlias>past</OtherSessionFactoryAlias></parameters></component>" +
				"<component id='errors' type='" + RowQueue + "' />" +
				"<component id='errorfile' type='RALDEMEX.Ulysses5.Services.Data.Import.CsvInserter, RALDEMEX.Ulysses5.Services.Data' " + Service + "><parameters>" +
				"<Queue>${errors}</Queue><FileName>" + errors + "</FileName><Columns><array><item>Error</item></array></Columns></parameters></component>" +
				"</components>", 3);
			// The path is returned whether or not an error was written; only the bad-row test
			// reads the file.
			return errors;
		}

		/// <summary>Two months of a financial year far ahead, unique to the caller.</summary>
		private static FinancialPeriod[] Periods(out int year)
		{
			// Years 2100 to 2899 with unique period names, so the saved periods are unlikely to
			// meet other runs' periods.
			year = 2100 + new Random().Next(800);
			FinancialPeriod june = new FinancialPeriod(), july = new FinancialPeriod();
			june.FinancialPeriodName = Servers.Unique("June ");
			june.FinancialPeriodIndex = 6;
			june.PeriodEndDate = new DateTime(year, 6, 30);
			july.FinancialPeriodName = Servers.Unique("July ");
			july.FinancialPeriodIndex = 7;
			july.PeriodEndDate = new DateTime(year, 7, 31);
			// Saved in June, July order, so callers use index 0 for June and 1 for July.
			return new FinancialPeriod[] { Servers.Save(june), Servers.Save(july) };
		}

		[Fact]
		public void ImportsRowWithNewCustomerAndNewServiceItem()
		{
			// Every lookup name is unique, so the importer must create the dealer, currency, rep,
			// sales team, region and spare part it links to.
			string account = Servers.Unique("A"), serial = Servers.Unique("S"), model = Servers.Unique("M"), dealer = Servers.Unique("D");
			string currency = Servers.Unique("C"), rep = Servers.Unique("R"), team = Servers.Unique("T"), region = Servers.Unique("G");
			Import("AccountNo", account, "CustomerName", "Harbour Freight", "Phone", "555-0101", "DealerName", dealer, "CurrencyCode", currency,
				"RepCode", rep, "SalesTeamName", team, "RegionName", region, "ModelNo", model, "SerialNo", serial, "ItemValue", "1200", "CommissionDate", "20240315");

			Customer customer = Servers.Find<Customer>("AccountNo", account).Single();
			Assert.Equal("Harbour Freight", customer.CustomerName);
			Assert.Equal("555-0101", customer.Phone);
			Assert.Equal(Servers.Find<Dealer>("DealerName", dealer).Single().DealerId, customer.DealerId.Value);
			Assert.Equal(Servers.Find<Currency>("CurrencyCode", currency).Single().CurrencyId, customer.CurrencyId.Value);
			Assert.Equal(Servers.Find<Rep>("RepCode", rep).Single().RepId, customer.RepId.Value);
			Assert.Equal(Servers.Find<SalesTeam>("SalesTeamName", team).Single().SalesTeamId, customer.SalesTeamId.Value);
			// The team's name is also copied onto the customer as text.
			Assert.Equal(team, customer.SalesTeam);
			Assert.Equal(Servers.Find<Region>("RegionName", region).Single().RegionId, customer.RegionId.Value);

			ServiceItem item = Servers.Find<ServiceItem>("SerialNo", serial).Single();
			Assert.Equal(customer.CustomerId, item.CustomerId.Value);
			Assert.Equal(Servers.Find<SparePart>("ModelNo", model).Single().SparePartId, item.SparePartId.Value);
			Assert.Equal(1200m, item.ItemValue.Value);
			// CommissionDate 20240315 is read as year, month, day.
			Assert.Equal(new DateTime(2024, 3, 15), item.CommisionDate.Value);
			Assert.Equal(60, item.DepreciationPeriodLeft.Value);
			// the opening history carries the item's value; a new item's value needs no reconciling cost
			DepreciationHistory history = Servers.Find<DepreciationHistory>("ServiceItemsId", new NullableInt32(item.ServiceItemsId)).Single();
			Assert.Equal(1200m, history.NetBookValue.Value);
			Assert.Equal(customer.CustomerId, history.CustomerId.Value);
			Assert.Empty(Servers.Find<ExtraServiceItemCost>("ServiceItemsId", new NullableInt32(item.ServiceItemsId)));
		}

		[Fact]
		public void ExistingCustomerIsUpdatedAndExistingItemTakesOverItsHistoryWithNetBookValueCosts()
		{
			int year;
			FinancialPeriod june = Periods(out year)[0];
			Customer customer = new Customer();
			customer.AccountNo = Servers.Unique("A");
			customer.CustomerName = "Old name";
			Servers.Save(customer);
			ServiceItem item = new ServiceItem();
			item.SerialNo = Servers.Unique("S");
			// A value of 1000 and 60 periods left, which is more than the 42 its history shows.
			item.ItemValue = 1000m;
			item.DepreciationPeriodLeft = 60;
			Servers.Save(item);
			// its history (read through the "past" factory) has fewer periods left than the item: 1000 - 300 = 700 net book value
			DepreciationHistory past = new DepreciationHistory();
			past.ServiceItemsId = item.ServiceItemsId;
			past.FinancialPeriodId = june.FinancialPeriodId;
			past.FinancialPeriodsLeft = 42;
			past.DepreciationAmount = 300m;
			Servers.Save(past);

			// The row gives the item a value of 650 and a unique model number.
			Import("AccountNo", customer.AccountNo, "CustomerName", "New name", "ModelNo", Servers.Unique("M"), "SerialNo", item.SerialNo, "ItemValue", "650");

			Customer updated = Servers.Find<Customer>("AccountNo", customer.AccountNo).Single();
			Assert.Equal(customer.CustomerId, updated.CustomerId);
			Assert.Equal("New name", updated.CustomerName);
			ServiceItem imported = Servers.Get<ServiceItem>(item.ServiceItemsId);
			Assert.Equal(customer.CustomerId, imported.CustomerId.Value);
			// The periods left come from the history's 42, not from the item's 60.
			Assert.Equal(42, imported.DepreciationPeriodLeft.Value);
			// zeroed through the other factory, then reconciled to the row's 650 here
			var costs = Servers.Find<ExtraServiceItemCost>("ServiceItemsId", new NullableInt32(item.ServiceItemsId)).OrderBy(c => c.CostTypeId.Value).ToList();
			Assert.Equal(new int[] { Adjust, Zeroize }, costs.Select(c => c.CostTypeId.Value));
			// Adjust's -50 is 650 - 700, the row's value less the history's net book value;
			// Zeroize's -700 cancels that 700.
			Assert.Equal(new decimal[] { -50m, -700m }, costs.Select(c => c.CostAmount.Value));
			// the new opening history continues from the day after June: its period is the one before July's
			DepreciationHistory opening = Servers.Find<DepreciationHistory>("ServiceItemsId", new NullableInt32(item.ServiceItemsId)).OrderBy(h => h.DepreciationHistoryId).Last();
			// A new history row is written instead of the June one being changed; it keeps 42
			// periods left, period number 6 and June's period.
			Assert.NotEqual(past.DepreciationHistoryId, opening.DepreciationHistoryId);
			Assert.Equal(42, opening.FinancialPeriodsLeft.Value);
			Assert.Equal(6, opening.DepreciationPeriodNo.Value);
			Assert.Equal(new DateTime(year, 6, 30), Servers.Get<FinancialPeriod>(opening.FinancialPeriodId.Value).PeriodEndDate.Value);
		}

		[Fact]
		public void FinancialPeriodsAreFoundByEndDateAndByName()
		{
			int year;
			FinancialPeriod[] periods = Periods(out year);
			using (ISession session = Servers.OpenSession())
			{
				// The retriever reads through this test's session and the session manager of that
				// session's factory.
				NHibernateEntityRetriever retriever = new NHibernateEntityRetriever(session, NHibernateIoCSessionManager.GetFactorySessionManager(session.SessionFactory));
				Assert.Equal(periods[0].FinancialPeriodId, FinancialPeriodUtil.GetNamed(periods[0].FinancialPeriodName, retriever).FinancialPeriodId);
				// Next and previous move between the two saved months by their end dates.
				Assert.Equal(new DateTime(year, 7, 31), FinancialPeriodUtil.GetNext(periods[0], retriever).PeriodEndDate.Value);
				Assert.Equal(new DateTime(year, 6, 30), FinancialPeriodUtil.GetPrevious(periods[1], retriever).PeriodEndDate.Value);
				// 1 July falls in July's period, and 30 June, June's own end date, falls in
				// June's.
				Assert.Equal(new DateTime(year, 7, 31), FinancialPeriodUtil.GetContainingDate(new DateTime(year, 7, 1), retriever).PeriodEndDate.Value);
				Assert.Equal(new DateTime(year, 6, 30), FinancialPeriodUtil.GetContainingDate(new DateTime(year, 6, 30), retriever).PeriodEndDate.Value);
			}
		}

		[Fact]
		public void BadRowIsRolledBackAndPublishedWithItsErrorToTheErrorQueue()
		{
			string account = Servers.Unique("A"), dealer = Servers.Unique("D"), serial = Servers.Unique("S");
			// CommissionDate 20251301 has month 13, so the row fails.
			string errors = Import("AccountNo", account, "DealerName", dealer, "SerialNo", serial, "ItemValue", "500", "CommissionDate", "20251301");

			string[] lines = File.ReadAllLines(errors);
			Assert.Equal("\"Error\"", lines[0]);
			// The error column holds the exception text, which begins with its type and includes
			// the stack frame of ProcessMessage.
			Assert.StartsWith("\"System.ArgumentOutOfRangeException", lines[1]);
			Assert.Contains("TransactionImporter.ProcessMessage", string.Join("\n", lines));
			// Nothing from the failed row stays saved: there is no customer, dealer or service
			// item.
			Assert.Empty(Servers.Find<Customer>("AccountNo", account));
			Assert.Empty(Servers.Find<Dealer>("DealerName", dealer));
			Assert.Empty(Servers.Find<ServiceItem>("SerialNo", serial));
		}
	}
}
