/*
 * Exposes a COM object that loads plug-in assemblies and forwards the host's calls to the
 * components those assemblies supply. Initialise must run first. It stores the connection settings
 * in the shared ComContext, scans the assembly folder and installs the first configurator, action
 * registry, template manager and mailer it finds. It also binds rule methods into
 * GlobalRulesManager. Later calls such as RunAction, FormatDataset, SendEmail and the record
 * checks read those shared objects, so what they do depends on what the scan found. Screen rules
 * reach back to the host through the two control-property events, which the host handles to read
 * or write its own controls.
 */
using System;
using System.Security;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Text;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using RALDEMEX.Ulysses5.Client.Context;
using RALDEMEX.Ulysses5.Client.Action;
using RALDEMEX.Ulysses5.Client.Dataset;
using RALDEMEX.Ulysses5.Client.Database;
using RALDEMEX.Ulysses5.Client.Delphi;
using RALDEMEX.Ulysses5.Client.Mailing;
using RALDEMEX.Ulysses5.Client.Rules;

namespace RALDEMEX.Ulysses5.Client.Impl
{
    /// <summary>
    /// No class interface is generated, so COM clients use the object through the interface it
    /// implements; IControlManipulator is exposed to them as the source interface for its events.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("03FCB3D1-7270-49b4-B53C-53F68B2AAB93")]
    [ComSourceInterfaces(typeof(IControlManipulator))]
    [ComVisible(true)]
    public class UlyssesCom : UlyssesComInterface
	{
		/// <summary>
		/// Copied from Initialise's debug argument and also pushed into ComContext and the rules
		/// manager; it stays false until Initialise runs.
		/// </summary>
		private bool m_debug = false;

        #region delegates and events
        /// <summary>
        /// Raised by OnGetControlProperty; whatever the handler writes into PropertyValue on the
        /// event args becomes the returned value.
        /// </summary>
        public event ControlPropertyHandler GetControlProperty;

        public event ControlPropertyHandler SetControlProperty;
        #endregion

        #region Logging
        /// <summary>
        /// Shows the message in a blocking message box only when debug mode was switched on by
        /// Initialise; otherwise the message is dropped, so every error caught in this class goes
        /// unreported in normal use.
        /// </summary>
        protected void Log(string message)
        {
            if (ComContext.UlyssesProperties.DebugMode)
                MessageBox.Show(message);
        }
        #endregion

        #region Login
        public string Login(string username, string password)
        {
            return "User name=sa\nPassword=\n";
        }
        #endregion

        #region UlyssesCom Methods

        #region GetControlProperty
        /// <summary>
        /// Screen rules use this to read a host control. With no subscriber it returns null;
        /// otherwise it raises GetControlProperty synchronously and returns the value the handler
        /// left in the args.
        /// </summary>
        public string OnGetControlProperty(string controlName, string propertyName)
        {
            if (null != GetControlProperty)
            {
                ControlPropertyEventArgs e = new ControlPropertyEventArgs(controlName, propertyName);
                GetControlProperty(this, e);
                return e.PropertyValue;
            }
            return null;
        }

        /// <summary>
        /// The write counterpart of OnGetControlProperty; when nothing subscribes, the value is
        /// silently discarded.
        /// </summary>
        public void OnSetControlProperty(string controlName, string propertyName, string value)
        {
            if (null != SetControlProperty)
            {
                SetControlProperty(this, new ControlPropertyEventArgs(controlName, propertyName, value));
            }
        }
        #endregion

