/*
 * Keeps NHibernate sessions for named session factories within nested session manager scopes;
 * SessionManager is the default implementation.
 */
using System;
using NHibernate;
using NHibernate.Cfg;

namespace RALDEMEX.Core.SessionManagement
{
	public interface ISessionManager
	{
		ISession CurrentSession { get; }

		bool HasCurrentSession { get; }

		void ClearCurrentSession();

		ISession GetAssociatedSession(object entity);

		Configuration CurrentConfiguration { get; }

		IDisposable NewSessionManagerScope(string factoryName);

		IDisposable NewSessionManagerScope(string factoryName, bool forceNewSession);

		IDisposable NewSessionManagerScope(string factoryName, bool forceNewSession, Type interceptorType);

		void RegisterSessionFactory(string factoryId, string factoryAlias, ISessionFactory sessionFactory);

		void UnregisterSessionFactory(string factoryAlias);
	}
}
