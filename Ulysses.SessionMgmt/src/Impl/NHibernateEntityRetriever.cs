/*
 * Runs NHibernate queries against one session for entity types named by their simple class name,
 * resolving each name through a session manager. Each query builds an ICriteria for the resolved
 * type, adds equality, LIKE, comparison, raw SQL or combined restrictions, and lists the results.
 * The single-result finders return the first row or null. Name resolution uses the supplied
 * manager first, then the application-wide one, and otherwise one built from this session's
 * factory and registered application-wide.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using NHibernate;
using NHibernate.Criterion;

namespace Ulysses.SessionMgmt.Impl
{
	public class NHibernateEntityRetriever : IEntityRetriever
	{
		private ISession m_session = null;
		/// <summary>
		/// Filled lazily by GetEntityType when it is not passed in, then reused for all later
		/// lookups.
		/// </summary>
		private ITorrenoSessionManager m_sessionManager = null;
		
		public NHibernateEntityRetriever(ISession session)
		{
			m_session = session;
		}
		
		public NHibernateEntityRetriever(ISession session, ITorrenoSessionManager sessionManager)
		{
			m_session = session;
			m_sessionManager = sessionManager;
		}
		
		public ISession Session
		{
			get { return m_session; }
			set { m_session = value; }
		}
		
		public Object GetEntity(string EntityName, int pkId)
		{
			return m_session.Get(GetEntityType(EntityName), pkId);
		}
		
		public Object GetEntity(Type type, int pkId)
		{
			return m_session.Get(type, pkId);
		}
		
		public IList GetEntities(string EntityName)
		{
			return m_session.CreateCriteria(GetEntityType(EntityName)).List();
		}
		
		public IList GetEntities(string EntityName, string propertyName, Object value)
		{
			return m_session.CreateCriteria(GetEntityType(EntityName))
				.Add(Expression.Eq(propertyName, value)).List();
		}
		
		public IList GetEntities(string EntityName, string[] propertyNames, Object[] values)
		{
			ICriteria criteria = m_session.CreateCriteria(GetEntityType(EntityName));
			// Names and values are paired by index, so values must be at least as long as
			// propertyNames; an empty array adds no restriction and lists every row.
			for (int i = 0; i < propertyNames.Length; i++)
			{
				criteria.Add(Expression.Eq(propertyNames[i], values[i]));
			}

			return criteria.List();
		}
		
		public IList GetEntitiesPartialMatch(string EntityName, string propertyName, Object value)
		{
			// The value is passed to LIKE unchanged, so callers must include wildcards such as %.
			return m_session.CreateCriteria(GetEntityType(EntityName))
				.Add(Expression.Like(propertyName, value)).List();
		}
		
		public IList GetEntities(string EntityName, String criteriaString)
		{
			// The string is added as a raw SQL fragment to the WHERE clause of the generated
			// query.
			return m_session.CreateCriteria(GetEntityType(EntityName))
				.Add(Expression.Sql(criteriaString)).List();
		}
		
		public Type GetEntityType(string EntityName)
		{
			// Any exception from reading SessionContext.SessionManager, such as
			// NotSupportedException from an unset factory, is treated as having no manager.
			try
			{
				if (null == m_sessionManager)
					m_sessionManager = SessionContext.SessionManager;
			}
			catch (Exception)
			{
				// no session manager! Create one from the session factory
				SessionManagerFactory.SetSessionManager(NHibernateIoCSessionManager.GetFactorySessionManager(m_session.SessionFactory));
				m_sessionManager = SessionContext.SessionManager;
			}
			
			return m_sessionManager.GetEntityType(EntityName);
		}
		
		public Object NewEntity(string EntityName)
		{
			return Activator.CreateInstance(GetEntityType(EntityName));
		}
		
		public Object FindEntity(string entityName, string operation, string propertyName, object value)
		{
			IList entities = FindEntities(entityName, operation, propertyName, value);
			// With several matches, the first row of the unordered list is returned.
			if (entities != null && entities.Count > 0)
				return entities[0];
			else
				return null;
		}
		
		public System.Collections.IList FindEntities(string entity, string op, string property, object value)
		{
			return m_session.CreateCriteria(GetEntityType(entity))
				.Add(GetExpression(op, property, value)).List();
		}
		
		private ICriterion GetExpression(string op, string property, object value)
		{
			// Operators are matched exactly and case-sensitively. "LIKE", "<>", null or any other
			// string falls through to an equality test.
			if (string.Equals(op, "like"))
			{
				return Expression.Like(property, value);
			}
			else if (string.Equals(op, "<"))
			{
				return Expression.Lt(property, value);
			}
			else if (string.Equals(op, ">"))
			{
				return Expression.Gt(property, value);
			}
			else if (string.Equals(op, "<="))
			{
				return Expression.Le(property, value);
			}
			else if (string.Equals(op, ">="))
			{
				return Expression.Ge(property, value);
			}
			else
				return Expression.Eq(property, value);
		}
		
		public System.Collections.IList FindEntities(string entity, string[] op, string[] property, object[] value, bool and_criteria)
		{
			ICriteria criteria = m_session.CreateCriteria(GetEntityType(entity));

			Junction junction = null;
			// True joins the restrictions with AND, false with OR.
			if (and_criteria)
				junction = Expression.Conjunction();
			else
				junction = Expression.Disjunction();
			
			// op, property and value are read in parallel by index, so property and value must be
			// at least as long as op.
			for (int i = 0; i < op.Length; i++)
			{
				junction.Add(GetExpression(op[i], property[i], value[i]));
			}
			
			return criteria.Add(junction).List();
		}
		
		public IList FindOrderedEntities(string entity, string op, string property, object value, string sortProperty, bool ascending)
		{
			return m_session.CreateCriteria(GetEntityType(entity))
				.Add(GetExpression(op, property, value)).
				AddOrder(ascending ? Order.Asc(sortProperty) : Order.Desc(sortProperty)).List();
		}
		
		public Object FindOrderedEntity(string entityName, string operation,
		                                string propertyName, Object value,
		                                string sortProperty, bool ascending)
		{
			// Takes the first row of the sorted list, so ascending false yields the row with the
			// largest sortProperty.
			IList entities = FindOrderedEntities(entityName, operation, propertyName, value, sortProperty, ascending);
			if (entities != null && entities.Count > 0)
				return entities[0];
			else
				return null;
		}

	}
}
