/*
 * Base for components that do their work on one dedicated worker thread. Start creates and starts
 * a new thread that runs the ThreadLoop supplied by a subclass. Stop interrupts that thread and
 * Kill aborts it; both then drop the reference, so calling either again does nothing until the
 * next Start. Subclasses report progress through the protected Status setter.
 */
using System.Threading;
using log4net;
using RALDEMEX.Ulysses5.Services.Queuing;

namespace RALDEMEX.Ulysses5.Services.Components
{
    public abstract class ThreadedService : IServiceComponent
    {
        /// <summary>
        /// Starts as a logger for the class and is replaced by one named after the component once
        /// Name is set.
        /// </summary>
        protected ILog m_logger = LogManager.GetLogger(typeof(ThreadedService));
        private Thread m_workerThread;

        private string m_name;
        private string m_description;
   
        private ServiceStatus m_status;

        [Property("Name", "The name of this component")]
        public string Name
        {
            get { return m_name; }
            set
            {
                // A null name keeps the current logger, because a logger is never looked up by a
                // null name.
                m_name = value;
                if (null != value) m_logger = LogManager.GetLogger(value);
            }
        }

        [Property("Description", "A description of the purpose of this component.")]
        public string Description
        {
            get { return m_description; }
            set { m_description = value; }
        }

        public virtual void Start()
        {
            // Each call creates a fresh thread, so a component named "Poller" runs on a thread
            // called "PollerThreadLoop".
            m_workerThread = new Thread(ThreadLoop);
            m_workerThread.Name = Name + "ThreadLoop";
            m_workerThread.Start();
        }

        public virtual void PreStart()
        { }

        public virtual void Stop()
        {
            if (null != m_workerThread)
            {
                m_logger.Info(Name + " - Interrupting thread");
                // Interrupt takes effect when the worker next blocks in a wait, sleep or join,
                // raising ThreadInterruptedException there.
                m_workerThread.Interrupt();
                m_workerThread = null;
            }
        }

        public virtual void PostStop()
        { }


        public virtual void Kill()
        {
            if (null != m_workerThread)
            {
                m_workerThread.Abort();
                m_workerThread = null;
            }
        }

        protected abstract void ThreadLoop();

        [System.ComponentModel.Browsable(false)]
        public ServiceStatus Status
        {
            get
            {
                return m_status;
            }
            protected set
            {
                m_status = value;
            }
        }
    }
}
