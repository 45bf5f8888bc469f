/*
 * Typed access to entities of type T; TypedEntityBllc implements it over an IEntityBllc.
 */
using System.Collections.Generic;
using NHibernate;
using NHibernate.Criterion;
using RALDEMEX.Core.Entities;

namespace RALDEMEX.Core.Bll
{
	/// <summary>
	/// T gives the entity type, which the IEntityBllc methods take as a name instead.
	/// </summary>
	public interface ITypedEntityBllc<T> where T : class, IEntity
	{
		T GetObject(object primaryKey);

		/// <summary>
		/// The criterion array may be empty, and the single-ICriterion overloads take one criterion
		/// without an array.
		/// </summary>
		T GetObjectWithCriteria(params ICriterion[] criteria);

		T GetObjectWithCriteria(ICriteria criteria);

		ICriteria CreateCriteria();

		T GetObjectWithCriteria(ICriterion criterion);

		T GetObjectWithQuery(string query);

		IList<T> GetObjects();

		IList<T> GetObjectsWithCriteria(ICriteria criteria);

		IList<T> GetObjectsWithCriteria(params ICriterion[] criteria);

		IList<T> GetObjectsWithCriteria(ICriterion criterion);

		/// <summary>
		/// CoreExample passes a filter such as "where customer.CreatedBy = 'core example' order by
		/// customer.AccountNo", which refers to the entity as customer.
		/// </summary>
		IList<T> GetObjectsWithFilter(string filter);

		IList<T> GetObjectsWithQuery(string query);

		object Insert(T entity);

		void Update(T entity);

		void Delete(T entity);

		void Delete(object primaryKey, string typeName);
	}
}