        #region Ulysses5CreateCom method
        /// <summary>
        /// Must be called before any other member. The settings are stored in ComContext before
        /// scanning because SetupContext passes them to the database configurator it creates.
        /// </summary>
        public void Initialise(
            string assembliesPath, 
            string database, 
            int dbType, 
            string username, 
            string password, 
            int usernameId, 
            bool debug, 
            string scanFiles)
        {
            m_debug = debug;
            ComContext.UlyssesProperties.DbAlias = database;
            ComContext.UlyssesProperties.DbLogin = username;
            ComContext.UlyssesProperties.DbPassword = password;
            ComContext.UlyssesProperties.UserId = usernameId;
            ComContext.UlyssesProperties.DbType = dbType;
            ComContext.UlyssesProperties.DebugMode = m_debug;

            // With debug on, this stops in the debugger before any plug-in assembly is loaded, so
            // registration can be stepped through.
            if (m_debug)
                System.Diagnostics.Debugger.Break();

            // The working directory is changed to the assembly folder only for the scan; the
            // finally block restores the saved value even when scanning throws.
            string curdir = Directory.GetCurrentDirectory();

            try
            {
                Directory.SetCurrentDirectory(assembliesPath);

                // These calls connect the rules manager to this object's event raisers so that
                // rules run later can reach host controls. They are made before scanning so they
                // stay in place even when RegisterAssemblies throws.
                GlobalRulesManager.Instance.SetProperty = new ControlPropertySetter(OnSetControlProperty);
                GlobalRulesManager.Instance.GetProperty = new ControlPropertyGetter(OnGetControlProperty);
                GlobalRulesManager.Instance.isDebug = m_debug;

                RegisterAssemblies(assembliesPath, scanFiles);
            }
            catch (Exception e)
            {
                // The exception is rethrown after logging, so the host learns that initialisation
                // failed.
                Log("Error initialising: " + e.Message + "\n" + e.StackTrace);
                throw;
            }
            finally
            {
                Directory.SetCurrentDirectory(curdir);
            }
        }
        #endregion

        #region Actions

        #region ListActions
        public string ListActions()
        {
            // Relies on the action registry that SetupContext installed into ComContext.
            return ComContext.ActionRegistry.ListActions();
        }
        #endregion

        #region RunAction
        public string RunAction(string actionName, string data)
        {
            return ComContext.ActionRegistry.RunAction(actionName, data);
        }
        #endregion

        #region RunReport
        /// <summary>
        /// Builds a SearchMessage. Its own Values carry the report path, the user id and the
        /// connection details, and its Next holds the caller's parsed parameters. It then passes
        /// the message's text form to the actRunReport action.
        /// </summary>
        public void RunReport(string reportPath, string reportParameters)
        {
            SearchMessage reportParms = new SearchMessage();
            reportParms.Next = SearchMessage.Parse(reportParameters);
            reportParms.Values["_username_id"] = ComContext.UlyssesProperties.UserId.ToString();
            reportParms.Values["_report_path"] = reportPath;
            reportParms.Values["dblogin"] = ComContext.UlyssesProperties.DbLogin;
            reportParms.Values["dbpassword"] = ComContext.UlyssesProperties.DbPassword;
            reportParms.Values["databasename"] = ComContext.UlyssesProperties.DbAlias;
            reportParms.Values["dsn"] = "Ulysses_ODBC";
            // The password is masked only while the message is formatted for the log and is then
            // restored, so the debug box shows asterisks but the action still receives the real
            // value.
            reportParms.Values["dbpassword"] = "********";
            Log("Running action actRunReport, with params\r\n" + reportParms.ToString());
            reportParms.Values["dbpassword"] = ComContext.UlyssesProperties.DbPassword;
            RunAction("actRunReport", reportParms.ToString());
        }
        #endregion

        #region MailReport
        public void MailReport(
            string reportPath,
            string reportParameters,
            string addresses,
            string subject,
            string extraAttachmentPath)
        {
        }
        #endregion

        #region PrintReport
        public void PrintReport(string reportPath, string reportParameters)
        {
        }
        #endregion

        #region FormatDataset
        public string FormatDataset(string template, IDataRecord data)
        {
            // Formatting is done entirely by the template manager that SetupContext installed.
            return ComContext.TemplateManager.FormatDataRecord(template, data);
        }
        #endregion

        #region CreateEmail
        public IEmail CreateEmail()
        {
            // Gives the host a new Email object to fill in and pass back to SendEmail.
            return new Email();
        }
        #endregion

        #region SendEmail
        public bool SendEmail(IEmail email)
        {
            return ComContext.Mailer.SendMail(email);
        }
        #endregion

        #endregion

        #endregion

        #region Registration
        private void RegisterAction(Type t, ActionAttribute aa)
        {
            ComContext.ActionRegistry.RegisterAction(t, aa);
        }
        #endregion

        #region Rules/Assembly Scanning


