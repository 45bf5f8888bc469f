/*
 * Stand-in written for this build: replaces ISessionManager of the Castle NHibernate facility
 * (Castle.Facilities.NHibernateIntegration). Opens sessions on the factories the facility registered.
 */
using NHibernate;

namespace Castle.Facilities.NHibernateIntegration
{
	public interface ISessionManager
	{
		ISession OpenSession();

		ISession OpenSession(string alias);
	}
}
