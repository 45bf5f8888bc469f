/*
 * Untyped access to entities through an IEntityDalc. Each type name is resolved with
 * Type.GetType, which throws TypeLoadException for a name it cannot find, and the call is then
 * passed to the data access object with the type.
 */
using System;
using System.Collections.Generic;
using NHibernate;
using NHibernate.Criterion;
using RALDEMEX.Core.Dal;
using RALDEMEX.Core.Entities;

namespace RALDEMEX.Core.Bll
{
	public class EntityBllc : IEntityBllc
	{
		private IEntityDalc m_dalc;

		/// <summary>
		/// Uses an EntityDalc, which works on the current session of Context.SessionManager.
		/// </summary>
		public EntityBllc()
			: this(new EntityDalc())
		{
		}

		public EntityBllc(IEntityDalc entityDalc)
		{
			m_dalc = entityDalc;
		}

		#region IEntityBllc Members

		public IEntity GetObject(object primaryKey, string typeName)
		{
			return m_dalc.GetObject(primaryKey, GetEntityType(typeName));
		}

		public IEntity GetObjectWithCriteria(string typeName, params ICriterion[] criteria)
		{
			return m_dalc.GetObjectWithCriteria(GetEntityType(typeName), criteria);
		}

		public IEntity GetObjectWithCriteria(ICriteria criteria)
		{
			return m_dalc.GetObjectWithCriteria(criteria);
		}

		public ICriteria CreateCriteria(string typeName)
		{
			return m_dalc.CreateCriteria(GetEntityType(typeName));
		}

		public IEntity GetObjectWithQuery(string query)
		{
			return m_dalc.GetObjectWithQuery(query);
		}

		public IList<IEntity> GetObjects(string typeName)
		{
			return m_dalc.GetObjects(GetEntityType(typeName));
		}

		public IList<IEntity> GetObjectsWithCriteria(ICriteria criteria)
		{
			return m_dalc.GetObjectsWithCriteria(criteria);
		}

		public IList<IEntity> GetObjectsWithCriteria(string typeName, params ICriterion[] criteria)
		{
			return m_dalc.GetObjectsWithCriteria(GetEntityType(typeName), criteria);
		}

		public IList<IEntity> GetObjectsWithFilter(string filter, string typeName)
		{
			return m_dalc.GetObjectsWithFilter(filter, GetEntityType(typeName));
		}

		public IList<IEntity> GetObjectsWithQuery(string query)
		{
			return m_dalc.GetObjectsWithQuery(query);
		}

		public object Insert(IEntity entity)
		{
			return m_dalc.Insert(entity);
		}

		public void Update(IEntity entity)
		{
			m_dalc.Update(entity);
		}

		public void Delete(IEntity entity)
		{
			m_dalc.Delete(entity);
		}

		public void Delete(object primaryKey, string typeName)
		{
			m_dalc.Delete(primaryKey, GetEntityType(typeName));
		}

		#endregion

		private static Type GetEntityType(string typeName)
		{
			return Type.GetType(typeName, true);
		}
	}
}
