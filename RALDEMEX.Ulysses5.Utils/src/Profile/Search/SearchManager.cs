/*
 * Parses saved search definitions from profile XML into Search objects, each with display columns
 * and category-keyed filters, and keeps them in one shared list. LoadFromXml replaces the list's
 * contents and hands each child of every searches element to LoadSearch. LoadSearch reads the
 * search's own settings, then calls LoadColumn and LoadFilter for its children. GetNamedSearch
 * later looks a definition up by name in that list.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using RALDEMEX.Ulysses5.Utils.Profile.XmlUtils;

namespace RALDEMEX.Ulysses5.Utils.Profile.Search
{
    public class SearchManager
    {
        private static SearchManager m_current;
        public static SearchManager Current
        {
            get 
            {
                if (m_current == null)
                    m_current = new SearchManager();
                return m_current;
            }
        }

        private IList<Search> m_searches;
        public IList<Search> Searches
        {
            get
            {
                if (m_searches == null)
                    m_searches = new List<Search>();
                return m_searches;
            }
        }

        /// <summary>
        /// Uses a case-sensitive ordinal match on Name; with duplicate names the first one loaded
        /// wins, and null is returned when nothing matches.
        /// </summary>
        public Search GetNamedSearch( string p )
        {
            foreach (Search search in Searches)
            {
                if (String.Equals(search.Name, p))
                    return search;
            }
            return null;
        }

        private static SearchColumn LoadColumn( XmlNode columnElt )
        {
            SearchColumn result = new SearchColumn();
            result.Caption = XmlHelper.ElementValue(columnElt, "./title/caption");
            result.ColumnName = XmlHelper.ElementValue(columnElt, "./field");
            // Unless the width text parses as an integer, Int32.Parse throws and the whole load
            // stops.
            result.Width = Int32.Parse(XmlHelper.ElementValue(columnElt, "./width"));
            return result;
        }

        private static Search LoadSearch( XmlNode searchElt )
        {
            if (null != searchElt)
            {
                Search result = new Search();
                result.Name = XmlHelper.ElementValue(searchElt, "./name");
                result.Page = XmlHelper.AttributeValue(searchElt, "page");
                // Caption is read from the displayname element and Title from the caption element.
                result.Caption = XmlHelper.ElementValue(searchElt, "./displayname");
                result.Title = XmlHelper.ElementValue(searchElt, "./caption");
                // Flags are true only for the exact text "1"; canjump and cancreate come from
                // attributes, while createmenu and searchmenu are child elements.
                result.CanJump = String.Equals("1", XmlHelper.AttributeValue(searchElt, "canjump"));
                result.CanCreate = String.Equals("1", XmlHelper.AttributeValue(searchElt, "cancreate"));
                result.InCreateMenu = String.Equals("1", XmlHelper.ElementValue(searchElt, "./createmenu"));
                result.InSearchMenu = String.Equals("1", XmlHelper.ElementValue(searchElt, "./searchmenu"));
                result.PageIdField = XmlHelper.ElementValue(searchElt, "./IDFIELD");
                result.Statement = XmlHelper.ElementValue(searchElt, "./statement");
                result.Params = XmlHelper.ElementValue(searchElt, "./extra_params");

                // columns
                XmlNodeList columns = searchElt.SelectNodes("./search_columns/column");
                foreach ( XmlNode columnElt in columns )
                    result.Columns.Add( LoadColumn(columnElt) );

                // filters
                XmlNodeList cfilters = searchElt.SelectNodes("./filter");
                foreach (XmlNode cfilter in cfilters)
                {
                    ISearchFilter filter = LoadFilter(cfilter);
                    if (filter != null)
                        result.AddFilter( Int32.Parse(XmlHelper.ElementValue(cfilter, "./category")), filter );
                }
                return result;
            }
            return null;
        }

        /// <summary>
        /// The type element picks the filter class. Any type other than the three listed leaves the
        /// result null, and LoadSearch then skips that filter.
        /// </summary>
        private static ISearchFilter LoadFilter(XmlNode cfilter)
        {
            string filterType = XmlHelper.ElementValue(cfilter, "type");
            ISearchFilter result = null;
            switch (filterType)
            {
                case "uftString":
                    result = new StringFilter();
                    LoadBaseFilterProperties( result, cfilter );
                    LoadStringFilterProperties( result as StringFilter, cfilter );
                    break;

                case "uftDropDown":
                    result = new DropDownListFilter();
                    LoadBaseFilterProperties(result, cfilter);
                    break;

                case "uftHidden":
                    result = new HiddenFilter();
                    LoadBaseFilterProperties(result, cfilter);
                    break;
            }
            return result;
        }

        private static void LoadStringFilterProperties(StringFilter f, XmlNode cfilter)
        {
        }

        /// <summary>
        /// Fills the fields shared by every filter kind; the SQL statement comes from hiddensql and
        /// the ordering from orderstmt.
        /// </summary>
        private static void LoadBaseFilterProperties( ISearchFilter f, XmlNode cfilter )
        {
            f.Name = XmlHelper.ElementValue(cfilter, "./name");
            f.Caption = XmlHelper.ElementValue(cfilter, "./displayname");
            f.FieldName = XmlHelper.ElementValue(cfilter, "./field");
            f.ParamName = XmlHelper.ElementValue(cfilter, "./key");
            f.Statement = XmlHelper.ElementValue(cfilter, "./hiddensql");
            f.OrderBy = XmlHelper.ElementValue(cfilter, "./orderstmt");
        }

        /// <summary>
        /// The list is cleared before parsing, so malformed XML leaves it empty, and a failure
        /// partway through leaves only the searches read so far. Every searches element at any
        /// depth contributes, and its child nodes are added in document order.
        /// </summary>
        public void LoadFromXml(string xml)
        {
            Searches.Clear();
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(xml);
            XmlNodeList searchesElt = doc.GetElementsByTagName("searches");
            foreach (XmlNode nodeSearches in searchesElt)
            {
                foreach (XmlNode cSearch in nodeSearches.ChildNodes)
                {
                    Search search = LoadSearch(cSearch);
                    Searches.Add(search);
                }
            }
        }
    }
}
