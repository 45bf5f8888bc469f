using System.Collections.Generic;

namespace RALDEMEX.Ulysses5.Utils.Profile.Search
{
	/// <summary>
	/// Common interface for search filters.
	/// </summary>
	public interface ISearchFilter
	{
		string Statement { get; set; }
		string Caption { get; set; }
		string Name { get; set; }
		string ParamName { get; set; }
		string FieldName { get; set; }

		string OrderBy { get; set; }

		/// <summary>
		/// This method is called, when the sql need for a given search need to be generated.
		/// All widgets are passed into this method, and the ISearchFilter may use the
		/// current widget state to produce the sql fragment for this filters part of the sql.
		/// </summary>
		/// <param name="values"></param>
		/// <returns>a sql 'piece' that will be part of the executed search sql</returns>
		string GetSql( IDictionary<string, object> values);
	}
}