        #region BeforePost
        public bool BeforePost(IDataRecord dataRecord, string parameters)
        {
            // The record and parameters are passed straight through, and the rules manager's
            // answer is returned unchanged; NewRecord and BeforeDelete follow the same pattern.
            return GlobalRulesManager.Instance.BeforePost(dataRecord, parameters);
        }
        #endregion

        #region NewRecord
        public bool NewRecord(IDataRecord dataRecord, string parameters)
        {
            return GlobalRulesManager.Instance.NewRecord(dataRecord, parameters);
        }
        #endregion

        #region BeforeDelete
        public bool BeforeDelete(IDataRecord dataRecord, string parameters)
        {
            return GlobalRulesManager.Instance.BeforeDelete(dataRecord, parameters);
        }
        #endregion

        #region CreateDataRecord
        public IDataRecord CreateDataRecord(string ruleKey)
        {
            // The rule key becomes the new record's ruleName, and the record starts with no
            // fields.
            return new DataRecord(ruleKey);
        }
        #endregion

        #region RegisterAssemblies
        /// <summary>
        /// Runs four registration stages, each in its own try block, so a failure in one stage is
        /// logged and the later stages still run. SetupContext goes first so that the action
        /// registry exists before RegisterActions adds to it.
        /// </summary>
        private void RegisterAssemblies(string assembliesPath, string scanFiles)
        {
            // get a list of assemblies in the specified directory....

            IList<Assembly> assemblies = null;
            
            // A non-empty scanFiles selects which files are loaded. Listing happens outside the
            // try blocks, so a failure here propagates to Initialise.
            if (!string.IsNullOrEmpty(scanFiles))
                assemblies = AssemblyHelper.ListAssemblies(assembliesPath, scanFiles);
            else
                assemblies = AssemblyHelper.ListAssemblies(assembliesPath, true);

            // get a list of exported types in those assemblies...

            IList<Type> types = AssemblyHelper.ListExportedTypes(assemblies);

            try
            {
                // first find the database configurator and template manager...

                SetupContext(types);
            }
            catch (Exception e)
            {
                Log("Error setting up context: " + e.Message + "\n" + e.StackTrace);
            }
            
            // then find the actions...

            try
            {
                RegisterActions(types);
            }
            catch (Exception e)
            {
                Log("Error registering actions: " + e.Message + "\n" + e.StackTrace);
            }

            try
            {
                RegisterDataRules(types);
            }
            catch (Exception e)
            {
                Log("Error registering rules: " + e.Message + "\n" + e.StackTrace);
            }

            try
            {
                RegisterScreenRules(types);
            }
            catch (Exception e)
            {
                Log("Error registering screen rules: " + e.Message + "\n" + e.StackTrace);
            }
        }

        private void RegisterActions(IList<Type> types)
        {
            // Each exported type carrying ActionAttribute is handed, together with its attribute,
            // to the current action registry.
            IList<TypedAttribute<ActionAttribute>> actions = AssemblyHelper.ListTypedAttributes<ActionAttribute>(
                types,
                false);

            foreach (TypedAttribute<ActionAttribute> ta in actions)
                RegisterAction(ta.Type, ta.Attribute);
        }

        /// <summary>
        /// Binds the individual rule methods first and then runs the registration methods, which
        /// receive the rules manager and may register more rules themselves.
        /// </summary>
        private void RegisterDataRules(IList<Type> types)
        {
            IList<TypedMethodAttribute<RuleAttribute>> rules = AssemblyHelper.ListMethodAttributes<RuleAttribute>(
                types,
                false);

            foreach (TypedMethodAttribute<RuleAttribute> tma in rules)
                RegisterDataRule(tma.Attribute, tma.MethodInfo);

            IList<TypedMethodAttribute<RuleRegistrationAttribute>> registrationFunctions =
                AssemblyHelper.ListMethodAttributes<RuleRegistrationAttribute>(types, false);

            foreach (TypedMethodAttribute<RuleRegistrationAttribute> tma in registrationFunctions)
                RegisterRulesWithRegistrationFunction(tma.Attribute, tma.MethodInfo);
        }

