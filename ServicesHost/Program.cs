/*
 * The services host: builds a ReversibleContainer from the Windsor XML file named on the command
 * line (the format the services designer writes), starts every IServiceComponent in it, runs until
 * Ctrl+C or for the number of seconds given after the file, then stops them all.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using RALDEMEX.Core;
using RALDEMEX.Ulysses5.Services.Components;

namespace RALDEMEX.Ulysses5.Services.Host
{
	public static class Program
	{
		public static int Main(string[] args)
		{
			if (args.Length == 0)
			{
				Console.Error.WriteLine("usage: ServicesHost.exe services.xml [seconds]");
				return 1;
			}
			log4net.Config.XmlConfigurator.Configure();
			ReversibleContainer container = new ReversibleContainer(args[0]);
			Context.Container = container;

			List<IServiceComponent> components;
			List<string> ids;
			ReversibleContainer.GetAll(container, out components, out ids);
			foreach (IServiceComponent component in components)
				component.PreStart();
			foreach (IServiceComponent component in components)
				component.Start();
			Console.WriteLine("Started: {0}", string.Join(", ", ids.ToArray()));

			ManualResetEvent stop = new ManualResetEvent(false);
			Console.CancelKeyPress += delegate(object sender, ConsoleCancelEventArgs e) { e.Cancel = true; stop.Set(); };
			if (args.Length > 1)
				stop.WaitOne(TimeSpan.FromSeconds(double.Parse(args[1])));
			else
				stop.WaitOne();

			foreach (IServiceComponent component in components)
				component.Stop();
			foreach (IServiceComponent component in components)
				component.PostStop();
			Console.WriteLine("Stopped.");
			container.Dispose();
			return 0;
		}
	}
}
