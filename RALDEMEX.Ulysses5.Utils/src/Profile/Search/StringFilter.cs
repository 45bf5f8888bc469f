/*
 * Builds a case-insensitive prefix match of FieldName against the named parameter, or returns the
 * fixed Statement instead when UseStatement is set.
 */
using System.Collections.Generic;

namespace RALDEMEX.Ulysses5.Utils.Profile.Search
{
	/// <summary>
	/// Default search filter.
	/// </summary>
	public class StringFilter : SearchFilter
	{
		private bool m_useStatement;

		public StringFilter()
		{
			this.m_useStatement = false;
			this.ParamName = "";
			this.FieldName = "";
		}

		public override string GetSql( IDictionary<string, object> values )
		{
			// FieldName NAME with ParamName n gives Upper(NAME) like Upper(:n) || '%'.
			return this.m_useStatement ? this.Statement : "Upper(" + this.FieldName + ") like Upper(" + ":" + this.ParamName + ") || '%'";
		}

		public bool UseStatement
		{
			get { return m_useStatement; }
			set { m_useStatement = value; }
		}
	}
}
