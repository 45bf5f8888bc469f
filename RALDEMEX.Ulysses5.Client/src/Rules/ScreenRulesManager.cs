/*
 * Keeps an ordered list of rule handlers for each screen name and runs them on demand. Every
 * method lowercases the name first, so registering and executing are case-insensitive. A handler
 * is stored at most once per screen, and ExecuteRules calls the handlers in registration order,
 * passing them the lowercased name.
 */
using System;
using System.Collections.Generic;

namespace RALDEMEX.Ulysses5.Client.Rules
{
    public class ScreenRulesManager
    {
        IDictionary<String, IList<ScreenRuleHandler>> m_rules = new Dictionary<String, IList<ScreenRuleHandler>>();

        public bool isRegistered(String screen, ScreenRuleHandler srh)
        {
            // A null screen throws here, unlike ExecuteRules, which ignores null.
            screen = screen.ToLower();
            if (!m_rules.ContainsKey(screen)) return false;

            IList<ScreenRuleHandler> lsrh = m_rules[screen];
            
            return lsrh.Contains(srh);
        }


        public void RegisterRule(String screen, ScreenRuleHandler srh)
        {
            screen = screen.ToLower();
            IList<ScreenRuleHandler> lsrh = null;

            if (!m_rules.ContainsKey(screen))
            {
                lsrh = new List<ScreenRuleHandler>();
                m_rules[screen] = lsrh;
            }
            else lsrh = m_rules[screen];

            if (!lsrh.Contains(srh)) lsrh.Add(srh);
        }

        public void ExecuteRules(String screen)
        {
            if (null == screen) return;

            screen = screen.ToLower();
            
            if(m_rules.ContainsKey(screen))
            {
                IList<ScreenRuleHandler> lsrh = m_rules[screen];
                
                // A handler must not register or unregister rules for the same screen while it
                // runs, because changing the list during foreach throws.
                foreach(ScreenRuleHandler srh in lsrh)
                {
                    srh(screen);
                }
            }
        }

        public void UnregisterRule(String screen, ScreenRuleHandler srh)
        {
            screen = screen.ToLower();
            if(m_rules.ContainsKey(screen)) m_rules[screen].Remove(srh);
        }
    }
}
