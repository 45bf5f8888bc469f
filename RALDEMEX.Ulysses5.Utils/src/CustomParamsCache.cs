/*
 * Holds all CustomParam rows in one process-wide instance, keyed by parameter name with trailing
 * whitespace removed, so lookups do not go to the database. Refresh empties the dictionary and
 * reloads every row through the current session, and until it runs every lookup misses. The
 * indexers match names exactly and case-sensitively, and on a missing name they either return null
 * or throw. The typed getters build on the indexers and return a default, zero or null instead.
 */
using System;
using System.Collections.Generic;
using RALDEMEX.Ulysses5.DataModel;
using NHibernate.Criterion;
using Ulysses.SessionMgmt;
using System.Collections;

namespace RALDEMEX.Ulysses5.Utils
{
    public class CustomParamsCache
    {
        private static readonly CustomParamsCache m_instance = new CustomParamsCache();

        /// <summary>
        /// Keys are trimmed only at the end, so a caller must pass the name without trailing spaces
        /// to find it.
        /// </summary>
        private Dictionary<string, CustomParam> m_customParams = new Dictionary<string, CustomParam>();

        private CustomParamsCache()
        {
        }

        public static CustomParamsCache Instance
        {
            get { return m_instance; }
        }

        public void Refresh()
        {
            // Clearing first drops rows that were deleted in the database; if the query below
            // throws, the cache is left empty.
            m_customParams.Clear();

            using (global::NHibernate.ISession session = SessionContext.SessionManager.GetSession())
            {
                // Loads every row of the CustomParam entity with no filter.
                IList customParams = SessionContext.Session.CreateCriteria(typeof(CustomParam)).List();

                foreach (CustomParam customParam in customParams)
                    m_customParams.Add(customParam.Name.TrimEnd(), customParam);
            }
        }

        public void Clear()
        {
            m_customParams.Clear();
        }

        public int Count
        {
            get
            {
                return m_customParams.Count;
            }
        }


        public CustomParam this[string paramName]
        {
            get
            {
                // Optional lookup, so a missing name gives null instead of an exception.
                return this[paramName, false];
            }
        }

        public CustomParam this[string paramName, bool required]
        {
            get
            {
                // A null name makes ContainsKey throw ArgumentNullException before the required
                // flag is checked.
                if (m_customParams.ContainsKey(paramName))
                    return m_customParams[paramName];

                if (!required) return null;
                throw new ApplicationException(String.Format("Could not find a required custom param named '{0}'", paramName));
            }
        }


        public string GetAsString(string paramName)
        {
            return GetAsString(paramName, (string)null);

        }

        public string GetAsString(string paramName, string defaultValue)
        {
            // Falls back to the default when the parameter is missing and also when it exists with
            // a null StringValue.
            CustomParam value = this[paramName];
            if (null != value && null != value.StringValue)
                return value.StringValue;

            return defaultValue;
        }

        public string GetAsString(string paramName, bool required)
        {
            CustomParam value = this[paramName, required];
            // Unlike the default overload, a parameter that is present with a null StringValue
            // returns null.
            return null != value ? value.StringValue : null;
        }



        public double GetAsDouble(string paramName)
        {
            return GetAsDouble(paramName, 0.0);
        }

        public double GetAsDouble(string paramName, double defaultValue)
        {
            CustomParam value = this[paramName];
            // A missing parameter and a parameter with no numeric value both give the default.
            return null == value || !value.NumValue.HasValue
                ? defaultValue
                : value.NumValue.Value;
        }

        public double GetAsDouble(string paramName, bool required)
        {
            CustomParam value = this[paramName, required];
            return null == value || !value.NumValue.HasValue
                ? 0.0
                : value.NumValue.Value;
        }



        public int GetAsInt(string paramName)
        {
            return GetAsInt(paramName, 0);
        }

        public int GetAsInt(string paramName, int defaultValue)
        {
            CustomParam value = this[paramName];
            return null == value || !value.NumValue.HasValue
                ? defaultValue
                : (int)value.NumValue.Value;
        }

        public int GetAsInt(string paramName, bool required)
        {
            CustomParam value = this[paramName, required];
            // A parameter that is present without a numeric value gives 0 here, not an exception,
            // even when it is required.
            return null == value || !value.NumValue.HasValue
                ? 0
                : (int)value.NumValue.Value;
        }


    }
}
