/*
 * Stand-in written for this build: replaces Constants of the Castle NHibernate facility
 * (Castle.Facilities.NHibernateIntegration). The default alias is the key RALDEMEX.Core's
 * SessionManager uses for its default factory.
 */
namespace Castle.Facilities.NHibernateIntegration
{
	public static class Constants
	{
		public const string DefaultAlias = "nh.facility.default";
	}
}
