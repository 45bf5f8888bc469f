/*
 * Base for services that do their work on their own thread once per tick from an ITicker. Tick,
 * called from the ticker's side, signals an auto-reset event. The thread loop runs RunTick,
 * reports Waiting, blocks on that event and repeats until the thread is aborted or interrupted.
 * Assigning Ticker moves this service's registration from the old ticker to the new one.
 */
using System;
using System.Threading;

namespace RALDEMEX.Ulysses5.Services.Components
{
    public abstract class ThreadedTickableService : ThreadedService, ITickable
    {        
        /// <summary>
        /// Created only when ThreadLoop starts. A tick that arrives earlier sets m_doRun instead.
        /// </summary>
        private EventWaitHandle m_wait;
        private ITicker m_ticker;
        private readonly object m_lock = new object();

        protected abstract void RunTick();

        [Property("Ticker", "The ticker that triggers this component")]
        public ITicker Ticker
        {
            get { return m_ticker; }
            set {
                // Removing this service from the old ticker first means that, after a swap, it is
                // never ticked by two tickers.
                if(m_ticker != null) m_ticker.RemoveTickable(this);                
                m_ticker = value; 
                if(m_ticker != null) m_ticker.AddTickable(this);
                if(m_ticker != null) m_logger.Debug(Name + " - Configured Ticker:" + m_ticker.Name);
                else m_logger.Debug(Name + " - Configured Ticker:" + m_ticker); 
            }
        }
        // TICKABLE INTERFACE

        private bool m_doRun = false;

        public void Tick(ITicker sender)
        {
            lock(m_lock)
            {
                // Before the loop has created the event, the flag records the tick, so the first
                // pass runs RunTick at once.
                if( null != m_wait ) m_wait.Set();
                else m_doRun = true;
            }
        }

        // THREAD LOOP

        protected override void ThreadLoop()
        {
            try
            {
                m_wait = new EventWaitHandle(false, EventResetMode.AutoReset);
                
                while (Thread.CurrentThread.ThreadState == ThreadState.Running)
                {
                    Status = ServiceStatus.Running;
                    try
                    {
                        // Ordinary exceptions are logged and the loop carries on. Abort and
                        // interrupt set Stopped and are rethrown to the outer handlers, which end
                        // the loop.
                        if(m_doRun) RunTick();
                    }
                    catch(ThreadAbortException)
                    {
                        Status = ServiceStatus.Stopped;
                        throw;
                    }
                    catch(ThreadInterruptedException)
                    {
                        Status = ServiceStatus.Stopped;
                        throw;
                    }
                    catch(Exception ex)
                    {
                        m_logger.Warn(Name + " - Error running tick:", ex);
                    }
                    finally
                    {                        
                        // Cleared after every pass. The run that follows a wait comes from setting
                        // m_doRun after WaitOne, not from this flag.
                        m_doRun = false;
                    }                        
                    Status = ServiceStatus.Waiting;
                    m_logger.Debug(Name + " - Wait");
                    // With AutoReset, each wait consumes one signal. Several ticks that arrive
                    // during one long RunTick leave a single pending signal, so they produce one
                    // more run, not several.
                    m_wait.WaitOne();
                    m_doRun = true;
                    m_logger.Debug(Name + " - Tick");
                }
            }
            catch(ThreadAbortException)
            {
                Status = ServiceStatus.Stopped;
            }
            catch(ThreadInterruptedException)
            {
                Status = ServiceStatus.Stopped;
            }
            finally
            {
                lock(m_lock)
                {
                    if(null != m_wait) m_wait.Close();
                    m_wait = null;
                }
            }
        }
    }
}
