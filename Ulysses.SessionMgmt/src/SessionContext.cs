/*
 * Keeps a lazily created session manager, session and entity retriever in static fields, each
 * built on first read from the one before. The retriever needs the session, the session needs the
 * manager, and the manager comes from SessionManagerFactory. CloseSession ends only the session
 * and detaches it from the retriever, so the next read of Retriever attaches a fresh session.
 * Clear drops all three references without closing or disposing any of them.
 */
using NHibernate;
using Ulysses.SessionMgmt.Impl;

namespace Ulysses.SessionMgmt
{
	/// <summary>
	/// A singleton class to provide access to a session manager and a current
	/// session for the application.
	/// </summary>
	public static class SessionContext
	{
		private static ITorrenoSessionManager m_sessionManager;
		private static ISession m_session;
		private static IEntityRetriever m_retriever;
		
		/// <summary>
		/// A singleton TorrenoSessionManager for the entire application
		/// </summary>
		public static ITorrenoSessionManager SessionManager
		{
			get
			{
				if (m_sessionManager == null)
				{
					ITorrenoSessionManager manager = SessionManagerFactory.GetTorrenoSessionManager();
					// Initialise runs only when a manager is first cached here; after Clear, the
					// next read fetches and initialises it again.
					manager.Initialise();
					m_sessionManager = manager;
				}
				
				return m_sessionManager;
			}
		}
		
		/// <summary>
		/// The current session
		/// </summary>
		public static ISession Session
		{
			get
			{
				if (null == m_session)
				{
					m_session = SessionManager.GetSession();
				}
				
				return m_session;
			}
		}
		
		/// <summary>
		/// An entity retriever which retrieves entities from the current Session
		/// </summary>
		public static IEntityRetriever Retriever
		{
			get
			{
				if (null == m_retriever)
				{
					m_retriever = new NHibernateEntityRetriever(Session);
				}
				else
				{
					// The cached retriever is only ever assigned an NHibernateEntityRetriever
					// here, so this cast holds for values this class created.
					NHibernateEntityRetriever retriever = (NHibernateEntityRetriever)m_retriever;
					if (null == retriever.Session)
						retriever.Session = Session;
				}
				
				return m_retriever;
			}
		}
		
		/// <summary>
		/// Submits all outstanding data to database
		/// </summary>
		public static void FlushSession()
		{
			if (null != m_session)
				m_session.Flush();
		}
		
		/// <summary>
		/// Closes the current session but not the session manager
		/// </summary>
		public static void CloseSession()
		{
			if (null != m_session)
			{
				if (m_session.IsOpen)
					m_session.Close();
				
				if ((m_retriever != null) && (m_retriever is NHibernateEntityRetriever))
				{
					((NHibernateEntityRetriever)m_retriever).Session = null;
				}
				
				m_session = null;
			}
		}
		
		public static void Clear()
		{
			m_session = null;
			
			m_sessionManager = null;
			m_retriever = null;
		}
	}
}
