/*
 * Pairs a session object with a flag that tells whether its scope must close that session.
 */
using NHibernate;

namespace RALDEMEX.Core.SessionManagement
{
	public class SessionManagerScopeData
	{
		public bool OwnsSession = false;

		public SessionObject SessionObject = null;

		public SessionManagerScopeData(
			SessionObject so,
			bool ownsSession
			)
		{
			this.SessionObject = so;
			OwnsSession = ownsSession;
		}
	}
}
