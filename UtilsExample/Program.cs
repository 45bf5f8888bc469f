/*
 * Example of 007 (RALDEMEX.Ulysses5.Utils) on the Firebird database named in UtilsExample.exe.config, with the
 * rows of utils-data.sql: a web user logs in, custom parameters are read, profile 1's resources are read (one
 * zlib-compressed), its SEARCHES resource defines the search that runs, and SqlHelper runs a query.
 */
using System;
using System.Collections.Generic;
using System.Data;
using RALDEMEX.Ulysses5.DataModel;
using RALDEMEX.Ulysses5.Utils;
using RALDEMEX.Ulysses5.Utils.Authentication;
using RALDEMEX.Ulysses5.Utils.Profile;
using RALDEMEX.Ulysses5.Utils.Profile.Search;
using RALDEMEX.Ulysses5.Utils.Sql;
using Ulysses.SessionMgmt;
using Ulysses.SessionMgmt.Impl;

namespace UtilsExample
{
	public static class Program
	{
		public static void Main(string[] args)
		{
			SessionManagerFactory.SetSessionManager(new EmbeddedNhMappingsSessionManager("RALDEMEX.Ulysses5.DataModel"));

			Contact ann = ContactAuthenticator.AuthenticateContact("ann.web", "letmein");
			Console.WriteLine("ann.web/letmein: {0} {1}", ann.Firstname, ann.Surname);
			Console.WriteLine("ann.web/wrong: {0}", ContactAuthenticator.AuthenticateContact("ann.web", "wrong") == null ? "refused" : "accepted");
			Console.WriteLine("bob.web/letmein: {0}", ContactAuthenticator.AuthenticateContact("bob.web", "letmein") == null ? "refused" : "accepted");

			Console.WriteLine("EXAMPLE_COMPANY = {0}", CustomParamsHelper.GetCustomParamAsString("EXAMPLE_COMPANY"));
			Console.WriteLine("EXAMPLE_MAX_FILES = {0}", CustomParamsHelper.GetCustomParamAsInt("EXAMPLE_MAX_FILES", 0));
			CustomParamsCache.Instance.Refresh();
			Console.WriteLine("EXAMPLE_VAT_RATE = {0}", CustomParamsCache.Instance.GetAsDouble("EXAMPLE_VAT_RATE", 0.0));
			Console.WriteLine("EXAMPLE_MISSING = {0}", CustomParamsCache.Instance.GetAsString("EXAMPLE_MISSING", "(default)"));

			Console.WriteLine("WELCOME: {0}", ResourceManager.Current.GetXml(1, "WELCOME"));
			SearchManager.Current.LoadFromXml(ResourceManager.Current.GetXml(1, "SEARCHES"));
			// The lookup goes through SearchManager.Current, the object that was just given the
			// SEARCHES resource, so the LoadFromXml call must come before it.
			SearchExecutor search = new SearchExecutor(SearchManager.Current.GetNamedSearch("Customers"));
			List<KeyValuePair<int, int>> active = new List<KeyValuePair<int, int>>();
			active.Add(new KeyValuePair<int, int>(1, 0));
			active.Add(new KeyValuePair<int, int>(2, 0));
			// Execute receives this dictionary together with the list of pairs above; here it
			// holds a single value under the key "name".
			Dictionary<string, object> values = new Dictionary<string, object>();
			values["name"] = "b";
			// ToLists turns the result of Execute into rows of strings, and each row is printed
			// joined with " | ": a row of "7" and "Smith" prints "search: 7 | Smith".
			foreach (IList<string> row in search.ToLists(search.Execute(active, values)))
				Console.WriteLine("search: {0}", string.Join(" | ", new List<string>(row).ToArray()));

			// The query text has one placeholder, ":login". The next line sets its value through
			// Parameters[0], so it relies on the command holding that parameter at index 0.
			IDbCommand command = SqlHelper.CreateParametrizedQuery("select count(*) from CONTACT where WEB_LOGIN = :login");
			((IDbDataParameter)command.Parameters[0]).Value = "ann.web";
			// ExecuteScalar returns the one value of the count query, which is printed after the
			// command text.
			Console.WriteLine("{0}: {1}", command.CommandText, command.ExecuteScalar());
		}
	}
}
