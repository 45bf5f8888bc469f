/*
 * Generic loading, querying, saving and deleting of entities on the session that
 * Context.SessionManager currently exposes, so every operation runs in whatever session scope is
 * active at the call. Criteria-based reads start from CreateCriteria or a caller's criteria and
 * pass through EnsureLocalisationCriteria before running. HQL reads build the query text from the
 * entity's class name. Write methods call the session without flushing, and a ValidationException
 * found as the direct inner exception is rethrown unwrapped.
 */
namespace RALDEMEX.Core.Dal
{
	using System;
	using System.Collections.Generic;
	using ExpressionCriterion = NHibernate.Criterion.Expression;
	using ICriterion = NHibernate.Criterion.ICriterion;
	using ISession = NHibernate.ISession;
	using ICriteria = NHibernate.ICriteria;
	using IType = NHibernate.Type.IType;
	using NHUtil = NHibernate.NHibernateUtil;
	using Utils;
	using IEntity = Entities.IEntity;
    using RALDEMEX.Core.Validation;

	/// <summary>
	/// A facade for particular NHibernate operations.
	/// </summary>
	public class EntityDalc : IEntityDalc
	{
		/// <summary>
		/// The session is resolved on every access rather than cached, so it follows scope changes.
		/// Reading it opens a session, and an implicit scope, if none exists.
		/// </summary>
		public ISession
		Session
		{
			get
			{
				return Context.SessionManager.CurrentSession;
			}
		}

		/// <summary>
		/// Returns the CLR object with the specified primary key and type.
		/// Throws an exception if the entity could not be found by the specified primary key.
		/// </summary>
		/// <param name="primaryKey">The primary key of the object to return.</param>
		/// <param name="entityType">The type of the object to return.</param>
		/// <returns></returns>
		public IEntity
		GetObject(object primaryKey, Type entityType)
		{
			// The key is checked before entityType, so a null key is reported as a DalException
			// naming the type.
			ValidatePrimaryKey(primaryKey, entityType);

			if (null == entityType)
				throw new ArgumentNullException("entityType");

			ICriteria crit = CreateCriteria(entityType);
			IEntity result;

			try
			{
				// The key property is found by convention as the type name plus "Id", e.g. type
				// Document queries DocumentId = primaryKey. UniqueResult returns null when no row
				// matches.
				result = (IEntity)crit.Add(ExpressionCriterion.Eq(entityType.Name + "Id", primaryKey)).UniqueResult();
			}
			catch (ArgumentException ae)
			{
				// probably ID column not of expected type - maybe it's of GUID type and it's a string
				if (primaryKey is string)
				{
					// An ArgumentException with a string key leads to a second attempt with the
					// string parsed as a GUID, while other key types rethrow the exception at
					// once.
					Guid g = Guid.Empty;
					try
					{
						// A string not in GUID format fails here, and the original
						// ArgumentException is rethrown in its place.
						g = new Guid((string) primaryKey);
					}
					catch (Exception)
					{
						// it's not a GUID - toss the original exception
						throw ae;
					}

					// Any failure of the GUID retry also surfaces as the original
					// ArgumentException.
					try
					{
						// retry with GUID
						result = (IEntity)CreateCriteria(entityType).Add(ExpressionCriterion.Eq(entityType.Name + "Id", g)).UniqueResult();
					}
					catch (Exception)
					{
						// toss the original exception - it makes more sense..
						throw ae;
					}
				}
				else
				{
					throw ae;
				}
			}

			return result;
		}



		/// <summary>
		/// Returns a CLR object with the type specified, given the filter statement specified using HQL/SQL syntax.
		/// Throws an exception if the entity could not be found or more than one object was found.
		/// </summary>
		/// <param name="filter">The filter statement that contains criteria for retrieval of the object in question.</param>
		/// <param name="entityType">The type of the object to return.</param>
		/// <returns></returns>
		public IEntity
		GetObjectWithFilter(string filter, Type entityType)
		{
			// A null or empty filter is rejected with a DalException, unlike GetObjectsWithFilter,
			// which treats null as no filter.
			EnsureParamProvided("filter", filter);

			if (null == entityType)
				throw new ArgumentNullException("entityType");

			string className = entityType.Name;
			// The filter is appended verbatim after the class name and a lowercased alias. For
			// example, Document with filter "where document.Status = 1" gives "FROM Document
			// document where document.Status = 1", so filters must use that alias. More than one
			// match makes UniqueResult throw.
			return (IEntity) Session.CreateQuery(
				string.Format("FROM {0} {1} {2}", className, className.ToLower(), filter)
				).UniqueResult();
		}


		/// <summary>
		/// Returns a CLR object with the specified type.
		/// The search is restricted using the specified criteria.
		/// Throws an exception if the entity was not found by the specified criteria or if more than one entity was found.
		/// </summary>
		/// <param name="entityType">The type of the object to return.</param>
		/// <param name="criteriaArgs">The criteria to use for retrieval of the object.</param>
		/// <returns></returns>
		public IEntity
		GetObjectWithCriteria(Type entityType, params ICriterion[] criteriaArgs)
		{
			ICriteria criteria = CreateCriteria(entityType);

			// Every criterion is added to the same criteria, so all of them must hold together.
			foreach (ICriterion crit in criteriaArgs)
				criteria.Add(crit);

			return (IEntity) criteria.UniqueResult();
		}

