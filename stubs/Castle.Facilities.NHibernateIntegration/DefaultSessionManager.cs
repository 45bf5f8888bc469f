/*
 * Stand-in written for this build: replaces the session manager of the Castle NHibernate facility
 * (Castle.Facilities.NHibernateIntegration). Each alias maps to the component id of a session
 * factory; the factory is looked up in the kernel when a session is opened, so a factory replaced
 * under the same id is the one used. A null or empty alias means the default alias.
 */
using System.Collections.Generic;
using Castle.MicroKernel;
using NHibernate;

namespace Castle.Facilities.NHibernateIntegration
{
	public class DefaultSessionManager : ISessionManager
	{
		private readonly IKernel m_kernel;
		private readonly IDictionary<string, string> m_factoryIds;

		public DefaultSessionManager(IKernel kernel, IDictionary<string, string> factoryIds)
		{
			m_kernel = kernel;
			m_factoryIds = factoryIds;
		}

		public ISession OpenSession()
		{
			return OpenSession(Constants.DefaultAlias);
		}

		public ISession OpenSession(string alias)
		{
			if (string.IsNullOrEmpty(alias))
				alias = Constants.DefaultAlias;
			return m_kernel.Resolve<ISessionFactory>(m_factoryIds[alias]).OpenSession();
		}
	}
}
