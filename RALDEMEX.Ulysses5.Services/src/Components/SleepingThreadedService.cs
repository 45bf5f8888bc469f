/*
 * Runs a repeating cycle on the worker thread: do one iteration, then wait for the next.
 * Subclasses supply both steps. Status is Running during an iteration, Sleeping while waiting,
 * Idle if the loop ends on its own and Stopped when the thread is interrupted or aborted.
 */
using System;
using System.Threading;
using RALDEMEX.Ulysses5.Services.Queuing;

namespace RALDEMEX.Ulysses5.Services.Components
{
    public abstract class SleepingThreadedService : ThreadedService
    {
        protected override void ThreadLoop()
        {
            try
            {
                // ThreadState.Running means no other state flag is set, so a pending abort request
                // ends the loop.
                while (Thread.CurrentThread.ThreadState == System.Threading.ThreadState.Running)
                {
                    Status = ServiceStatus.Running;
                    try
                    {
                        RunIteration();
                    }
                    catch (ThreadAbortException e)
                    {
                        m_logger.Info(Name + " - Thread Aborted", e);
                        throw e;
                    }
                    catch (ThreadInterruptedException e)
                    {
                        m_logger.Info(Name + " - Thread Interrupted", e);
                        throw e;
                    }
                    catch (Exception e)
                    {
                        // Any other failure is only logged, and the loop carries on to the wait
                        // and the next iteration.
                        m_logger.Error(Name + " - Exception running iteration:", e);
                    }
                    if (Thread.CurrentThread.ThreadState != System.Threading.ThreadState.Running)
                    { 
                        m_logger.Info(Name + " - Breaking out");
                        break;                    
                    }
                    
                    Status = ServiceStatus.Sleeping;
                    WaitForNextIteration();
                }
                Status = ServiceStatus.Idle;
            }
            catch (ThreadAbortException e)
            {
                Status = ServiceStatus.Stopped;
                throw e;
            }
            catch (ThreadInterruptedException)
            {
                Status = ServiceStatus.Stopped;
            }
        }

        protected abstract void RunIteration();
        protected abstract void WaitForNextIteration();
    }
}
