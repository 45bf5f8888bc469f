using System;
using System.Collections.Generic;

namespace RALDEMEX.Ulysses5.Utils.Profile.Search
{
	/// <summary>
	/// Search filter where the end user selects a filter from a drop down list.
	/// </summary>
	public class DropDownListFilter : SearchFilter
	{
		public override string GetSql( IDictionary<string, object> values )
		{
			throw new Exception( "The method or operation is not implemented." );
		}
	}
}
