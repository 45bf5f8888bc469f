/*
 * The one rules manager of the process: new-record, before-post and before-delete rules, each kept
 * by rule key, and screen rules by screen name. A record check runs the rules registered under the
 * record's ruleName with the parameters parsed as a SearchMessage, and returns their answer. Screen
 * rules reach the host's controls through GetProperty and SetProperty, which Initialise connects to
 * UlyssesCom's events.
 */
using RALDEMEX.Ulysses5.Client.Dataset;
using RALDEMEX.Ulysses5.Client.Delphi;

namespace RALDEMEX.Ulysses5.Client.Rules
{
    public class GlobalRulesManager
    {
        private static GlobalRulesManager m_instance = new GlobalRulesManager();
        private RulesManager m_newRecordRules = new RulesManager();
        private RulesManager m_beforePostRules = new RulesManager();
        private RulesManager m_beforeDeleteRules = new RulesManager();
        private ScreenRulesManager m_screenRules = new ScreenRulesManager();

        public bool isDebug = false;
        public ControlPropertySetter SetProperty;
        public ControlPropertyGetter GetProperty;

        public static GlobalRulesManager Instance
        {
            get { return m_instance; }
        }

        public void RegisterNewRecordRule(string ruleKey, RecordRuleHandler handler)
        {
            m_newRecordRules.RegisterRule(ruleKey, handler);
        }

        public void RegisterBeforePostRule(string ruleKey, RecordRuleHandler handler)
        {
            m_beforePostRules.RegisterRule(ruleKey, handler);
        }

        public void RegisterBeforeDeleteRule(string ruleKey, RecordRuleHandler handler)
        {
            m_beforeDeleteRules.RegisterRule(ruleKey, handler);
        }

        public void RegisterScreenRule(string screen, ScreenRuleHandler handler)
        {
            m_screenRules.RegisterRule(screen, handler);
        }

        public bool NewRecord(IDataRecord dataRecord, string parameters)
        {
            return m_newRecordRules.ExecuteRecordRules(dataRecord.ruleName, dataRecord, SearchMessage.Parse(parameters));
        }

        public bool BeforePost(IDataRecord dataRecord, string parameters)
        {
            return m_beforePostRules.ExecuteRecordRules(dataRecord.ruleName, dataRecord, SearchMessage.Parse(parameters));
        }

        public bool BeforeDelete(IDataRecord dataRecord, string parameters)
        {
            return m_beforeDeleteRules.ExecuteRecordRules(dataRecord.ruleName, dataRecord, SearchMessage.Parse(parameters));
        }

        public void ScreenChanged(string screen)
        {
            m_screenRules.ExecuteRules(screen);
        }
    }
}
