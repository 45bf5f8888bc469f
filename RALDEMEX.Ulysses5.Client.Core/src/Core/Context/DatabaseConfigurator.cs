/*
 * Builds an NHibernate configuration from a "host:database" string, a numeric database type and
 * credentials. It chooses either the SQL Server or the Firebird dialect and connection string,
 * then loads the entity mappings from the data model assembly. It builds one session factory and
 * hands it to SessionManagerFactory as a session manager. All state lives in the local
 * Configuration, so each call builds and installs a new factory.
 */
using System;
using NHibernate;
using NHibernate.Connection;
using NHibernate.Cfg;
using Ulysses.SessionMgmt.Impl;
using RALDEMEX.Ulysses5.Client.Context;
using Ulysses.SessionMgmt;

namespace RALDEMEX.Ulysses5.Client.Core.Context {
    using NHibernate = global::NHibernate;
    /// <summary>
    /// Configures NHibernate at startup. Configured through an attribute.
    /// </summary>
    /// <see cref="RALDEMEX.Ulysses5.Client.Context.DatabaseConfiguratorAttribute" />
    [DatabaseConfigurator()]
    public class DatabaseConfigurator : IDatabaseConfigurator {
        #region IDatabaseConfigurator Members
        /// <summary>
        /// configures the nHibernate database
        /// </summary>
        /// <param name="database">the connection string: hostname:databasename</param>
        /// <param name="dbType">the database type: 3 = MS SqlServer, other = Firebird</param>
        /// <param name="username">the username to use to connect</param>
        /// <param name="password">the password to use to connect</param>
        /// <param name="usernameId">unused.</param>
        public void ConfigureDatabase( string database, int dbType, string username, string password, int usernameId) {
            Configuration c = new Configuration();
            // The count of 2 splits only at the first colon, so "srv:C:\data\q.fdb" gives "srv"
            // and "C:\data\q.fdb", which keeps a drive colon in the path. Input with no colon
            // leaves one element, and parts[1] then throws IndexOutOfRangeException.
            string[] parts = database.Split( new char[] { ':' }, 2 );

            c.Properties[ NHibernate.Cfg.Environment.ConnectionProvider] = "NHibernate.Connection.DriverConnectionProvider";
            c.Properties[ NHibernate.Cfg.Environment.Isolation] = "ReadCommitted";
            // Only the value 3 selects SQL Server; 0, negative values and every other number fall
            // through to Firebird.
            if( 3 == dbType ) {
                c.Properties[ NHibernate.Cfg.Environment.Dialect] = "NHibernate.Dialect.MsSql2000Dialect";
                c.Properties[ NHibernate.Cfg.Environment.ConnectionString] = "Data Source=" + parts[ 0] + 
                    ";Initial Catalog=" + parts[ 1] + ";Persist Security Info=True;User ID=" + username + 
                    ";Password=" + password;
            } else {
                c.Properties[ NHibernate.Cfg.Environment.Dialect] = "NHibernate.Dialect.FirebirdDialect";
                // The Firebird port is always 3050; no argument can change it.
                c.Properties[ NHibernate.Cfg.Environment.ConnectionString] = "Server=" + parts[0] + 
                    ";Database=" + parts[1] + ";Port=3050;User ID=" + username + ";Password=" + password;
            }
            // Mappings must be added before BuildSessionFactory, since the factory reads only what
            // the configuration holds when it is built.
            c.AddAssembly( "RALDEMEX.Ulysses5.DataModel");
            NHibernate.ISessionFactory sessionFactory = c.BuildSessionFactory();
            SessionManagerFactory.SetSessionManager( NHibernateIoCSessionManager.GetFactorySessionManager(sessionFactory));
        }
        #endregion
    }
}
