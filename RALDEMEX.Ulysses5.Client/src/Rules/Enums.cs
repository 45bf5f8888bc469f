/*
 * Rule checks take a rule key and return a bool, and control properties are read and written as
 * strings by control and property name.
 */
using RALDEMEX.Ulysses5.Client.Dataset;
using RALDEMEX.Ulysses5.Client.Delphi;

namespace RALDEMEX.Ulysses5.Client.Rules {
    public delegate bool FieldRuleHandler(string ruleKey, IDataRecord dataset, IDataField field, SearchMessage parameters);
    public delegate bool RecordRuleHandler(string ruleKey, IDataRecord dataset, SearchMessage parameters);
    public delegate bool ScreenRuleHandler(string ruleKey);
    public delegate string ControlPropertyGetter(string control, string property);
    public delegate void ControlPropertySetter(string control, string property, string value);
    /// <summary>
    /// Numbering starts at 1, so BeforePost is 2 and BeforeDelete is 3, and the default value 0
    /// matches no member.
    /// </summary>
    public enum RuleType { NewRecord = 1, BeforePost, BeforeDelete }

}
