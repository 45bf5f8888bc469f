/*
 * Opens a stored Crystal Reports file and shows it in a viewer window. It reformats date and
 * date-time field objects, points every table logon at the supplied ODBC server, database and
 * credentials, then fills each prompt. Prompt values come from a chain of search criteria, or else
 * from the current user's details or the current UTC time. RunReport builds the window: the
 * constructor loads the user through the session's retriever, and ShowReport must load the report
 * before binding prompts, because the prompts are read from the viewer that LoadReport fills.
 * Closing the window detaches and disposes the report document.
 */
using System;
using System.Windows.Forms;
using NHibernate;
using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;
using RALDEMEX.Ulysses5.Client.Delphi;
using log4net;
using Ulysses.SessionMgmt ;
using Ulysses.SessionMgmt.Impl ;
using RALDEMEX.Ulysses5.DataModel;

namespace RALDEMEX.Ulysses5.Crystal
{
    public partial class CrystalViewer : Form
    {
        /// <summary>
        /// Used only to record failures while reformatting field objects in LoadReport.
        /// </summary>
        private ILog m_logger = LogManager.GetLogger(typeof(CrystalViewer));
        /// <summary>
        /// The open session.
        /// </summary>
        private ISession m_session = null;
        private IEntityRetriever m_retriever ;
        /// <summary>
        /// The user.
        /// </summary>
        private Username m_user = null;

        /// <summary>
        /// The report document to be shown.
        /// </summary>
        private ReportDocument m_doc = null;
        private ReportParameters m_parameters = null;

        /// <summary>
        /// Initializes a new instance of the <see cref="CrystalViewer"/> class.
        /// </summary>
        public CrystalViewer(ReportParameters parameters)
        {                        
            m_session = SessionContext .SessionManager.GetSession();
            // The retriever reads through the same session; the constructor uses it once to load
            // the Username by parameters.UserId, and the as-cast leaves m_user null if the entity
            // returned is not a Username.
            m_retriever = new NHibernateEntityRetriever(m_session);
            m_parameters = parameters;
            
            //Initialize the form after all other instance initializations are completed.
            InitializeComponent();

            //Load the user object.
            m_user = m_retriever.GetEntity("Username", parameters.UserId) as Username;
        }

        /// <summary>
        /// Shows the report.
        /// </summary>
        public void ShowReport()
        {
            // Makes the viewer's UI culture match the formatting culture of the current thread.
            System.Threading.Thread.CurrentThread.CurrentUICulture = System.Globalization.CultureInfo.CurrentCulture;
            // Order matters: BindReportParameters iterates Crpe1.ParameterFieldInfo, which relies
            // on the ReportSource set at the end of LoadReport.
            LoadReport();
            BindReportParameters();
            // Shows the form without blocking, so ShowReport and RunReport return at once.
            this.Visible = true;
        }

   

        /// <summary>
        /// Handles the FormClosing event of the CrystalViewer form.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Forms.FormClosingEventArgs"/> instance containing the event data.</param>
        private void CrystalViewer_FormClosing(object sender, FormClosingEventArgs e)
        {
            // m_doc is null if the form closes before ShowReport has run.
            if (null != m_doc)
            {
                // Detaches the document from the viewer before it is closed and disposed.
                Crpe1.ReportSource = null;
                m_doc.Close();
                m_doc.Dispose();
            }
        }

        /// <summary>
        /// Binds the report parameters.
        /// </summary>
        private void BindReportParameters()
        {
            // Selections is a chain of SearchMessage objects linked by Next; it may be null.
            SearchMessage criterionList = m_parameters.Selections;
            bool firstPass = true;
            // The do-while runs at least once, so fixed prompts are still bound when there are no
            // selections. Each pass visits every prompt again and can add one more value per
            // message; fixed prompts are bound only on the first pass.
            do
            {
                foreach (ParameterField param in Crpe1.ParameterFieldInfo)
                {
                    // Parameters without prompt text are left unbound.
                    if (null != param.PromptText)
                    {
                        // The lookup key is the lowercased prompt text, so selection keys must be
                        // lowercase to match. An empty or null value counts as absent and falls
                        // through to the fixed values.
                        if (null != criterionList &&
                            (false == String.IsNullOrEmpty(criterionList.Values[param.PromptText.ToLower()])))
                        {
                            param.CurrentValues.AddValue(criterionList.Values[param.PromptText.ToLower()]);
                        }
                        else if (firstPass)
                        {
                            BindFixedParam(param);
                        }
                    }
                }
                // Advances to the next message; the loop ends after the last one.
                criterionList = (null != criterionList) ? criterionList.Next : null;
                firstPass = false;
            } while (null != criterionList);

        }

        /// <summary>
        /// Maps reserved prompt names to values from m_user or the clock. A name that matches
        /// nothing, or an optional id without a value, adds nothing. m_user must be non-null for
        /// any prompt that reaches here.
        /// </summary>
        private void BindFixedParam(ParameterField param)
        {
            string paramName = param.PromptText.ToLower() ;
            if (paramName.Equals("_username_id"))
                param.CurrentValues.AddValue(m_user.UsernameId);
            else
                if (paramName.Equals("_username"))
                param.CurrentValues.AddValue(m_user.UsernameName);
            else
                if (paramName.Equals("_staff_id") && m_user.StaffId.HasValue)
                param.CurrentValues.AddValue(m_user.StaffId.Value);
            else
                if (paramName.Equals("_rep_id") && m_user.RepId.HasValue)
                param.CurrentValues.AddValue(m_user.RepId.Value);
            else
                if (paramName.Equals("_specialist_id") && m_user.SpecialistId.HasValue)
                param.CurrentValues.AddValue(m_user.SpecialistId.Value);
            else
                if (paramName.Equals("_now"))
                param.CurrentValues.AddValue(DateTime.UtcNow);
            else
                if (paramName.Equals("_today"))
                param.CurrentValues.AddValue(DateTime.UtcNow);
        }

