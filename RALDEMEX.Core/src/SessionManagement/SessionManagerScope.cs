/*
 * The manager passes its own close handler and the scope data to the constructor. Dispose then
 * sends the scope back to that handler, which decides from the scope data whether to close the
 * session.
 */
using System;
namespace RALDEMEX.Core.SessionManagement
{
	/// <summary>
	/// Class defining a <code>SessionManager</code> scope.  When this class is 
	/// disposed, it informs the session manager that created it that it 
	/// needs to release any session that it had.
	/// 
	/// If the scope data indicates that this scope should own the 
	/// session we have, we close it.
	/// </summary>
	public class SessionManagerScope : IDisposable
	{
		#region delegates
		/// <summary>
		/// Receives the scope being disposed, so the handler can read its ScopeData.
		/// </summary>
		public delegate void CloseSessionManagerScopeHandler(SessionManagerScope w);
		#endregion

		SessionManagerScopeData m_scopeData = null;

		public SessionManagerScopeData ScopeData
		{
			get
			{
				return m_scopeData;
			}
		}

		#region data
		private CloseSessionManagerScopeHandler m_onDispose = null;
		#endregion

		public void Dispose()
		{
			// Runs the handler on every call, so disposing twice runs it twice; a null handler
			// throws NullReferenceException here.
			m_onDispose(this);
		}

		public SessionManagerScope(
			
			CloseSessionManagerScopeHandler clw, 
			SessionManagerScopeData sd
			)
		{
			m_onDispose = clw;
			this.m_scopeData = sd;
		}
	}
}
