/*
 * Untyped access to entities whose type is given by its assembly-qualified name.
 */
using System.Collections.Generic;
using NHibernate;
using NHibernate.Criterion;
using RALDEMEX.Core.Entities;

namespace RALDEMEX.Core.Bll
{
	/// <summary>
	/// EntityBllc resolves each typeName with Type.GetType(typeName, true), so an unknown name
	/// throws before any data access.
	/// </summary>
	public interface IEntityBllc
	{
		IEntity GetObject(object primaryKey, string typeName);

		IEntity GetObjectWithCriteria(string typeName, params ICriterion[] criteria);

		IEntity GetObjectWithCriteria(ICriteria criteria);

		ICriteria CreateCriteria(string typeName);

		/// <summary>
		/// The query text names the entity itself, so no type name is taken.
		/// </summary>
		IEntity GetObjectWithQuery(string query);

		IList<IEntity> GetObjects(string typeName);

		IList<IEntity> GetObjectsWithCriteria(ICriteria criteria);

		IList<IEntity> GetObjectsWithCriteria(string typeName, params ICriterion[] criteria);

		/// <summary>
		/// Unlike the other methods, the filter comes before the type name.
		/// </summary>
		IList<IEntity> GetObjectsWithFilter(string filter, string typeName);

		IList<IEntity> GetObjectsWithQuery(string query);

		/// <summary>
		/// EntityBllc returns the data access object's Insert result unchanged.
		/// </summary>
		object Insert(IEntity entity);

		void Update(IEntity entity);

		void Delete(IEntity entity);

		void Delete(object primaryKey, string typeName);
	}
}
