/*
 * Wraps a Dictionary<string, object> and forwards every member to it, except that reads through
 * the indexer tolerate case and missing keys. All other lookups, including ContainsKey,
 * TryGetValue and Remove, match keys exactly.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace RALDEMEX.Ulysses5.Services.Common
{
    public class EasyDictionary : IDictionary<string, object>
    {
        #region IDictionary<string,object> Members
        IDictionary<string, object> m_dico;
        /// <summary>
        /// Reads try the key as given, then in upper case, then in lower case, and return null when
        /// none exists. With "name" stored, this["Name"] misses as given and as "NAME" but finds
        /// "name". A mixed-case stored key such as "FirstName" is found only by its exact spelling,
        /// and a null key throws from ContainsKey.
        /// </summary>
        public object this[string key]
        {
            get
            {
                if (ContainsKey(key))
                    return m_dico[key];
                if (ContainsKey(key.ToUpper()))
                    return m_dico[key.ToUpper()];
                if (ContainsKey(key.ToLower()))
                    return m_dico[key.ToLower()];
                return null;
            }
            // Writes use the key exactly, so setting "Name" and "name" creates two entries; a read
            // of either finds its own entry first.
            set
            {
                m_dico[key] = value;
            }
        }

        /// <summary>
        /// Unlike the indexer's setter, Add throws when the exact key already exists.
        /// </summary>
        public void Add(string key, object value)
        {
            m_dico.Add(key, value);
        }

        public bool ContainsKey(string key)
        {
            return m_dico.ContainsKey(key);
        }

        public ICollection<string> Keys
        {
            get { return m_dico.Keys; }
        }

        public bool Remove(string key)
        {
            return m_dico.Remove(key);
        }

        public bool TryGetValue(string key, out object value)
        {
            return m_dico.TryGetValue(key, out value);
        }

        public ICollection<object> Values
        {
            get { return m_dico.Values; }
        }

        #endregion

        #region ICollection<KeyValuePair<string,object>> Members

        public void Add(KeyValuePair<string, object> item)
        {
            m_dico.Add(item);
        }

        public void Clear()
        {
            m_dico.Clear();
        }

        public bool Contains(KeyValuePair<string, object> item)
        {
            return m_dico.Contains(item);
        }

        public void CopyTo(KeyValuePair<string, object>[] array, int arrayIndex)
        {
            m_dico.CopyTo(array, arrayIndex);
        }

        public int Count
        {
            get { return m_dico.Count; }
        }

        public bool IsReadOnly
        {
            get { return m_dico.IsReadOnly; }
        }

        public bool Remove(KeyValuePair<string, object> item)
        {
            return m_dico.Remove(item);
        }

        #endregion

        #region IEnumerable<KeyValuePair<string,object>> Members

        public IEnumerator<KeyValuePair<string, object>> GetEnumerator()
        {
            return m_dico.GetEnumerator();
        }

        #endregion

        #region IEnumerable Members

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return m_dico.GetEnumerator();
        }

        #endregion

        public EasyDictionary()
        {
            m_dico = new Dictionary<string, object>();
        }
    }
}
