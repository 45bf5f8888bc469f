/*
 * The state UlyssesCom shares with the plug-ins: the connection settings Initialise stores, and the
 * configurator, action registry, template manager and mailer the assembly scan installs. The two
 * plug-in contracts declared here are the database configurator and the template manager, each
 * found by its class attribute.
 */
using System;
using RALDEMEX.Ulysses5.Client.Action;
using RALDEMEX.Ulysses5.Client.Dataset;
using RALDEMEX.Ulysses5.Client.Mailing;

namespace RALDEMEX.Ulysses5.Client.Context
{
    /// <summary>
    /// Every member starts unset (null) except UlyssesProperties.
    /// </summary>
    public static class ComContext
    {
        private static UlyssesProperties m_properties = new UlyssesProperties();

        public static UlyssesProperties UlyssesProperties
        {
            get { return m_properties; }
        }

        public static IDatabaseConfigurator Configurator;
        public static IActionRegistry ActionRegistry;
        public static ITemplateManager TemplateManager;
        public static IMailer Mailer;
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class DatabaseConfiguratorAttribute : Attribute
    {
    }

    public interface IDatabaseConfigurator
    {
        void ConfigureDatabase(string database, int dbType, string username, string password, int usernameId);
    }

    public interface ITemplateManager
    {
        string FormatDataRecord(string template, IDataRecord data);
    }
}
