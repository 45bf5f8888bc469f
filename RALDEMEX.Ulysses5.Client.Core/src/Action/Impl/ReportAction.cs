/*
 * A named action that runs a Crystal report. Run reads the user id, report path, database
 * credentials, database name and DSN from the incoming SearchMessage's values. It packs them into
 * ReportParameters, together with the rest of the message chain as selections, and passes them to
 * CrystalViewer.RunReport. Failures are logged and rethrown to the caller.
 */
using System;
using log4net;
using RALDEMEX.Ulysses5.Client.Action;
using RALDEMEX.Ulysses5.Client.Delphi;
using RALDEMEX.Ulysses5.Crystal;

namespace RALDEMEX.Ulysses5.Client.Action.Impl {
    /// <summary>
    /// Runs a crystal report.
    /// </summary>
    [ActionAttribute]
    public class ReportAction : IAction {
        #region IAction Members
        private ILog m_log = LogManager.GetLogger( typeof( ReportAction));    //logger
        public string Name {
            get { return "actRunReport"; }
        }

        public string Caption {
            get { return "Run Report"; }
        }

        public string Category {
            get { return "Reporting"; }
        }

        public string Description {
            get { return "Choose and run a crystal report."; }
        }

        public int ImageIndex {
            get { return 24; }
        }

        public SearchMessage Run(SearchMessage data) {
            try {
                m_log.Debug( "Running ReportAction");
                ReportParameters p = new ReportParameters();
                // int.Parse throws FormatException when "_username_id" is not an integer, and the
                // catch below then logs the exception and rethrows it.
                p.UserId = int.Parse( data.Values[ "_username_id"]);
                p.ReportPath = data.Values[ "_report_path"];
                p.DbUser = data.Values[ "dblogin"];
                p.DbPassword = data.Values[ "dbpassword"];
                p.DatabaseName = data.Values[ "databasename"];
                p.OdbcDatasource = data.Values[ "dsn"];
                // Messages chained after the head become the report selections. Clearing Next
                // detaches them from the caller's message.
                p.Selections = data.Next;
                data.Next = null;
                m_log.Debug( "Processed params");
                m_log.Debug( p.ToString());
                // ThreadLoop is called directly, so the report runs on the calling thread and no
                // new thread is started.
                ThreadLoop( p);
                // A null result makes ActionRegistry.RunAction return an empty string.
                return null;
            } catch( Exception x) {
                m_log.Error( "Error running ReportAction:", x);
                throw;
            }
        }

        private void ThreadLoop( object o) {
            try {
                // The argument is always the ReportParameters built in Run, so the as-cast does
                // not yield null here.
                ReportParameters p = o as ReportParameters;
                CrystalViewer.RunReport( p);
            } catch( Exception x) {
                m_log.Error( "Error running report.", x);
                throw;
            }
        }
        #endregion

    }
}
