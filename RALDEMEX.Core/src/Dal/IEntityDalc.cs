/*
 * Loading, querying, saving and deleting of entities by their CLR type; EntityDalc is the
 * NHibernate implementation.
 */
namespace RALDEMEX.Core.Dal
{
	using System;
	using System.Collections.Generic;
	using ICriterion = NHibernate.Criterion.ICriterion;
	using ISession = NHibernate.ISession;
	using ICriteria = NHibernate.ICriteria;
	using IEntity = Entities.IEntity;

	/// <summary>
	/// Every method takes a resolved Type rather than a type name, and EntityBllc resolves the name
	/// and forwards each call here.
	/// </summary>
	public interface IEntityDalc
	{
		ISession Session { get; }

		IEntity GetObject(object primaryKey, Type entityType);

		/// <summary>
		/// IEntityBllc has no single-object filter call, so this one is reached only on the data
		/// access object itself.
		/// </summary>
		IEntity GetObjectWithFilter(string filter, Type entityType);

		IEntity GetObjectWithCriteria(Type entityType, params ICriterion[] criteriaArgs);

		IEntity GetObjectWithQuery(string query);

		IEntity GetObjectWithCriteria(ICriteria criteria);

		IList<IEntity> GetObjects(Type entityType);

		IList<IEntity> GetObjectsWithCriteria(Type entityType, params ICriterion[] criteriaArgs);

		IList<IEntity> GetObjectsWithCriteria(ICriteria criteria);

		/// <summary>
		/// EntityBllc returns this criteria to its caller, who can pass it back to the ICriteria
		/// overloads of GetObjectWithCriteria or GetObjectsWithCriteria.
		/// </summary>
		ICriteria CreateCriteria(Type entityType);

		IList<IEntity> GetObjectsWithFilter(string filter, Type entityType);

		IList<IEntity> GetObjectsWithQuery(string query);

		void Update(IEntity entity);

		object Insert(IEntity entity);

		void Delete(IEntity entity);

		void Delete(object primaryKey, Type entityType);

		ICriteria EnsureLocalisationCriteria(ICriteria c);
	}
}
