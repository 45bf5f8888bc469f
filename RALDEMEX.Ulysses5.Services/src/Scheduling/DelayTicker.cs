/*
 * Ticker chained to another ticker. It registers itself as a tickable of the source, and each
 * source tick signals an auto-reset event. The worker waits for that signal, sleeps Delay
 * milliseconds, then ticks its own tickables. The loop runs its first iteration at start, before
 * any wait.
 */
using RALDEMEX.Ulysses5.Services.Components;
using System.Threading;

namespace RALDEMEX.Ulysses5.Services.Scheduling
{
    [Service("DelayTicker", "A ticker that ticks some time after another ticker.")]
    public class DelayTicker : BaseTicker, ITickable
    {
        private int m_delay;
        private ITicker m_ticker;
        private EventWaitHandle m_ewh;

        [Property("Delay", "The time to wait after the source ticker has ticked before ticking.")]
        public int Delay
        {
            get { return m_delay; }
            set { m_delay = value; }
        }

        [Property("Ticker", "The source ticker. when it ticks, it triggers this component to tick after a delay.")]
        public ITicker Ticker
        {
            get { return m_ticker; }
            set
            {
                // Unregistering from the previous source first keeps this ticker from being woken
                // by two sources after it is reassigned.
                if (m_ticker != null) m_ticker.RemoveTickable(this);
                m_ticker = value;
                if(m_ticker != null)m_ticker.AddTickable(this);
            }
        }

        #region SleepingThreadedService Members

        protected override void WaitForNextIteration()
        {
            // Auto-reset means several source ticks that arrive before this wait collapse into a
            // single wake-up.
            m_ewh.WaitOne();
            // With Delay = 5000 the dependent tickables run about five seconds after the source
            // ticked.
            Thread.Sleep(m_delay);
        }

        #endregion

        #region ITickable Members

        public void Tick(ITicker sender)
        {
            m_ewh.Set();
        }

        #endregion

        public DelayTicker(){
            m_ewh = new EventWaitHandle(false, EventResetMode.AutoReset);
        }
    }
}
