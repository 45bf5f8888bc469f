/*
 * Holds the settings for one search: its base SQL statement, default ordering, display text, menu
 * and permission flags, result columns, and filters grouped by an integer category. SearchExecutor
 * reads Statement, OrderBy and FilterGroups to build the query, picking a filter by its category
 * key and its index within that group. The constructor sets every string to an empty string, so
 * unset values are empty rather than null, and the flags start as false.
 */
using System;
using System.Collections.Generic;
using RALDEMEX.Ulysses5.Utils.Profile.XmlUtils;

namespace RALDEMEX.Ulysses5.Utils.Profile.Search
{
	/// <summary>
	/// A cool global search config object
	/// </summary>
	public class Search
	{
		private string m_name;
		private string m_caption;
		private string m_title;
		private int m_imageIndex;
		private string m_orderBy;
		private string m_params;
		private string m_page;
		private string m_pageIdField;
		private string m_statement;

		private List<SearchColumn> m_columns;
		/// <summary>
		/// Maps a category number to its filters in the order they were added, and a filter's
		/// position in its list is the index used to activate it.
		/// </summary>
		private IDictionary<int, IList<ISearchFilter>> m_filterGroups;

        // Flags to indicate if this Search appears in the SearchMenu in the client, and the CreateMenu.
        private bool m_inSearchMenu = false;
        private bool m_inCreateMenu = false;

        // Flags to indicate whether the user can create / jump using this Search.
        private bool m_canCreate = false;
        private bool m_canJump = false;

        public bool InSearchMenu
        {
            get { return m_inSearchMenu; }
            set { m_inSearchMenu = value; }
        }

        public bool InCreateMenu
        {
            get { return m_inCreateMenu; }
            set { m_inCreateMenu = value; }
        }

        public bool CanCreate
        {
            get { return m_canCreate; }
            set { m_canCreate = value; }
        }

        public bool CanJump
        {
            get { return m_canJump; }
            set { m_canJump = value; }
        }

		public Search()
		{
			m_columns = new List<SearchColumn>();
			m_filterGroups = new Dictionary<int, IList<ISearchFilter>>();
			m_imageIndex = 0;
			m_name = "";
			m_caption = "";
			m_title = "";
			m_statement = "";
			m_orderBy = "";
			m_params = "";
			m_page = "";
			m_pageIdField = "";
		}

		public string Name
		{
			get { return m_name; }
			set { m_name = value; }
		}

		public string Caption
		{
			get { return m_caption; }
			set { m_caption = value; }
		}

		public string Title
		{
			get { return m_title; }
			set { m_title = value; }
		}

		public int ImageIndex
		{
			get { return m_imageIndex; }
			set { m_imageIndex = value; }
		}

		public string Statement
		{
			get { return m_statement; }
			set { m_statement = value; }
		}

		public string OrderBy
		{
			get { return m_orderBy; }
			set { m_orderBy = value; }
		}

		public string Params
		{
			get { return m_params; }
			set { m_params = value; }
		}

		public string Page
		{
			get { return m_page; }
			set { m_page = value; }
		}

		public string PageIdField
		{
			get { return m_pageIdField; }
			set { m_pageIdField = value; }
		}

		/// <summary>
		/// Only a getter is provided, but it returns the dictionary itself, so callers can change
		/// its contents directly.
		/// </summary>
		public IDictionary<int, IList<ISearchFilter>> FilterGroups
		{
			get { return m_filterGroups; }
		}

		public void AddFilter( int category, ISearchFilter filter )
		{
            // The group list is created when the first filter of a category arrives; adding two
            // filters to category 3 gives FilterGroups[3] with indexes 0 and 1.
            if (!FilterGroups.ContainsKey(category) ) FilterGroups[category] = new List<ISearchFilter>();
            FilterGroups[category].Add(filter);
		}

		/// <summary>
		/// Returns the list itself, so columns are added through this property.
		/// </summary>
		public List<SearchColumn> Columns
		{
			get { return m_columns; }
		}
	}
}
