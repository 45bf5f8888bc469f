using System.Collections.Generic;

namespace RALDEMEX.Ulysses5.Utils.Profile.Search
{
	/// <summary>
	/// This is the base class for search filters.
	/// </summary>
	public abstract class SearchFilter : ISearchFilter
	{
		private string m_name;
		private string m_caption;
		private string m_statement;
		private string m_paramName;
		private string m_fieldName;
		private string m_orderBy;

		/// <summary>Get search filter specific Sql. The 'values' parameter is a collection of
		/// all names and values of all widgets.</summary>
		public abstract string GetSql( IDictionary<string, object> values );

        public virtual string Statement
        {
			get { return m_statement; }
			set { m_statement = value; }
        }

        public string Caption
		{
			get { return m_caption; }
			set { m_caption = value; }
		}

		public string Name
		{
			get { return m_name; }
			set { m_name = value; }
		}

		public string ParamName
		{
			get { return m_paramName; }
			set { m_paramName = value; }
		}

		public string FieldName
		{
			get { return m_fieldName; }
			set { m_fieldName = value; }
		}

		public string OrderBy
		{
			get { return m_orderBy; }
			set { m_orderBy = value; }
		}
	}
}
