/*
 * Declares an internal authenticator class that has no members.
 */
using Ulysses.SessionMgmt;
using NHibernate;
using NHibernate.Criterion;
using RALDEMEX.Ulysses5.DataModel;
using RALDEMEX.Ulysses5.Utils.Sql;

namespace RALDEMEX.Ulysses5.Utils.Authentication
{
	class UserAuthenticator
	{
	}
}
