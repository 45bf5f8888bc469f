/*
 * Typed access to entities of type T through an untyped entity component. Each call passes T's
 * assembly-qualified name as the entity type name, and each single result is cast to T. Lists come
 * back as IEntity and are converted to lists of T by IListUtils.ToList. DataObjectMethod
 * attributes mark the select methods for data-bound pages.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using NHibernate;
using NHibernate.Criterion;
using RALDEMEX.Core.Entities;
using RALDEMEX.Core.Utils;

namespace RALDEMEX.Core.Bll
{
	public class TypedEntityBllc<T> : ITypedEntityBllc<T> where T : class, IEntity
	{
		#region Data

		/// <summary>
		/// Cache the full type name of T
		/// </summary>
		private string m_typeName;

		/// <summary>
		/// Cache the Type of T
		/// </summary>
		private Type m_entityType;

		/// <summary>
		/// The IEntityBllc - our interface to the outside world.
		/// </summary>
		private IEntityBllc m_bllc;

		#endregion

		#region Constructors

		/// <summary>
		/// Builds an EntityBllc with its default data access.
		/// </summary>
		public TypedEntityBllc()
		{
			m_entityType = typeof(T);
			m_typeName = m_entityType.AssemblyQualifiedName;
			m_bllc = new EntityBllc();
		}

		/// <summary>
		/// Builds an EntityBllc over the given data access object.
		/// </summary>
		public TypedEntityBllc(Dal.IEntityDalc entityDalc)
		{
			m_entityType = typeof(T);
			m_typeName = m_entityType.AssemblyQualifiedName;
			m_bllc = new EntityBllc(entityDalc);
		}

		#endregion

		#region ITypedEntityBllc Members

		/// <summary>
		/// A null result passes through the cast. An entity of another type throws
		/// InvalidCastException.
		/// </summary>
		public virtual T GetObject(object primaryKey)
		{
			return (T) m_bllc.GetObject(primaryKey, m_entityType.AssemblyQualifiedName);
		}

		public virtual T GetObjectWithCriteria(params ICriterion[] criteria)
		{
			return (T) m_bllc.GetObjectWithCriteria(m_entityType.AssemblyQualifiedName, criteria);
		}

		/// <summary>
		/// The ICriteria overloads pass no type name, because the criteria already names its
		/// entity.
		/// </summary>
		public virtual T GetObjectWithCriteria(ICriteria criteria)
		{
			return (T) m_bllc.GetObjectWithCriteria(criteria);
		}

		/// <summary>
		/// Creates a criteria for T that callers can refine and then pass to the ICriteria
		/// overloads.
		/// </summary>
		public virtual ICriteria CreateCriteria()
		{
			return m_bllc.CreateCriteria(m_entityType.AssemblyQualifiedName);
		}

		public virtual T GetObjectWithCriteria(ICriterion criterion)
		{
			return (T) m_bllc.GetObjectWithCriteria(m_entityType.AssemblyQualifiedName, criterion);
		}

		/// <summary>
		/// The query text decides which entity is returned, so a non-T result fails the cast.
		/// </summary>
		public T GetObjectWithQuery(string query)
		{
			return (T) m_bllc.GetObjectWithQuery(query);
		}

		/// <summary>
		/// Marked as the default select method for data source controls.
		/// </summary>
		[DataObjectMethod(DataObjectMethodType.Select)]
		public virtual IList<T> GetObjects()
		{
			IList<IEntity> entites = m_bllc.GetObjects(m_entityType.AssemblyQualifiedName);

			return IListUtils.ToList<T, IEntity>(entites);
		}

		public virtual IList<T> GetObjectsWithCriteria(ICriteria criteria)
		{
			IList<IEntity> entites = m_bllc.GetObjectsWithCriteria(criteria);

			return IListUtils.ToList<T, IEntity>(entites);
		}

		public virtual IList<T> GetObjectsWithCriteria(params ICriterion[] criteria)
		{
			IList<IEntity> entites = m_bllc.GetObjectsWithCriteria(m_entityType.AssemblyQualifiedName, criteria);

			return IListUtils.ToList<T, IEntity>(entites);
		}

		public virtual IList<T> GetObjectsWithCriteria(ICriterion criterion)
		{
			IList<IEntity> entites = m_bllc.GetObjectsWithCriteria(m_entityType.AssemblyQualifiedName, criterion);

			return IListUtils.ToList<T, IEntity>(entites);
		}

		/// <summary>
		/// A select method that is not the default.
		/// </summary>
		[DataObjectMethod(DataObjectMethodType.Select, false)]
		public virtual IList<T> GetObjectsWithFilter(string filter)
		{
			IList<IEntity> entites = m_bllc.GetObjectsWithFilter(filter, m_entityType.AssemblyQualifiedName);

			return IListUtils.ToList<T, IEntity>(entites);
		}

		public IList<T> GetObjectsWithQuery(string query)
		{
			IList<IEntity> entites = m_bllc.GetObjectsWithQuery(query);

			return IListUtils.ToList<T, IEntity>(entites);
		}

		public object Insert(T entity)
		{
			return m_bllc.Insert(entity);
		}

		public void Update(T entity)
		{
			m_bllc.Update(entity);
		}

		public void Delete(T entity)
		{
			m_bllc.Delete(entity);
		}

		/// <summary>
		/// The type name is passed through as given and is not tied to T.
		/// </summary>
		public void Delete(object primaryKey, string typeName)
		{
			m_bllc.Delete(primaryKey, typeName);
		}
		#endregion
	}
}
