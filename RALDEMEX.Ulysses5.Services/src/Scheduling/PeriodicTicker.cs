/*
 * Ticker whose wait between iterations is a fixed sleep of Period milliseconds on the calling
 * thread.
 */
using System.Threading;
using RALDEMEX.Ulysses5.Services.Components;
namespace RALDEMEX.Ulysses5.Services.Scheduling
{
	[Service("PeriodicTicker", "A ticker that ticks periodically")]
	public class PeriodicTicker:BaseTicker
	{
		private int m_period;
		[Property("Period", "The number of milliseconds between ticks")]
		public int Period {
			get { return m_period; }
			set { m_period = value; }
		}
		protected override void WaitForNextIteration ()
		{
			Thread.Sleep (Period);
		}
	}
}
