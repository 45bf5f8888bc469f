/*
 * Describes one result column of a search: its column name, caption, width and sort expression,
 * each a plain settable property with no validation.
 */
namespace RALDEMEX.Ulysses5.Utils.Profile.Search
{
	public class SearchColumn
	{
		private string m_column;
		private string m_caption;
		private int m_width;
		private string m_sortExpression;

		public int Width
		{
			get { return m_width; }
			set { m_width = value; }
		}

		public string Caption
		{
			get { return m_caption; }
			set { m_caption = value; }
		}

		public string ColumnName
		{
			get { return m_column; }
			set { m_column = value; }
		}

		public string SortExpression
		{
			get { return m_sortExpression; }
			set { m_sortExpression = value; }
		}
	}
}
