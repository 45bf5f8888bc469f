/*
 * Declares the entity lookups that callers reach through SessionContext.Retriever: load by key;
 * list by property values, raw criteria or partial match; find by comparison operator with
 * optional sorting; and create new instances. Each entity is named by its simple class name.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Ulysses.SessionMgmt
{
	/// <summary>
	/// Interface for retrieving entities.
	/// </summary>
	public interface IEntityRetriever
	{
		object GetEntity(string EntityName, int pkId);
		object GetEntity(Type entityType, int pkId);
		System.Collections.IList GetEntities(string EntityName);
		System.Collections.IList GetEntities(string EntityName, string propertyName, object value);
		System.Collections.IList GetEntities(string EntityName, string[] propertyNames, object[] values);
		System.Collections.IList GetEntities(string EntityName, string criteriaString);
		System.Collections.IList GetEntitiesPartialMatch(string EntityName, string propertyName, object value);
		Object NewEntity(string EntityName);
		/// <summary>
		/// The implementation accepts "like", "&lt;", "&gt;", "&lt;=" or "&gt;=" as the operation
		/// and treats anything else as equality; the single-result forms return the first match or
		/// null.
		/// </summary>
		Object FindEntity(string EntityName, string operation, string propertyName, object value);
		Object FindOrderedEntity(string EntityName, string operation, string propertyName,
		                         object value, string sortProperty, bool ascending);
		IList FindEntities(string entity, string op, string property, object value);
		IList FindEntities(string entity, string[] op, string[] property, object[] value, bool and_criteria);
		IList FindOrderedEntities(string entity, string op, string property, object value,
		                 string sortProperty, bool ascending);
	}
}
