/*
 * Ticker whose wait between iterations blocks until a file in WatchPath that matches WatchFilter
 * is created, changed, deleted or renamed.
 */
using System.IO;
using System.Threading;
using RALDEMEX.Ulysses5.Services.Components;
namespace RALDEMEX.Ulysses5.Services.Scheduling
{
	[Service("FileTicker", "A ticker that ticks when a file is created or modified.")]
	public class FileTicker:BaseTicker
	{
		private string m_watchPath;
		private string m_watchFilter;
		private FileSystemWatcher m_fsw;
		private AutoResetEvent m_changed = new AutoResetEvent (false);
		[Property("WatchDirectory", "The directory being watched for changes.")]
		public string WatchPath {
			get { return m_watchPath; }
			set { m_watchPath = value; }
		}
		[Property("WatchFilter", "The files being watched. *.* for all files")]
		public string WatchFilter {
			get { return m_watchFilter; }
			set { m_watchFilter = value; }
		}
		protected override void WaitForNextIteration ()
		{
			// Path and filter are applied on every wait, so changes take effect at the next
			// iteration; the one watcher built in the constructor is reused, and with no timeout
			// the wait lasts until a change occurs.
			m_fsw.NotifyFilter = NotifyFilters.FileName | NotifyFilters.Size | NotifyFilters.LastWrite | NotifyFilters.CreationTime;
			m_fsw.Path = WatchPath;
			m_fsw.Filter = WatchFilter;
			// Mono's watcher on Linux never ends WaitForChanged, so the wait is on the watcher's
			// events instead.
			m_fsw.EnableRaisingEvents = true;
			m_changed.WaitOne ();
			m_fsw.EnableRaisingEvents = false;
		}
		public FileTicker()
		{
			m_fsw = new FileSystemWatcher ();
			FileSystemEventHandler changed = delegate { m_changed.Set (); };
			m_fsw.Changed += changed;
			m_fsw.Created += changed;
			m_fsw.Deleted += changed;
			m_fsw.Renamed += delegate { m_changed.Set (); };
		}
	}
}
