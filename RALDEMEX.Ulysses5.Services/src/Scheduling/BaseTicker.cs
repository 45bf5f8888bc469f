/*
 * Ticker whose every iteration ticks all tickables registered through a TickerHelper. Subclasses
 * decide only when the next iteration happens. Stopping or killing the thread also stops the
 * helper.
 */
using RALDEMEX.Ulysses5.Services.Components;

namespace RALDEMEX.Ulysses5.Services.Scheduling
{
    public abstract class BaseTicker : SleepingThreadedService, ITicker
    {
        #region ITicker Members

        private TickerHelper m_tickerHelper;

        public void AddTickable(ITickable tickable)
        {
            m_tickerHelper.AddTickable(tickable);
        }

        public void RemoveTickable(ITickable tickable)
        {
            m_tickerHelper.RemoveTickable(tickable);
        }

        #endregion
        public BaseTicker()
        {
            m_tickerHelper = new TickerHelper(this);
            // The default name is the runtime type name, so a DelayTicker is named "DelayTicker"
            // until the configuration sets another.
            Name = GetType().Name;
        }
        protected override void RunIteration()
        {
            m_tickerHelper.TickTickables();
        }

        public override void Stop()
        {
            base.Stop();
            m_tickerHelper.Stop();
        }

        public override void Kill()
        {
            base.Kill();
            m_tickerHelper.Stop();
        }
    }
}
