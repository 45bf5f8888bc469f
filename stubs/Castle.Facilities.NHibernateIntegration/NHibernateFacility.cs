/*
 * Stand-in written for this build: replaces the facility of the Castle NHibernate facility library
 * (Castle.Facilities.NHibernateIntegration). Every child of the facility configuration is a
 * <factory id="..." alias="..."> element with <settings> (<item key="...">value</item>, NHibernate
 * properties) and <assemblies> (<assembly>name</assembly>, mapping assemblies). Init registers each
 * NHibernate Configuration as component "<id>.cfg" and its ISessionFactory as component "<id>", then
 * an ISessionManager that opens sessions by alias.
 */
using System.Collections.Generic;
using Castle.Core.Configuration;
using Castle.MicroKernel.Facilities;
using Castle.MicroKernel.Registration;
using NHibernate;
using NHibernate.Cfg;

namespace Castle.Facilities.NHibernateIntegration
{
	public class NHibernateFacility : AbstractFacility
	{
		protected override void Init()
		{
			IDictionary<string, string> factoryIds = new Dictionary<string, string>();
			foreach (IConfiguration factoryConfig in FacilityConfig.Children)
			{
				string id = factoryConfig.Attributes["id"];
				string alias = factoryConfig.Attributes["alias"];

				// new Configuration() also takes any <hibernate-configuration> section of the
				// application configuration file; the factory's own settings override it.
				Configuration cfg = new Configuration();
				if (factoryConfig.Children["settings"] != null)
					foreach (IConfiguration item in factoryConfig.Children["settings"].Children)
						cfg.SetProperty(item.Attributes["key"], item.Value);
				if (factoryConfig.Children["assemblies"] != null)
					foreach (IConfiguration assembly in factoryConfig.Children["assemblies"].Children)
						cfg.AddAssembly(assembly.Value);

				Kernel.Register(Component.For<Configuration>().Named(id + ".cfg").Instance(cfg));
				Kernel.Register(Component.For<ISessionFactory>().Named(id).Instance(cfg.BuildSessionFactory()));
				factoryIds[string.IsNullOrEmpty(alias) ? Constants.DefaultAlias : alias] = id;
			}
			Kernel.Register(Component.For<ISessionManager>().Instance(new DefaultSessionManager(Kernel, factoryIds)));
		}
	}
}
