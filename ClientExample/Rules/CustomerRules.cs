/*
 * The example's own rules, in a plug-in assembly that UlyssesCom scans like a customer's. For
 * records with the rule key "Customer": a new record gets status "new"; a record posts only with a
 * name; a record is deleted only when the parameters say confirm=yes (registered by a registration
 * method). On the "Customer" screen, the label lblGreeting greets the name typed into edtName.
 */
using RALDEMEX.Ulysses5.Client.Dataset;
using RALDEMEX.Ulysses5.Client.Delphi;
using RALDEMEX.Ulysses5.Client.Rules;

namespace ClientExample.Rules
{
	public class CustomerRules
	{
		[Rule("Customer", RuleType.NewRecord)]
		public static bool NewCustomer(string ruleKey, IDataRecord record, SearchMessage parameters)
		{
			record.FindField("status").AsString = "new";
			return true;
		}

		[Rule("Customer", RuleType.BeforePost)]
		public static bool CustomerHasName(string ruleKey, IDataRecord record, SearchMessage parameters)
		{
			IDataField name = record.FindField("name");
			return name != null && !string.IsNullOrEmpty(name.AsString);
		}

		[RuleRegistration]
		public static void Register(GlobalRulesManager rules)
		{
			rules.RegisterBeforeDeleteRule("Customer", ConfirmedDelete);
		}

		public static bool ConfirmedDelete(string ruleKey, IDataRecord record, SearchMessage parameters)
		{
			return parameters.Values["confirm"] == "yes";
		}

		[ScreenRule("Customer")]
		public static bool GreetCustomer(string screen)
		{
			GlobalRulesManager rules = GlobalRulesManager.Instance;
			rules.SetProperty("lblGreeting", "Caption", "Hello, " + rules.GetProperty("edtName", "Text"));
			return true;
		}
	}
}
