/*
 * Tests how SearchManager reads profile XML into searches, columns and filter groups, and how
 * SearchExecutor assembles SQL from the active filters. Profile defines one search with a string
 * filter, a hidden filter and a uftOther entry. The tests use the shared SearchManager.Current,
 * and each loads the profile itself because LoadFromXml replaces whatever was loaded before.
 */
using System;
using System.Collections.Generic;
using RALDEMEX.Ulysses5.Utils.Profile.Search;
using Xunit;

public class SearchTests
{
	const string Profile = "<profile><searches><search page='req.aspx' canjump='1' cancreate='0'>"
		+ "<name>Requests</name><displayname>Open requests</displayname><caption>Requests title</caption>"
		+ "<searchmenu>1</searchmenu><statement>select * from request</statement>"
		+ "<search_columns><column><title><caption>Id</caption></title><field>request_id</field><width>50</width></column></search_columns>"
		+ "<filter><category>1</category><type>uftString</type><name>byName</name><field>name</field><key>name</key></filter>"
		+ "<filter><category>2</category><type>uftHidden</type><hiddensql>hold = 'N'</hiddensql><orderstmt>logged desc</orderstmt></filter>"
		+ "<filter><category>2</category><type>uftOther</type></filter>"
		+ "</search></searches></profile>";

	/// <summary>
	/// Joins lines with the platform newline, which is the separator CreateSQL puts between
	/// clauses.
	/// </summary>
	static string Lines(params string[] lines)
	{
		return String.Join(Environment.NewLine, lines);
	}

	[Fact]
	public void LoadFromXmlReadsSearchesWithColumnsAndFilters()
	{
		SearchManager.Current.LoadFromXml(Profile);
		Search s = SearchManager.Current.GetNamedSearch("Requests");
		// canjump and cancreate read 1 and 0 as true and false, searchmenu 1 sets InSearchMenu,
		// and without a create menu element InCreateMenu is false. displayname becomes Caption and
		// caption becomes Title.
		Assert.Equal(new object[] { "req.aspx", "Open requests", "Requests title", true, false, true, false },
			new object[] { s.Page, s.Caption, s.Title, s.CanJump, s.CanCreate, s.InSearchMenu, s.InCreateMenu });
		Assert.Equal("request_id", s.Columns[0].ColumnName);
		Assert.Equal(50, s.Columns[0].Width);
		Assert.IsType<StringFilter>(s.FilterGroups[1][0]);
		Assert.Equal("hold = 'N'", s.FilterGroups[2][0].Statement);
		// The uftOther entry is not kept, leaving one filter in group 2.
		Assert.Single(s.FilterGroups[2]);
		// Search names are matched case-sensitively.
		Assert.Null(SearchManager.Current.GetNamedSearch("requests"));
	}

	[Fact]
	public void LoadFromXmlReplacesEarlierSearches()
	{
		SearchManager.Current.LoadFromXml(Profile);
		SearchManager.Current.LoadFromXml("<profile><searches/></profile>");
		Assert.Empty(SearchManager.Current.Searches);
	}

	[Fact]
	public void CreateSqlJoinsActiveFiltersAndTakesTheLastFilterOrder()
	{
		SearchManager.Current.LoadFromXml(Profile);
		SearchExecutor e = new SearchExecutor(SearchManager.Current.GetNamedSearch("Requests"));
		List<KeyValuePair<int, int>> active = new List<KeyValuePair<int, int>>();
		active.Add(new KeyValuePair<int, int>(1, 0));
		active.Add(new KeyValuePair<int, int>(2, 0));
		// Each active clause is wrapped in parentheses and joined by where, then and. The string
		// filter is an upper-cased prefix match, and the order comes from the hidden filter's
		// orderstmt.
		Assert.Equal(Lines("select * from request", "where (Upper(name) like Upper(:name) || '%')",
			"and (hold = 'N')", "order by logged desc"), e.CreateSQL(active, null));
	}

	[Fact]
	public void CreateSqlKeepsAnOrderByClauseAndUsesFilterStatementsWhenAsked()
	{
		Search s = new Search();
		s.Statement = "select 1";
		// OrderBy is written as given, ORDER BY words included, after any where clause.
		s.OrderBy = "ORDER BY x";
		StringFilter f = new StringFilter();
		f.Statement = "y = 2";
		// UseStatement makes the string filter emit its Statement instead of its field comparison.
		f.UseStatement = true;
		s.AddFilter(0, f);
		List<KeyValuePair<int, int>> active = new List<KeyValuePair<int, int>>();
		// With no active filter the where clause is left out entirely.
		Assert.Equal(Lines("select 1", "ORDER BY x"), new SearchExecutor(s).CreateSQL(active, null));
		active.Add(new KeyValuePair<int, int>(0, 0));
		Assert.Equal(Lines("select 1", "where (y = 2)", "ORDER BY x"), new SearchExecutor(s).CreateSQL(active, null));
	}
}