		/// <summary>
		/// Returns the CLR object returned by the specified query.
		/// Throws an exception if the entity was not found by the specified criteria or if more than one entity was found.
		/// </summary>
		/// <param name="query">The NHQL query.</param>
		public IEntity
		GetObjectWithQuery( string query )
		{
			// An empty query is also reported as ArgumentNullException.
			if ( string.IsNullOrEmpty( query ) )
				throw new ArgumentNullException( "query" );

			return ( IEntity )Session.CreateQuery( query ).UniqueResult();
		}

		/// <summary>
		/// Returns a CLR object with the specified type.
		/// The search is done using the specified NHibernate criteria.
		/// Throws an exception if the entity was not found by the specified criteria or if more than one entity was found.
		/// </summary>
		/// <param name="criteria">The criteria to use for retrieval of the object.</param>
		public IEntity
		GetObjectWithCriteria( ICriteria criteria )
		{
			// Criteria built elsewhere also pass through EnsureLocalisationCriteria, so they are
			// treated like those from CreateCriteria.
			return ( IEntity )EnsureLocalisationCriteria( criteria ).UniqueResult();
		}



		/// <summary>
		/// Returns a list of CLR objects with the specified type.
		/// Throws an exception if the entities could not be found.
		/// </summary>
		/// <param name="entityType">The type of the objects to return.</param>
		/// <returns>The list of entities found, or an empty list if no entities were found.</returns>
		public IList<IEntity>
		GetObjects(Type entityType)
		{
			return IListUtils.ToList<IEntity>(CreateCriteria(entityType).List());
		}



		/// <summary>
		/// Returns a CLR object with the specified type.
		/// The search is restricted using the specified criteria.
		/// Throws an exception if the entity was not found by the specified criteria or if more than one entity was found.
		/// </summary>
		/// <param name="entityType">The type of the object to return.</param>
		/// <param name="criteriaArgs">The criteria to use for retrieval of the object.</param>
		/// <returns>The list of entities found, or an empty list if no entities were found.</returns>
		public IList<IEntity>
		GetObjectsWithCriteria(Type entityType, params ICriterion[] criteriaArgs)
		{
			if (null == entityType)
				throw new ArgumentNullException("entityType");

			ICriteria criteria = CreateCriteria(entityType);

			foreach (ICriterion crit in criteriaArgs)
				criteria.Add(crit);

			return IListUtils.ToList<IEntity>(criteria.List());
		}


		/// <summary>
		/// Returns a list of CLR objects with the specified type.
		/// Throws an exception if the entities could not be found.
		/// </summary>
		/// <param name="criteria">The NHibernate criteria.</param>
		/// <returns>The list of entities found, or an empty list if no entities were found.</returns>
		public IList<IEntity>
		GetObjectsWithCriteria(ICriteria criteria)
		{
			if (null == criteria)
				throw new ArgumentNullException("criteria");

			return IListUtils.ToList<IEntity>( EnsureLocalisationCriteria( criteria ).List() );
		}


		/// <summary>
		/// Creates an NHibernate criteria for the entity name specified, which can then be modified as needed.
		/// </summary>
		/// <param name="entityType">The type of the entity to create criteria for.</param>
		/// <returns>The criteria as requested..</returns>
		public ICriteria
		CreateCriteria(Type entityType)
		{
			// The criteria belongs to the session current when it is created, not to the one
			// current when it is run.
			ISession session = Session;
			ICriteria result = session.CreateCriteria(entityType);
			return EnsureLocalisationCriteria( result );
		}


		/// <summary>
		/// Returns a list of CLR objects with the type specified, given the filter statement using HQL/SQL syntax.
		/// Never returns null, but might return an empty list if no data was found.
		/// Throws an exception if the entities could not be found.
		/// </summary>
		/// <param name="filter">The filter statement that contains criteria for retrieval of the objects in question.</param>
		/// <param name="entityType">The type of the objects to return.</param>
		/// <returns>
		/// Never returns null, but might return an empty list if no data was found.
		/// </returns>
		public IList<IEntity>
		GetObjectsWithFilter(string filter, Type entityType)
		{
			if (null == entityType)
				throw new ArgumentNullException("entityType");

			// A null filter becomes empty, so for Document the query is "FROM Document document "
			// and lists every entity of the type.
			if (null == filter)
				filter = "";

			string className = entityType.Name;
			return IListUtils.ToList< IEntity >( Session.CreateQuery( 
				string.Format( "FROM {0} {1} {2}", className, className.ToLower(), filter)
				).List() );
		}


