/*
 * Acts as a session manager built from an existing NHibernate session factory instead of a
 * configuration. The constructor reads the factory's class metadata to map simple class names to
 * mapped types. A static cache keyed by factory hands out one manager per factory.
 * GetColumnToAttributeMappings uses the same name table to map lowercased column names to property
 * names.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using NHibernate;
using NHibernate.Mapping;
using EntityPersister = NHibernate.Persister.Entity.AbstractEntityPersister;

namespace Ulysses.SessionMgmt.Impl
{
	public class NHibernateIoCSessionManager : ITorrenoSessionManager
	{
		private IDictionary<string, System.Type> m_mappedTypes;
		private ISessionFactory m_factory;
		
		//Singleton list of session managers keyed by session factory
		private static IDictionary<ISessionFactory, ITorrenoSessionManager> m_managers = null;
		
		public NHibernateIoCSessionManager(ISessionFactory factory)
		{
			m_factory = factory;
			m_mappedTypes = new Dictionary<string,System.Type>();
			IDictionary<string, NHibernate.Metadata.IClassMetadata> metadata = m_factory.GetAllClassMetadata();
			foreach (Object value in metadata.Values)
			{
				if (value is EntityPersister)
				{
					EntityPersister persister = value as EntityPersister;
					string longName = persister.EntityName;
					string[] segments = longName.Split('.');
					// Example: class name "A.B.Order" splits into segments ending in "Order",
					// which becomes the key; a later class whose last segment is also "Order"
					// replaces the earlier entry.
					string shortName = segments[segments.Length-1];
					m_mappedTypes[shortName] = persister.GetMappedClass(EntityMode.Poco);
				}
			}
		}
		
		// Noop, since no Configuration is required in this session manager
		public void Initialise()
		{ }
		
		public ISession GetSession()
		{
			return m_factory.OpenSession();
		}
		
		public System.Type GetEntityType(string shortName)
		{
			return m_mappedTypes[shortName];
		}
		
		public Dictionary<string, string> GetColumnToAttributeMappings(string shortEntityName)
		{
			// for hibernate mapping, we will only be handling single-column assoc tables
			//  so the table names will actually represent a column and not a table name
			Dictionary<string, string> results = new Dictionary<string, string>();
			EntityPersister persister = (EntityPersister)m_factory.GetClassMetadata(GetEntityType(shortEntityName));
			// Keeps only properties that have at least one column and a non-entity type, using the
			// first column lowercased; when two properties share a column, the first one seen
			// wins.
			for(int i = 0; i < persister.PropertyNames.Length; i++)
			{
				string[] columnNames = persister.GetSubclassPropertyColumnNames(i);
				if (columnNames.Length > 0 && 
				    !persister.GetPropertyType(persister.PropertyNames[i]).IsEntityType)
				{
					string colName = columnNames[0].ToLower();
					if (!results.ContainsKey(colName))
						results.Add(colName, persister.PropertyNames[i]);
				}
			}
			
			return results;
		}
		
		public void Dispose()
		{ }
		
		public static ITorrenoSessionManager GetFactorySessionManager(ISessionFactory sf)
		{
			if (null == m_managers)
			{
				m_managers = new Dictionary<ISessionFactory,ITorrenoSessionManager>();
			}
			if (!m_managers.ContainsKey(sf))
			{
				ITorrenoSessionManager newManager = new NHibernateIoCSessionManager(sf);
				m_managers[sf] = newManager;
			}
			
			return m_managers[sf];
		}

	}
}