        private void RegisterScreenRules(IList<Type> types)
        {
            Log("Registering screen rules");
            IList<TypedMethodAttribute<ScreenRuleAttribute>> rules = AssemblyHelper.ListMethodAttributes<ScreenRuleAttribute>(
                types,
                false);

            foreach (TypedMethodAttribute<ScreenRuleAttribute> tma in rules)
                RegisterScreenRule(tma.Attribute, tma.MethodInfo);

            IList<TypedMethodAttribute<ScreenRuleRegistrationAttribute>> registrationFunctions =
                AssemblyHelper.ListMethodAttributes<ScreenRuleRegistrationAttribute>(types, false);

            foreach (TypedMethodAttribute<ScreenRuleRegistrationAttribute> tma in registrationFunctions)
                RegisterScreenRulesWithRegistrationFunction(tma.Attribute, tma.MethodInfo);
        }

        #endregion

        #region RegisterScreenRule
        /// <summary>
        /// Calls the registration method with the global rules manager as its only argument. An
        /// instance method runs on a new object made with its reflected type's parameterless
        /// constructor, and that object is not kept.
        /// </summary>
        private void RegisterScreenRulesWithRegistrationFunction(
            ScreenRuleRegistrationAttribute attribute, 
            MethodInfo mi)
        {
            if (mi.IsStatic)
                mi.Invoke(null, new object[] { GlobalRulesManager.Instance });
            else
                mi.Invoke(Activator.CreateInstance(mi.ReflectedType), new object[] { GlobalRulesManager.Instance });
        }

        /// <summary>
        /// Binds a screen rule method as a ScreenRuleHandler. With throwOnBindFailure false, a
        /// signature mismatch yields null, so the method is logged as invalid instead of throwing.
        /// An instance method is bound to a fresh instance of its reflected type.
        /// </summary>
        private void RegisterScreenRule(ScreenRuleAttribute screenRuleAttribute, MethodInfo mi)
        {
            Log("Screen rule: " + screenRuleAttribute.Screen);
            ScreenRuleHandler handler = null;

            if (mi.IsStatic)
            {
                handler = Delegate.CreateDelegate(typeof(ScreenRuleHandler), mi, 
                    false) as ScreenRuleHandler;
            }
            else
            {
                handler = Delegate.CreateDelegate(
                    typeof(ScreenRuleHandler), 
                    Activator.CreateInstance(mi.ReflectedType), 
                    mi, false) as ScreenRuleHandler;
            }

            if (null != handler)
                GlobalRulesManager.Instance.RegisterScreenRule(screenRuleAttribute.Screen, handler);
            else
                Log("Invalid screen rule: " + screenRuleAttribute.Screen + "\r\n" + mi.DeclaringType.Name + "." + mi.Name);
        }
        #endregion

        #region RegisterRule
        private void RegisterRulesWithRegistrationFunction(RuleRegistrationAttribute ruleAttribute, MethodInfo mi)
        {
            if (mi.IsStatic)
                mi.Invoke(null, new object[] { GlobalRulesManager.Instance });
            else
                mi.Invoke(Activator.CreateInstance(mi.ReflectedType), new object[] { GlobalRulesManager.Instance });
        }
        
        /// <summary>
        /// Uses the same binding as screen rules but with RecordRuleHandler; the attribute's
        /// RuleType then decides which of the three rule lists the handler joins.
        /// </summary>
        private void RegisterDataRule(RuleAttribute ruleAttribute, MethodInfo mi)
        {
            RecordRuleHandler handler = null;

            if (mi.IsStatic)
            {
                handler = Delegate.CreateDelegate(typeof(RecordRuleHandler), mi,
                    false) as RecordRuleHandler;
            }
            else
            {
                handler = Delegate.CreateDelegate(
                    typeof(RecordRuleHandler),
                    Activator.CreateInstance(mi.ReflectedType),
                    mi, false) as RecordRuleHandler;
            }

            if (null != handler)
            {
                // A RuleType other than these three binds the handler but registers it nowhere,
                // and nothing is logged.
                switch (ruleAttribute.RuleType)
                {
                    case RuleType.BeforePost:
                        GlobalRulesManager.Instance.RegisterBeforePostRule(ruleAttribute.RuleKey, handler);
                        break;
                    case RuleType.NewRecord:
                        GlobalRulesManager.Instance.RegisterNewRecordRule(ruleAttribute.RuleKey, handler);
                        break;
                    case RuleType.BeforeDelete:
                        GlobalRulesManager.Instance.RegisterBeforeDeleteRule(ruleAttribute.RuleKey, handler); 
                        break;
                }
            }
            else
                Log("Invalid rule: " + ruleAttribute.RuleKey + "-" + ruleAttribute.RuleType + "\r\n" + mi.DeclaringType.Name + "." + mi.Name);
        }
        #endregion