        /// <summary>
        /// Any failure in Load propagates to the caller, because only the formatting loop is inside
        /// the try.
        /// </summary>
        private void LoadReport()
        {
            m_doc = new ReportDocument();            
            m_doc.Load(m_parameters.ReportPath);
            
            ReportObjects theCollection;
             try
            {
             // A failure in this loop is only logged. The report is still shown, with the formats
             // applied before the failure kept.
             theCollection = m_doc.ReportDefinition.ReportObjects;
            foreach (ReportObject ro in theCollection)
            {
                if (ro.Kind == ReportObjectKind.FieldObject)
                {
                    FieldObject fo = (FieldObject)ro;
                    // Date and date-time fields get the same numeric format, for example
                    // 05/03/2024 style parts. All other field kinds keep the report's own format.
                    if (fo.DataSource.ValueType == FieldValueType.DateField)
                    {
                        fo.FieldFormat.DateFormat.DayFormat = DayFormat.LeadingZeroNumericDay;
                        fo.FieldFormat.DateFormat.MonthFormat = MonthFormat.LeadingZeroNumericMonth;
                        fo.FieldFormat.DateFormat.YearFormat = (YearFormat.LongYear);
                    }
                    else
                    {
                        if (fo.DataSource.ValueType == FieldValueType.DateTimeField)
                        {
                            fo.FieldFormat.DateFormat.DayFormat = DayFormat.LeadingZeroNumericDay;
                            fo.FieldFormat.DateFormat.MonthFormat = MonthFormat.LeadingZeroNumericMonth;
                            fo.FieldFormat.DateFormat.YearFormat = (YearFormat.LongYear);
                        }
                    }                    
                }
            }
             }
             catch (Exception x)
             {
                 m_logger.Error("An error occured while loading the report.", x);
             }
             // The viewer is bound only after formatting, so it shows the reformatted fields.
             Crpe1.ReportSource = m_doc;
            // Every table logon entry the viewer exposes gets the same server, user, password and
            // database.
            foreach  ( TableLogOnInfo tableLogOnInfo in  Crpe1.LogOnInfo)
            {
                tableLogOnInfo.ConnectionInfo.ServerName = m_parameters.OdbcDatasource ;
                tableLogOnInfo.ConnectionInfo .UserID = m_parameters.DbUser;
                tableLogOnInfo.ConnectionInfo.Password = m_parameters.DbPassword;
                tableLogOnInfo.ConnectionInfo.DatabaseName = m_parameters.DatabaseName;
                // Turning off integrated security makes the connection use the supplied user and
                // password.
                tableLogOnInfo.ConnectionInfo.IntegratedSecurity = false;
            }
        }

        /// <summary>
        /// Entry point that builds and shows one viewer per call. The window stays open after this
        /// returns.
        /// </summary>
        public static void RunReport(ReportParameters parameters)
        {
            CrystalViewer cv = new CrystalViewer(parameters);
            try
            {
                cv.ShowReport();
            }
            catch
            {
                if (null != cv.m_doc)
                {
                    cv.Crpe1.ReportSource = null;
                    cv.m_doc.Close();
                    cv.m_doc.Dispose();
                }
                cv.Dispose();
                throw;
            }
        }

    }

    /// <summary>
    /// Holds the parameters used to run a report.
    /// </summary>
    public class ReportParameters
    {
        // User ID.
        private int m_userId;

        // Report path.
        private string m_reportPath;

        // ODBC DSN.
        private string m_odbcDatasource;

        // Database name.        
        private string m_databaseName;

        // Database user name.
        private string m_dbUser;

        // Database password.
        private string m_dbPassword;

        /// <summary>
        /// When null, BindReportParameters binds only the fixed prompts.
        /// </summary>
        private SearchMessage m_selections;

        /// <summary>
        /// These properties store values as given, with no checks. An unset UserId is 0, and an
        /// unset string is null.
        /// </summary>
        public int UserId
        {
            get { return m_userId; }
            set {
                m_userId = value; 
            }
        }
        public string ReportPath
        {
            get { return m_reportPath; }
            set {
                m_reportPath = value; 
            }
        }
        public string OdbcDatasource
        {
            get { return m_odbcDatasource; }
            set {
                m_odbcDatasource = value; 
            }
        }
        public string DatabaseName
        {
            get { return m_databaseName; }
            set {
                m_databaseName = value; 
            }
        }
        public string DbUser
        {
            get { return m_dbUser; }
            set {
                m_dbUser = value;
            }
        }
        public string DbPassword
        {
            get { return m_dbPassword; }
            set { 
                m_dbPassword = value; 
            }           
        }
        public SearchMessage Selections
        {
            get { return m_selections; }
            set {
                m_selections = value; 
            }
        }

    }    
}
