/*
 * Turns a Search into SQL and runs it. CreateSQL adds one parenthesised condition per active
 * filter after the base statement, joining them with where and then and, and settles the ordering.
 * Execute passes that text to SqlHelper to get a parametrised command, fills each parameter from
 * the widget dictionary and loads the single result set into a DataTable. ToLists flattens such a
 * table into string rows, with the column captions first.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Text;
using System.Data;
using RALDEMEX.Ulysses5.Utils.Sql;

namespace RALDEMEX.Ulysses5.Utils.Profile.Search
{
	/// <summary>
	/// Summary description for SearchExecutor.
	/// </summary>
	public class SearchExecutor
	{
		private Search m_search;

		public SearchExecutor( Search s ) 
		{
			m_search = s;
		}

		/// <summary>
		/// Create the sql for this search, given the active filters for this search
		/// </summary>
		/// <param name="activeFilters"></param>
		/// <returns></returns>
		public string CreateSQL( IList<KeyValuePair<int,int>> activeFilters, IDictionary<string, object> dico )
		{
			StringBuilder sql = new StringBuilder();
			sql.AppendLine( m_search.Statement );

			bool whereWritten = false;

			string orderBy = m_search.OrderBy;
			foreach( KeyValuePair< int, int> filterSource in activeFilters )
			{
				// The first active filter opens the where clause and the later ones are joined
				// with and, so the base statement is expected to end before any where clause.
				if (whereWritten)
					sql.Append( "and (" );
				else
				{
					sql.Append( "where (" );
					whereWritten = true;
				}

				// Each pair is (category, index within that group), and an unknown category or an
				// out-of-range index throws.
				ISearchFilter filter = m_search.FilterGroups[filterSource.Key][filterSource.Value];
				sql.Append( filter.GetSql( dico ) );
				sql.AppendLine( ")" );

				// The last active filter that has a non-empty OrderBy replaces the search's
				// default ordering.
				if (!String.IsNullOrEmpty( filter.OrderBy ) )
					orderBy = filter.OrderBy;
			}

			if (!String.IsNullOrEmpty( orderBy ) )
			{
				// An OrderBy of 'name' becomes 'order by name', while 'ORDER BY name' is appended
				// as it is.
				if (!orderBy.ToUpper().StartsWith("ORDER BY"))
					sql.Append( "order by " );

				sql.Append(orderBy);
			}

			return sql.ToString();
		}

		public DataTable Execute( IList<KeyValuePair<int, int>> activeFilters, IDictionary<string, object> dico ) 
		{
			IDbCommand sqlCommand = SqlHelper.CreateParametrizedQuery( CreateSQL( activeFilters, dico ) );
			foreach (IDbDataParameter parm in sqlCommand.Parameters)
			{
				// Parameter names carry a leading '@', so Substring(1) recovers the dictionary
				// key; missing keys give null for nullable parameters and an empty string
				// otherwise.
				parm.Value = dico.ContainsKey( parm.ParameterName.Substring( 1 )) ? dico[ parm.ParameterName.Substring( 1 ) ] : ( parm.IsNullable ? (object) null : (object) "" );
			}

			DataTable returnTable = new DataTable();
			returnTable.Load( sqlCommand.ExecuteReader( CommandBehavior.SingleResult ));

			return returnTable;
		}

		public IList<IList<string>> ToLists( DataTable source )
		{
			if (null == source) return null;

			IList<IList<string>> returnValue = new List<IList<string>>();

			IList<string> cols = new List<string>();
			foreach ( DataColumn col in source.Columns)
			{
				cols.Add(col.Caption);
			}

			returnValue.Add(cols);

			foreach (DataRow row in source.Rows )
			{
				IList<string> newRow = new List<string>();
				foreach (DataColumn col in source.Columns)
				{
					Object obj = row[col];
					// Database nulls become null strings, so callers can tell them apart from
					// empty text.
					if (null == obj || Convert.IsDBNull(obj)) newRow.Add(null ); else newRow.Add(obj.ToString());
				}
				returnValue.Add(newRow);
			}

			return returnValue;
		}


	}
}
