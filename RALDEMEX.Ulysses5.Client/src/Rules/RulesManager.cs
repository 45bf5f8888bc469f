/*
 * Keeps, for each lower-cased rule key, an ordered list of record rule handlers and runs them in
 * the order they were registered.
 */
using System;
using System.Collections.Generic;
using RALDEMEX.Ulysses5.Client.Dataset;
using RALDEMEX.Ulysses5.Client.Delphi;

namespace RALDEMEX.Ulysses5.Client.Rules
{
    public class RulesManager
    {
        private IDictionary<string, IList<RecordRuleHandler>> m_rules = new Dictionary<string, IList<RecordRuleHandler>>();

        #region Rules
        #region RegisterRule
        public void RegisterRule(string ruleKey, RecordRuleHandler handler)
        {
            ruleKey = ruleKey.ToLower();
            if (!m_rules.ContainsKey(ruleKey))
                m_rules[ruleKey] = new List<RecordRuleHandler>();

            // Registering an equal handler twice under one key is ignored. Delegates are equal
            // when they share both method and target, so the same instance method bound to two
            // different objects counts as two handlers.
            if (!m_rules[ruleKey].Contains(handler))
                m_rules[ruleKey].Add(handler);
        }

        public bool isRegistered(string ruleKey, RecordRuleHandler handler)
        {
            ruleKey = ruleKey.ToLower();
            return m_rules.ContainsKey(ruleKey) && m_rules[ruleKey].Contains(handler);
        }
        #endregion

        #region ExecuteRules
        /// <summary>
        /// A key with no handlers does nothing and answers true. Each handler receives the
        /// lower-cased key; all of them run, and the answer is false when any of them returns
        /// false. An exception from one handler stops the handlers after it.
        /// </summary>
        public bool ExecuteRecordRules(string ruleKey, IDataRecord dataRecord, SearchMessage message)
        {
            bool rc = true;
            ruleKey = ruleKey.ToLower();
            if (m_rules.ContainsKey(ruleKey))
            {
                foreach (RecordRuleHandler handler in m_rules[ruleKey])
                    rc &= handler(ruleKey, dataRecord, message);
            }
            return rc;
        }
        #endregion

        #region Clear
        internal void Clear()
        {
            m_rules.Clear();
        }
        #endregion
        #endregion
    }
}
