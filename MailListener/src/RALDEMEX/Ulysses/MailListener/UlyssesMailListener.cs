/*
 * Polls each configured mailbox on a timer and passes every new message to that mailbox's
 * processor, deleting handled messages unless KeepMessages is "true". The constructor reads
 * Windsor components from the application configuration, keeps those of type MailingContext in
 * m_mailers and registers the session manager. OnStart runs GlobalSetup for every context and then
 * a first check, which also starts the timer; each later tick runs CheckMails with the timer
 * paused. Every processor and fetcher call goes through MailingContext.Current, so a context must
 * be set current before it is used. OnStop halts the timer and tears every context down.
 */
using System;
using System.Configuration;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.ServiceProcess;
using Ulysses.SessionMgmt;
using RALDEMEX.Ulysses.U5.Mailing;

using Castle.Windsor;
using Castle.Windsor.Configuration;
using Castle.Windsor.Configuration.Interpreters;


namespace RALDEMEX.Ulysses.MailListener
{
    /// <summary>
    /// This service polls each configured mailing context for new Mail.
    /// Any message found is handed off to the MessageProcessor for that
    /// context.
    /// </summary>
    public class UlyssesMailListener : System.ServiceProcess.ServiceBase
    {
        private static readonly log4net.ILog m_log = log4net.LogManager.GetLogger( typeof( UlyssesMailListener ) );

        /// <summary>
        /// Errors caught while polling or stopping are written here, to the System event log under
        /// the source set in InitializeComponent.
        /// </summary>
        private System.Diagnostics.EventLog logger;
        /// <summary>
        /// Starts disabled, and only tmPoll_Elapsed enables it. Interval is in milliseconds:
        /// PopFrequency "30000" gives a 30 second poll, while a value that is missing, unparsable
        /// or rejected by the timer (such as 0) leaves 60000.
        /// </summary>
        private System.Timers.Timer tmPoll;
        /// <summary>
        /// Filled once in ConfigureServices, in configuration order; every setup, check and
        /// teardown walks this list.
        /// </summary>
        private IList<MailingContext> m_mailers;
        /// <summary>
        /// Held for a whole check and by OnStop, so a stop waits for a running check to end;
        /// m_stopped then keeps a check that was already due from running after the stop.
        /// </summary>
        private readonly object m_checkLock = new object();
        private bool m_stopped;

        private System.ComponentModel.Container components = null;

        public UlyssesMailListener()
        {
            // log4net reads its settings from the application configuration before anything is
            // logged.
            log4net.Config.XmlConfigurator.Configure();

            InitializeComponent();
            ConfigureServices();
        }

        private void ConfigureServices()
        {
            IWindsorContainer configuableContainer = new WindsorContainer( new XmlInterpreter( new Castle.Core.Resource.ConfigResource() ) );
            Castle.Core.Configuration.IConfiguration[] configuredComponents = configuableContainer.Kernel.ConfigurationStore.GetComponents();

            m_mailers = new List<MailingContext>();
            foreach( Castle.Core.Configuration.IConfiguration componentConfig in configuredComponents )
            {
                try
                {
                    Type t = Type.GetType( componentConfig.Attributes["type"] );
                    // Only entries whose type is exactly MailingContext are kept; subclasses are
                    // skipped. Entries with a missing or unloadable type are also skipped, and any
                    // exception is swallowed so one bad entry does not stop the rest.
                    if( t == typeof( MailingContext ) )
                    {
                        MailingContext context = configuableContainer.Resolve( componentConfig.Attributes["id"], typeof( MailingContext ) ) as MailingContext;
                        if( context != null )
                            m_mailers.Add( context );
                    }
                }
                catch( Exception )
                {
                    // problem loading the type.
                }
            }
            // This runs after the loop, so the session manager is registered even when no mailing
            // context was found.
            SessionManagerFactory.SetSessionManager( configuableContainer.Resolve( typeof( ITorrenoSessionManager ) ) as ITorrenoSessionManager );
        }

        // The main entry point for the process
        static void Main()
        {
            // With RunAsProgram set to "true", one pass runs in the current process instead of
            // registering with the service control manager.
            if( ConfigurationManager.AppSettings["RunAsProgram"] != null
                && ConfigurationManager.AppSettings["RunAsProgram"] == "true" )
            {
                new UlyssesMailListener().RunOnce();
            }
            else
            {
                System.ServiceProcess.ServiceBase[] ServicesToRun;
                ServicesToRun = new System.ServiceProcess.ServiceBase[] { new UlyssesMailListener() };

                System.ServiceProcess.ServiceBase.Run( ServicesToRun );
            }
        }

        private void RunOnce()
        {
            // if we're running once only, then we must be running from a
            // local debugging session, so just go.

            if( m_log.IsInfoEnabled )
                m_log.Info( "TEST!!!" );

            foreach( MailingContext ctx in m_mailers )
            {
                // The context is made current first because Processor is reached through
                // MailingContext.Current.
                MailingContext.SetCurrentContext( ctx );
                MailingContext.Current.Processor.GlobalSetup();
            }
            // CheckMails walks every context itself, so it runs once for the whole pass.
            CheckMails();
            foreach( MailingContext ctx in m_mailers )
            {
                MailingContext.SetCurrentContext( ctx );
                MailingContext.Current.Processor.GlobalTearDown();
            }
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            //
            // Initialize the Service
            //
            this.logger = new System.Diagnostics.EventLog();
            this.tmPoll = new System.Timers.Timer();
            ((System.ComponentModel.ISupportInitialize)(this.logger)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tmPoll)).BeginInit();

