/*
 * Loads the NHibernate mappings embedded in a named assembly, builds a session factory from them
 * and indexes every mapped class by its simple type name. The constructor only loads the assembly.
 * Initialise must run before GetSession, GetEntityType or Dispose, because the factory and the
 * name table are created there.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using NHibernate;
using NHibernate.Cfg;
using NHibernate.Mapping;

namespace Ulysses.SessionMgmt.Impl
{
	public partial class EmbeddedNhMappingsSessionManager : ITorrenoSessionManager
	{
		private Assembly m_assembly;
		private Configuration m_nhConfiguration;
		private ISessionFactory m_sessionFactory;
		private IDictionary<string, System.Type> m_mappedTypes;
		
		public EmbeddedNhMappingsSessionManager(string assemblyName)
		{
			m_assembly = Assembly.Load(assemblyName);
			m_nhConfiguration = new Configuration();
		}
		
		public Configuration Configuration
		{
			get { return m_nhConfiguration; }
		}
		
		public void Initialise()
		{
			m_nhConfiguration.AddAssembly(m_assembly);
			m_sessionFactory = m_nhConfiguration.BuildSessionFactory();
			m_mappedTypes = new Dictionary<string,System.Type>();
			foreach(PersistentClass persClass in m_nhConfiguration.ClassMappings)
			{
				string shortName = persClass.MappedClass.Name;
				// Classes with the same simple name in different namespaces share one key, so the
				// last mapping read wins.
				m_mappedTypes[shortName] = persClass.MappedClass;
			}
		}
		
		public ISession GetSession()
		{
			return m_sessionFactory.OpenSession();
		}
		
		public System.Type GetEntityType(string shortName)
		{
			return m_mappedTypes[shortName];
		}
		
		public Dictionary<string, string> GetColumnToAttributeMappings(string shortEntityName)
		{
			return NHibernateIoCSessionManager.GetFactorySessionManager(m_sessionFactory).GetColumnToAttributeMappings(shortEntityName);
		}
		
		public void Dispose()
		{
			m_sessionFactory.Close();
		}
	}
}
