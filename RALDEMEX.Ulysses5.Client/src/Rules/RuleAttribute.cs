/*
 * Marks rule methods for assembly scanning. RuleAttribute names the rule key and rule type a
 * method handles, while RuleRegistrationAttribute marks a method that receives the rules manager
 * and registers rules itself.
 */
using System;

namespace RALDEMEX.Ulysses5.Client.Rules
{
    [AttributeUsage(AttributeTargets.Method)]
    public class RuleAttribute : Attribute
    {
        private string m_ruleKey;
        private RuleType m_ruleType;

        #region RuleKey
        public string RuleKey
        {
            get { return m_ruleKey; }
            set { m_ruleKey = value; }
        }
        #endregion

        #region RuleType
        public RuleType RuleType
        {
            get { return m_ruleType; }
            set { m_ruleType = value; }
        }
        #endregion

        /// <summary>
        /// Allows RuleKey and RuleType to be set as named properties; if left unset, the key is
        /// null and the type is the enum's default value.
        /// </summary>
        public RuleAttribute()
        {
        }

        public RuleAttribute(string ruleKey, RuleType ruleType)
        {
            RuleType = ruleType;
            RuleKey = ruleKey;
        }
    }

    [AttributeUsage(AttributeTargets.Method)]
    public class RuleRegistrationAttribute : Attribute 
    {
        public RuleRegistrationAttribute()
        {
        }
    }
}
