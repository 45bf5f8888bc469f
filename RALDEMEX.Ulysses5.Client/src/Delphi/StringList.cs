/*
 * Holds a list of text lines, usually "key=value" pairs. A dictionary maps each lowercased key to
 * the first line that has it, which makes lookups through Values fast and case-insensitive. Add
 * and Text split incoming text on line feeds, and the indexer and the adapters keep the dictionary
 * in step when lines change. SearchMessage chains several such lists and writes or parses them as
 * one text, with a marker line between each list.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace RALDEMEX.Ulysses5.Client.Delphi
{
    public class StringList
    {
        private IList<String> m_data;
        /// <summary>
        /// Maps a lowercased key to the smallest line index holding it; a line without '=' is keyed
        /// by its whole lowercased text, and empty lines are never indexed.
        /// </summary>
        private IDictionary<String, int> m_dico;

        public StringList()
        {
            m_data = new List<String>();
            m_dico = new Dictionary<String, int>();
        }

        public StringList(String text)
        {
            m_dico = new Dictionary<String, int>();
            m_data = new List<String>();
            if (!String.IsNullOrEmpty(text)) Add(text);
        }

        static KeyValuePair<String, String> SplitLine(String line)
        {
            return SplitLine(line, true);
        }

        static KeyValuePair<String, String> SplitLine(String line, bool toLower)
        {
            if (null == line) return new KeyValuePair<String, String>("", "");

            // Splitting into at most two parts keeps any later '=' in the value, so "a=b=c" gives
            // key "a" and value "b=c".
            String[] arr = line.Split(new char[] { '=' }, 2);

            String key = "";
            String value = "";

            if (arr.Length >= 1) key = toLower?arr[0].ToLower():arr[0];
            if (arr.Length >= 2) value = arr[1];

            return new KeyValuePair<String, string>(key, value);
        }

        public void Add(String text)
        {
            if (null == text) return;
            
            String[] tmpArr = text.Split(new char[] { '\n'});
            foreach (String tmp in tmpArr)
            {
                if(String.IsNullOrEmpty(tmp)) m_data.Add("");
                else 
                {
                    // Only the trailing carriage return of a CRLF line is removed; spaces around
                    // the key and the '=' stay part of the key and the value.
                    m_data.Add(tmp.TrimEnd(new char[] { '\r'}));

                    KeyValuePair<String, String> kvp = SplitLine(tmp.TrimEnd(new char[] { '\r'}));

                    // The first occurrence wins: after "a=1" and then "A=2", key "a" still points
                    // at the earlier line.
                    if (!m_dico.ContainsKey(kvp.Key))
                    {
                        m_dico[kvp.Key] = m_data.Count - 1;
                    }
                }
            }
        }

        public String this[int index]
        {
            get
            {
                return m_data[index];
            }
            set
            {
                KeyValuePair<String, String> kvpPrevious = SplitLine(m_data[index]);
                KeyValuePair<String, String> kvpNew = SplitLine(value);

                m_data[index] = value;
                if(!kvpNew.Key.Equals(kvpPrevious.Key)) 
                {
                    // If this line was the first holder of the old key, the entry moves to the
                    // next later line with that key, or is dropped when no such line exists.
                    if (m_dico.ContainsKey(kvpPrevious.Key) && m_dico[kvpPrevious.Key] == index)
                    {
                        m_dico.Remove(kvpPrevious.Key);
                        for (int i = index + 1; i < m_data.Count; i++)
                        {
                            if (SplitLine(m_data[i]).Key.Equals(kvpPrevious.Key))
                            {
                                m_dico[kvpPrevious.Key] = i;
                                break;
                            }
                        }
                    }
                }
                // The new key points here when it is new or when its current holder sits at this
                // index or later, so the dictionary keeps the earliest line.
                if(!m_dico.ContainsKey(kvpNew.Key) || m_dico[kvpNew.Key] >= index) m_dico[kvpNew.Key] = index;
            }
        }

        public String Text
        {
            get
            {
                StringBuilder sb = new StringBuilder();
                foreach (String tmp in m_data)
                {
                    sb.AppendLine(tmp);
                }
                // The final Trim removes leading and trailing CR and LF, so trailing empty lines
                // disappear from the text.
                return sb.ToString().Trim(new char[] { '\n', '\r' } );
            }
           set
            {
                m_dico.Clear();
                m_data.Clear();
                Add(value);
            }
        }


        public class StringValueAdapter
        {
            StringList m_list;

            internal StringValueAdapter( StringList list)
            {
                m_list = list;
            }
            public String this[String name]
            {
                get
                {
                    String nameToLower = (null == name ? "" : name.ToLower());

                    if (!m_list.m_dico.ContainsKey(nameToLower)) return "";
                    return SplitLine(m_list.m_data[m_list.m_dico[nameToLower]]).Value;
                }
                set
                {
                    String nameToLower = (null == name ? "" : name.ToLower());

                    // An existing key rewrites its first line directly in storage, keeping the
                    // caller's casing. The lowercased key does not change, so the index stays
                    // valid. A new key appends "name=value".
                    if(m_list.m_dico.ContainsKey(nameToLower)) m_list.m_data[m_list.m_dico[nameToLower]] = new StringBuilder(name).Append("=").Append(value).ToString();
                    else m_list.Add(new StringBuilder(name).Append("=").Append(value).ToString());
                }
            }
        }


        public class StringNameAdapter
        {
            StringList m_list;

            internal StringNameAdapter(StringList list)
            {
                m_list = list;
            }

            public String this [int index]
            {
                get
                {
                    return SplitLine(m_list.m_data[index], false).Key;
                }
                set
                {
                    // Renaming keeps the line's current value and goes through the list indexer,
                    // so the key index follows the new name.
                    m_list[index] = (new StringBuilder(value).Append("=").Append(SplitLine(m_list.m_data[index]).Value).ToString());
                }
            }
        }

        public StringValueAdapter Values
        {
            get {return new StringValueAdapter(this);}
        }

        public StringNameAdapter Names
        {
            get { return new StringNameAdapter(this); }
        }

        public override string ToString()
        {
            return Text;
        }

        public IList<String> Lines
        {
            get { return m_data; }
        }
    }

    public class SearchMessage : StringList
    {
        private SearchMessage m_next;

        public SearchMessage Next
        {
            get { return m_next; }
            set { m_next = value; }
        }

        /// <summary>
        /// Counts this message and every message chained after it, so a chain of three gives 3.
        /// </summary>
        public int MessageCount
        {
            get { return ((null != m_next) ?m_next.MessageCount + 1 : 1); }
        }

        public SearchMessage():base()
        {
            m_next = null;
        }

        public SearchMessage(String text):base(text)
        {
            m_next = null;
        }

        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();

            sb.Append(base.ToString());
            // Each chained message follows a CRLF, then the separator line and a CRLF on every
            // platform, which is what Parse splits on.
            if (m_next != null) sb.Append("\r\n").Append("<%-STRINGLIST SEPARATOR-%>\r\n").Append(m_next.ToString());

            return sb.ToString();
        }

        public static SearchMessage Parse(String s)
        {
            SearchMessage sMsg = new SearchMessage();

            if(!String.IsNullOrEmpty(s))
            {
                SearchMessage curSearchMsg = sMsg;
                // nextSearchMsg starts as the head, so the first segment fills the head. After
                // that it is null, and each later segment gets a new message linked after the
                // current one. Text "A" + separator + CRLF + "B" thus gives a head holding A, with
                // Next holding B.
                SearchMessage nextSearchMsg = curSearchMsg;

                String[] msgArr = s.Split(new String[] {"<%-STRINGLIST SEPARATOR-%>\r\n"}, StringSplitOptions.None);
                foreach (String segment in msgArr)
                {
                    if (null == nextSearchMsg)
                    {
                        nextSearchMsg = new SearchMessage();
                        curSearchMsg.Next = nextSearchMsg;
                        curSearchMsg = curSearchMsg.Next;
                    }
                    nextSearchMsg.Text = segment;

                    nextSearchMsg = null;
                }

                return sMsg;
            }

            return sMsg;
        }
    }
}   
