/*
 * Holds an open session together with the factory registration it came from and an interceptor
 * type. Only the session can be replaced after construction.
 */
using System;
using NHibernate;

namespace RALDEMEX.Core.SessionManagement
{
	public class SessionObject
	{
		private SessionFactoryRegistration m_sessionFactoryRegistration = null;
		private ISession m_currentSession = null;
		private Type m_interceptorType;

		/// <summary>
		/// Internal, so only this library can find out which factory the session belongs to.
		/// </summary>
		internal SessionFactoryRegistration SessionFactoryRegistration
		{
			get { return m_sessionFactoryRegistration; }
		}

		public ISession CurrentSession
		{
			get { return m_currentSession; }
			set { m_currentSession = value; }
		}

		public Type InterceptorType
		{
			get { return m_interceptorType; }
		}

		public SessionObject(SessionFactoryRegistration sfr, ISession session, Type interceptor)
		{
			m_currentSession = session;
			m_sessionFactoryRegistration = sfr;
			m_interceptorType = interceptor;
		}
	}
}