            this.logger.Log = "System";
            this.logger.Source = "UlyssesMailSource";
            this.tmPoll.Interval = 60000;
            if( ConfigurationManager.AppSettings["PopFrequency"] != null )
                try
                {
                    this.tmPoll.Interval = int.Parse( ConfigurationManager.AppSettings["PopFrequency"] );
                }
                catch( Exception )
                {
                    this.tmPoll.Interval = 60000;
                }

            this.tmPoll.Elapsed += new System.Timers.ElapsedEventHandler( this.tmPoll_Elapsed );
            this.ServiceName = "UlyssesMailListener";
            ((System.ComponentModel.ISupportInitialize)(this.logger)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tmPoll)).EndInit();

        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if( components != null )
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        /// <summary>
        /// Set things in motion so your service can do its work.
        /// </summary>
        protected override void OnStart( string[] args )
        {
            // GlobalSetup runs once per context here and is matched by GlobalTearDown in OnStop.
            // An exception here propagates out of OnStart.
            foreach( MailingContext ctx in m_mailers )
            {
                MailingContext.SetCurrentContext( ctx );
                MailingContext.Current.Processor.GlobalSetup();
            }
            logger.WriteEntry( "Ulysses Mail Listener started" );
            m_stopped = false;
            // Called directly, so the first check happens at start-up rather than after one
            // interval. It also enables the timer, and OnStart returns only after this check.
            tmPoll_Elapsed( this, null );
        }

        /// <summary>
        /// Stop this service.
        /// </summary>
        protected override void OnStop()
        {
            // Disabled first, after any running check has ended, so that no check runs while the
            // processors are being torn down.
            lock( m_checkLock )
            {
                m_stopped = true;
                tmPoll.Enabled = false;
            }

            foreach( MailingContext ctx in m_mailers )
            {
                MailingContext.SetCurrentContext( ctx );
                // Each teardown is guarded separately, so one failing processor still lets the
                // others be torn down.
                try
                {
                    MailingContext.Current.Processor.GlobalTearDown();
                }
                catch(Exception ex )
                {
                    logger.WriteEntry( "Error in GlobalTearDown()\n" + ex.ToString() );
                }
            }
            logger.WriteEntry( "Ulysses Mail Listener stopped" );
        }

        private void tmPoll_Elapsed( object sender, System.Timers.ElapsedEventArgs e )
        {
            lock( m_checkLock )
            {
                if( m_stopped )
                    return;
                // Pausing the timer keeps checks from overlapping, so the interval runs from the
                // end of one check to the start of the next.
                tmPoll.Enabled = false;
                try
                {
                    CheckMails();
                }
                catch( Exception ex )
                {
                    // Any exception is logged as an error, including the one raised for a Fatal
                    // status. The timer is still re-enabled so polling continues, but the remaining
                    // contexts in that pass are skipped.
                    logger.WriteEntry( ex.Message + "\n" + ex.StackTrace, EventLogEntryType.Error );
                }
                tmPoll.Enabled = true;
            }
        }

        private void CheckMails()
        {
            foreach( MailingContext ctx in m_mailers )
            {
                MailingContext.SetCurrentContext( ctx );

                // BatchSetup runs before connecting, so it is called even when Connect fails.
                MailingContext.Current.Processor.BatchSetup();
                IMailFetcher fetcher = MailingContext.Current.Fetcher;
                // Starts at Success so that an empty mailbox counts as a normal batch.
                MessageProcessedStatus batchStatus = MessageProcessedStatus.Success;

                try
                {
                    fetcher.Connect();
                    IMailMessage message = fetcher.NextMessage();

                    // As long as there are mail, and successful processing
                    // continue looping thru messages.
                    while( message != null )
                    {
                        try
                        {
                            // If this throws, batchStatus keeps the previous message's value
                            // (Success for the first message), and the loop decides from that.
                            batchStatus = ProcessMessage( message );

                            // Attempt to Clean up the message according to the status returned.
                            if( batchStatus == MessageProcessedStatus.Success ||
                                batchStatus == MessageProcessedStatus.Unusable )
                            {
                                // Success and Unusable messages are deleted, while
                                // SuccessAndContinue messages stay in the mailbox.
                                if( ConfigurationManager.AppSettings["KeepMessages"] == null || ConfigurationManager.AppSettings["KeepMessages"] != "true" )
                                {
                                    fetcher.DeleteCurrent();
                                }
                            }
                        }
                        catch( Exception ex )
                        {
                            logger.WriteEntry( ex.Message + "\n" + ex.StackTrace, EventLogEntryType.Error );
                        }

                        // implementation is allowing processing to continue.
                        if( batchStatus == MessageProcessedStatus.Success ||
                            batchStatus == MessageProcessedStatus.SuccessAndContinue )
                        {
                            // Only Success and SuccessAndContinue fetch another message; any other
                            // status ends the batch and leaves the rest for the next poll. For
                            // example, the statuses Success, SuccessAndContinue, Unusable delete
                            // the first message, keep the second, delete the third and stop.
                            message = fetcher.NextMessage();
                        }
                        else
                            break; // leave while loop.
                    }
                }
                finally
                {
                    // A Fatal status skips BatchCompleted and Close and throws instead, replacing
                    // any exception already in flight. Otherwise an exception from Connect or
                    // NextMessage still propagates after this cleanup.
                    if( batchStatus != MessageProcessedStatus.Fatal )
                    {
                        MailingContext.Current.Processor.BatchCompleted();

                        try
                        {
                            // Close errors are discarded and do not stop the next context.
                            fetcher.Close();
                        }
                        catch( Exception )
                        {
                        }
                    }
                    else
                        throw new Exception( "Fatal Error processing messages" );
                }
            }
        }

        private MessageProcessedStatus ProcessMessage( IMailMessage message )
        {
            // The returned status decides both deletion and whether CheckMails fetches another
            // message.
            return MailingContext.Current.Processor.ProcessMessage( message );
        }
    }
}
