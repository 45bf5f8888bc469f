/*
 * Returns its configured Statement unchanged as the SQL fragment, ignoring widget values.
 */
using System.Collections.Generic;

namespace RALDEMEX.Ulysses5.Utils.Profile.Search
{
	public class HiddenFilter : SearchFilter
	{
		public override string GetSql( IDictionary<string, object> values )
		{
			return this.Statement;
		}
	}
}
