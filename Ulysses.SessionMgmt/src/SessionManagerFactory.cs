/*
 * Holds one application-wide session manager in a static field, which callers must set before
 * reading it. Reading it while it is unset throws NotSupportedException, and the entity retriever
 * relies on that exception to detect the unset case.
 */
using System;

namespace Ulysses.SessionMgmt
{
	/// <summary>
	/// Provides a static interface to access a single TorrenoSessionManager
	///  for the entire application. 
	/// </summary>
	public static class SessionManagerFactory
	{
		private static ITorrenoSessionManager m_sessionManager;
		
		/// <summary>
		/// Replaces any earlier manager, and passing null returns the factory to its unset state.
		/// </summary>
		public static void SetSessionManager(ITorrenoSessionManager sm)
		{
			m_sessionManager = sm;
		}
		
		static SessionManagerFactory()
		{
			m_sessionManager = null;
		}
		
		public static ITorrenoSessionManager GetTorrenoSessionManager()
		{
			if (null == m_sessionManager)
				throw new NotSupportedException(
                                    "Cannot use the session manager factory " + 
                                    "before it is initialised!");
			return m_sessionManager;
		}
		
	}
}