        #region SetupContext
        /// <summary>
        /// For each kind of component only the first type found is used, and any further types are
        /// ignored.
        /// </summary>
        private void SetupContext(IList<Type> types)
        {
            StringBuilder logContents = new StringBuilder();
            IList<TypedAttribute<DatabaseConfiguratorAttribute>> configurators = AssemblyHelper.ListTypedAttributes<DatabaseConfiguratorAttribute>(
                types,
                false);

            IList<TypedAttribute<ActionRegistryAttribute>> actionRegistries = AssemblyHelper.ListTypedAttributes<ActionRegistryAttribute>(
                types,
                false);

            IList<TypedAttribute<TemplateManagerAttribute>> templateManagers = AssemblyHelper.ListTypedAttributes<TemplateManagerAttribute>(
                types,
                false);

            IList<TypedAttribute<MailerAttribute>> mailers = AssemblyHelper.ListTypedAttributes<MailerAttribute>(
                types,
                false);

            if (configurators.Count > 0)
            {
                // The as cast yields null when the type does not implement the interface, so the
                // next call would throw NullReferenceException, which is caught and logged here so
                // the remaining components are still installed.
                try
                {
                    ComContext.Configurator = Activator.CreateInstance(configurators[0].Type) as IDatabaseConfigurator;
                    ComContext.Configurator.ConfigureDatabase(
                        ComContext.UlyssesProperties.DbAlias, 
                        ComContext.UlyssesProperties.DbType, 
                        ComContext.UlyssesProperties.DbLogin, 
                        ComContext.UlyssesProperties.DbPassword, 
                        ComContext.UlyssesProperties.UserId);
                }
                catch (Exception e)
                {
                    Log("Error configuring database: " + e.Message + "\n" + e.StackTrace);
                }
            }

            // Assignments happen only when a type is found, so a missing component leaves the
            // existing ComContext value untouched.
            if (actionRegistries.Count > 0)
                ComContext.ActionRegistry = Activator.CreateInstance(actionRegistries[0].Type) as IActionRegistry;

            if (templateManagers.Count > 0)
                ComContext.TemplateManager = Activator.CreateInstance(templateManagers[0].Type) as ITemplateManager;

            if (mailers.Count > 0)
                ComContext.Mailer = Activator.CreateInstance(mailers[0].Type) as IMailer;

            if (configurators.Count > 0)
                logContents.Append("DatabaseConfigurator:").AppendLine(configurators[0].Type.AssemblyQualifiedName);
            else
                logContents.AppendLine("No Database Configurator.");

            if (actionRegistries.Count > 0)
                logContents.Append("Action registry:").AppendLine(actionRegistries[0].Type.AssemblyQualifiedName);
            else
                logContents.AppendLine("No Action Registry.");

            if (templateManagers.Count > 0)
                logContents.Append("Template Manager:").AppendLine(templateManagers[0].Type.AssemblyQualifiedName);
            else
                logContents.AppendLine("No Template Manager.");

            Log(logContents.ToString());
        }
        #endregion

        #region ScreenChanged
        public bool ScreenChanged(string screen)
        {
            // Forwards the screen change to the rules manager and always reports true to the host.
            GlobalRulesManager.Instance.ScreenChanged(screen);
            return true;
        }
        #endregion
        #endregion
    }

    #region DuplicateKeyException
    /// <summary>
    /// Thrown by DataRecord.AddField when the record already contains a field with the same name.
    /// </summary>
    public class DuplicateKeyException : Exception
    {
        public DuplicateKeyException()
        {
        }

        public DuplicateKeyException(string message)
            : base(message)
        {
        }

        public DuplicateKeyException(string message, Exception nested)
            : base(message, nested)
        {
        }
    }
    #endregion
}
