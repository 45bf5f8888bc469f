/*
 * Keeps a set of tickable components for an owning ticker and drives them. TickTickables ticks
 * each one in list order, passing the owner; Stop stops service components and ticks each once
 * more; Cleanup empties the list. Every member locks the list, so adding or removing from another
 * thread waits until a running round finishes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using RALDEMEX.Ulysses5.Services.Components;
using RALDEMEX.Ulysses5.Services.ServiceCollection;

namespace RALDEMEX.Ulysses5.Services.Scheduling
{
    public class TickerHelper
    {
        private static log4net.ILog m_logger = log4net.LogManager.GetLogger(typeof(TickerHelper));

        private IList<ITickable> m_tickables;
        private ITicker m_owner;
        /// <summary>
        /// An exception from a Tick leaves the loop, so tickables later in the list are skipped for
        /// that round.
        /// </summary>
        public void TickTickables()
        {
            lock (m_tickables)
            {
                m_logger.Debug(m_owner.Name + " - Ticking Started");

                foreach (ITickable tickable in m_tickables)
                {
                    if (tickable is IServiceComponent)
                        m_logger.Debug(m_owner.Name + " - Ticking:" + (tickable as IServiceComponent).Name);
                    else
                        m_logger.Debug(m_owner.Name + " - Ticking:" + tickable.GetType().Name);
                    tickable.Tick(m_owner);
                }
            }
        }

        public void Stop()
        {
            lock (m_tickables)
            {
                foreach (ITickable tickable in m_tickables)
                {
                    // Exceptions from Stop are logged and not rethrown, so one failing component
                    // does not keep the others from stopping. The Tick that follows is outside the
                    // try and can still throw.
                    try
                    {
                        if (tickable is IServiceComponent)
                            (tickable as IServiceComponent).Stop();

                    }
                    catch (Exception ex) { m_logger.Error(m_owner.Name + " - Stop failed:" + (tickable as IServiceComponent).Name, ex); }
                    tickable.Tick(m_owner);
                }
            }
        }
        public void Cleanup()
        {
            lock (m_tickables)
            {


                m_tickables.Clear();
            }
        }
        public void AddTickable(ITickable tickable)
        {
            lock (m_tickables)
            {
                // Duplicates are ignored, so a tickable is ticked at most once per round.
                if (!m_tickables.Contains(tickable))
                    m_tickables.Add(tickable);
            }
        }

        public void RemoveTickable(ITickable tickable)
        {
            lock (m_tickables)
            {
                if (m_tickables.Contains(tickable))
                    m_tickables.Remove(tickable);
            }
        }

        public TickerHelper(ITicker owner)
        {
            m_tickables = new List<ITickable>();
            m_owner = owner;
        }
    }
}
