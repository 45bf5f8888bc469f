/*
 * Extends the Castle NHibernate facility so that each configured session factory can get an
 * interceptor and all factories are collected into one list. Init lets the base facility build its
 * factories first. It then rebuilds any factory that names an interceptor, and registers both the
 * list and the facility itself in the kernel. AddFactory and RemoveFactory add or drop a factory
 * at runtime, using the same "<id>.cfg" naming for the configuration that Init reads. Factories
 * added at runtime are not added to the "raldemex.nh.factories" list.
 */
using System;
using System.Collections.Generic;
using log4net;
using Castle.Facilities.NHibernateIntegration;
using Castle.MicroKernel;
using Castle.MicroKernel.SubSystems.Naming;
using Castle.Core.Configuration;
using NHibernate.Cfg;
using NHibernate;
using System.Reflection;
using RALDEMEX.Core.SessionManagement;

namespace RALDEMEX.Core.CastleExtension
{
	public class NHibernateFacility : Castle.Facilities.NHibernateIntegration.NHibernateFacility
	{
		private static readonly ILog m_log = LogManager.GetLogger(typeof (NHibernateFacility));

		/// <summary>
		/// Must call base.Init first, because the loop below reads the configurations and factories
		/// that the base facility registered.
		/// </summary>
		protected override void Init()
		{
			//call base function
			base.Init();

			//get all factories
			IList<SessionFactoryRegistration> factoryRegistrations = new List<SessionFactoryRegistration>();
			// Each child element describes one session factory through its id, alias and optional
			// interceptor attributes.
			foreach (IConfiguration child in this.FacilityConfig.Children)
			{
				string id = child.Attributes["id"];
				string sfAlias = child.Attributes["alias"];
				string interceptor = child.Attributes["interceptor"];

				// A missing or empty alias falls back to the facility's default alias.
				if (string.IsNullOrEmpty(sfAlias))
					sfAlias = Castle.Facilities.NHibernateIntegration.Constants.DefaultAlias;

				if (!string.IsNullOrEmpty(interceptor))
				{
					// If no Configuration is registered under "<id>.cfg", the factory built by the
					// base facility is kept without the interceptor.
					Configuration cfg = Kernel[id + ".cfg"] as Configuration;
					if (cfg != null)
					{
						try
						{
							// Type.GetType returns null when the name cannot be resolved, and
							// CreateInstance then throws; the catch below wraps that in a
							// RaldemexException that names the interceptor and the factory.
							cfg.Interceptor = Activator.CreateInstance(Type.GetType(interceptor)) as IInterceptor;
						}
						catch (Exception x)
						{
							throw new RaldemexException(
								string.Format("Could not create IInterceptor {0} for session factory {1}", interceptor, id), x);
						}
						// The old component is removed before the rebuilt factory is added,
						// because the kernel will not hold two components under one id.
						RemoveComponent(id);//remove the existing component registered under this id
						Kernel.AddComponentInstance(id, typeof(ISessionFactory), cfg.BuildSessionFactory());//add new instance in its place
					}
				}

				//register it
				SessionFactoryRegistration sfr = new SessionFactoryRegistration(id, sfAlias,
				                                                                (ISessionFactory) Kernel[id]);
				// The registration reads Kernel[id] after any replacement, so it points at the
				// factory that has the interceptor.
				factoryRegistrations.Add(sfr);
			}

			//register the registration list it self
			Kernel.AddComponentInstance("raldemex.nh.factories", typeof (IList<SessionFactoryRegistration>), factoryRegistrations);

			//register the facility for easy access
			Kernel.AddComponentInstance("raldemex.nh.facility", this);
		}

		/// <summary>
		/// Builds a configuration and a session factory from the given settings and mapping
		/// assemblies. It registers them as "&lt;factoryId&gt;.cfg" and factoryId, the same names
		/// that RemoveFactory removes.
		/// </summary>
		public ISessionFactory AddFactory(
			string factoryId, string factoryAlias,
			IDictionary<string, string> settings, string[] assemblies, string interceptorType)
		{
			Configuration cfg;
			ISessionFactory sessionFactory;

			//build the factory objects
			BuildFactoryObjects(settings, assemblies, interceptorType, out cfg, out sessionFactory);

			//add the new instance into the container - not registered as a factory
			Kernel.AddComponentInstance(String.Format("{0}.cfg", factoryId), cfg);
			// The factory is not added to the "raldemex.nh.factories" list that Init built.
			Kernel.AddComponentInstance(factoryId, typeof (ISessionFactory), sessionFactory);

			//return the session factory
			return sessionFactory;
		}

		/// <summary>
		/// Removes the configuration even when no factory is registered under factoryId.
		/// </summary>
		public void RemoveFactory(string factoryId)
		{
			//remove the config
			RemoveComponent(String.Format("{0}.cfg", factoryId));

			//close the factory and remove it
			if (Kernel.HasComponent(factoryId))
			{
				ISessionFactory factory = (ISessionFactory) Kernel[factoryId];
				// A failure while closing is only logged, so the component is still removed
				// afterwards.
				try
				{
					factory.Close();//close the factory - releasing the connections etc
				}
				catch (Exception e)
				{
					if (m_log.IsErrorEnabled)
						m_log.Error(string.Format("Error closing the '{0}' ISessionFactory", factoryId), e);
				}
				RemoveComponent(factoryId);
			}
		}

		/// <summary>
		/// Windsor 3 has no Kernel.RemoveComponent, so the naming subsystem's maps are emptied and
		/// every other handler is registered in them again, in its old order. The name is then
		/// free, and lookups by service fall to the remaining handlers. An unknown name does nothing.
		/// </summary>
		private void RemoveComponent(string name)
		{
			INamingSubSystem naming = (INamingSubSystem) Kernel.GetSubSystem(SubSystemConstants.NamingKey);
			IHandler[] handlers = naming.GetAllHandlers();
			foreach (string map in new string[] {"name2Handler", "service2Handler"})
				((System.Collections.IDictionary) typeof (DefaultNamingSubSystem).GetField(map, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(naming)).Clear();
			foreach (IHandler handler in handlers)
				if (handler.ComponentModel.Name != name)
					naming.Register(handler);
		}

		/// <summary>
		/// Copies every setting into the configuration's properties and loads each assembly by name
		/// to add its mappings. An interceptor type is cast directly, so a type that is not an
		/// IInterceptor throws InvalidCastException, and this exception is not wrapped.
		/// </summary>
		private void BuildFactoryObjects(
			IDictionary<string, string> settings, string[] assemblies, string interceptorType,
			out Configuration cfg, out ISessionFactory factory)
		{
			//build the nh configuration
			cfg = new Configuration();
			foreach (string key in settings.Keys)
				cfg.Properties.Add(key, settings[key]);

			//add the assemblies
			foreach (string assembly in assemblies)
				cfg.AddAssembly(Assembly.Load(assembly));

			//add the interceptor
			if (!string.IsNullOrEmpty(interceptorType))
				cfg.Interceptor = (IInterceptor) Activator.CreateInstance(Type.GetType(interceptorType));

			//build the session factory
			factory = cfg.BuildSessionFactory();
		}
	}
}