		/// <summary>
		/// Returns a list of CLR objects returned by the specified HQL query.
		/// Never returns null, but might return an empty list if no data was found.
		/// Throws an exception if the entities could not be found.
		/// </summary>
		/// <param name="query">The NHQL query.</param>
		/// <returns>
		/// Never returns null, but might return an empty list if no data was found.
		/// </returns>
		public IList<IEntity>
		GetObjectsWithQuery( string query )
		{
			if ( string.IsNullOrEmpty( query ) )
				throw new ArgumentNullException( "query" );

			return IListUtils.ToList< IEntity >( Session.CreateQuery( query ).List() );
		}


		/// <summary>
		/// Updates the object specified.
		/// </summary>
		/// <param name="entity"></param>
		public void
		Update(IEntity entity)
		{
			try
			{
				// Update attaches the entity to the current session. Nothing here flushes, so the
				// database write happens at a later flush, such as when a non-owning scope is
				// disposed.
				Session.Update(entity);
			}
            catch ( Exception ex )
            {
                // Only one level is inspected: a ValidationException that is the direct inner
                // exception is thrown on its own, and anything else is rethrown as caught.
                if ( ex.InnerException != null && ex.InnerException is ValidationException )
                    throw ex.InnerException;
                else throw ex;
            }
		}


		/// <summary>
		/// Inserts a new CLR object into the database.
		/// </summary>
		/// <param name="entity">The object to insert.</param>
		/// <returns>The ID of the object inserted.</returns>
		public object
		Insert(IEntity entity)
		{
            try
            {
                // Save returns the identifier assigned to the new entity, which is passed back as
                // the result, and exceptions are unwrapped as in Update.
                return Session.Save( entity );
            }
            catch ( Exception ex )
            {
                if ( ex.InnerException != null && ex.InnerException is ValidationException )
                    throw ex.InnerException;
                else throw ex;
            }
		}


		/// <summary>
		/// Marks the CLR object specified for deletion.
		/// </summary>
		/// <param name="entity">The object to delete.</param>
		public void
		Delete(IEntity entity)
		{
            try
            {
                // The entity is marked for deletion in the current session, and the row is removed
                // at the next flush.
                Session.Delete( entity );
            }
            catch ( Exception ex )
            {
                if ( ex.InnerException != null && ex.InnerException is ValidationException )
                    throw ex.InnerException;
                else throw ex;
            }
		}



		/// <summary>
		/// Marks the CLR object/tuple of the type specified, which has the
		/// key specified, for deletion.
		/// </summary>
		/// <param name="primaryKey">The primary key of the object to delete.</param>
		/// <param name="entityType">The type of the object to delete.</param>
		public void
		Delete(object primaryKey, Type entityType)
		{
            try
            {
                // For example, type Document and key 42 give "from Document as x where
                // x.DocumentId = ?" with 42 bound as an NHibernate Int32. Matching entities are
                // loaded and deleted through the session.
                string query = string.Format( "from {0} as x where x.{0}Id = ?", entityType.Name );

                Session.Delete( query, primaryKey, MapPkType( primaryKey ) );
            }
            catch ( Exception ex )
            {
                if ( ex.InnerException != null && ex.InnerException is ValidationException )
                    throw ex.InnerException;
                else throw ex;
            }
		}
        

		///
		/// Helpers
		///

		private string
		GetClassName(string typeName)
		{
			// Type.GetType returns null for a name it cannot resolve, which is turned into a
			// DalException naming the type.
			Type t = Type.GetType(typeName);
			if (null == t)
				throw new DalException("Could not create type \"" + typeName + "\"");
			return t.Name;
		}


		private IType
		MapPkType(object primaryKey)
		{
			Type t = primaryKey.GetType();
			// The type is chosen by the CLR type's short name. The six integer types map to their
			// NHibernate types, and any other key, such as a string or a Guid, is bound as an
			// NHibernate Guid.
			switch (t.Name)
			{
				case "Int16":
					return NHUtil.Int16;
				case "Int32":
					return NHUtil.Int32;
				case "Int64":
					return NHUtil.Int64;
				case "UInt16":
					return NHUtil.UInt16;
				case "UInt32":
					return NHUtil.UInt32;
				case "UInt64":
					return NHUtil.UInt64;
				default:
					return NHUtil.Guid;
			}
		}


		private static void
		EnsureParamProvided(string paramName, string paramValue)
		{
			// Null and empty values are both rejected, with the parameter name in the message.
			if (string.IsNullOrEmpty(paramValue))
				throw new DalException(string.Format("The \"{0}\" parameter was not provided.", paramName));
		}


		private static void
		ValidatePrimaryKey(object primaryKey, Type entityType)
		{
			if (null == primaryKey)
			{
				throw new DalException( string.Format("Could not get object of type \"{0}\" because the primary key parameter was null", entityType.Name));
			}
		}

		/// <summary>
		/// Returns the criteria it is given, unchanged, and every criteria read in this class
		/// passes through it.
		/// </summary>
		public ICriteria EnsureLocalisationCriteria( NHibernate.ICriteria c )
		{
			return c;
		}
		///
		/// End Helpers
		///
	}
}
