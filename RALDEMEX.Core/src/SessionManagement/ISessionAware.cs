/*
 * An entity that knows the NHibernate session it was loaded in.
 */
using NHibernate;

namespace RALDEMEX.Core.SessionManagement
{
	public interface ISessionAware
	{
		ISession GetSession();
	}
}
