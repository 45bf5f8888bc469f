/*
 * Exercises NHibernateFacility end to end against the shared Firebird database. The test writes a
 * Castle XML configuration with two factory elements to a temporary file, boots a
 * ReversibleContainer from it, then checks the registration list, the aliases, the interceptor
 * wiring, and run-time AddFactory and RemoveFactory. RecordingInterceptor collects prepared SQL in
 * a static list, so the test clears it before querying and uses its count to tell which factory
 * carries the interceptor. Test classes in the "database" collection are not run in parallel with
 * one another by xUnit.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Constants = Castle.Facilities.NHibernateIntegration.Constants;
using NHibernate;
using NHibernate.Engine;
using NHibernate.SqlCommand;
using RALDEMEX.Core.CastleExtension;
using RALDEMEX.Core.SessionManagement;
using Xunit;

namespace RALDEMEX.Core.Tests
{
	/// <summary>Records the statements NHibernate prepares, to show which factory got the interceptor.</summary>
	public class RecordingInterceptor : EmptyInterceptor
	{
		/// <summary>
		/// Static because the interceptor is named by type in the XML and the test never holds the
		/// instance the facility uses; this list is where its work becomes visible.
		/// </summary>
		public static readonly List<string> Statements = new List<string>();

		public override SqlString OnPrepareStatement(SqlString sql)
		{
			Statements.Add(sql.ToString());
			return sql;
		}
	}

	/// <summary>005's NHibernateFacility on the Firebird database that scripts/db.sh starts (settings from scripts/servers.env).</summary>
	[Collection("database")]
	public class NHibernateFacilityTests
	{
		private static string Factory(string id, string alias, string interceptor)
		{
			// Builds one factory element; the interceptor attribute is written only when a type
			// name is given.
			string xml = "<factory id='" + id + "' alias='" + alias + "'" + (interceptor == null ? "" : " interceptor='" + interceptor + "'") + "><settings>";
			// Each connection setting from Database.Settings becomes an item element under
			// settings.
			foreach (KeyValuePair<string, string> setting in Database.Settings())
				xml += "<item key='" + setting.Key + "'>" + setting.Value + "</item>";
			return xml + "</settings></factory>";
		}

		private static object Query(ISession session, string marker)
		{
			// Disposes the session it is given, so callers pass a freshly opened one. The query
			// selects the bound marker back from Firebird's one-row RDB$DATABASE table, so the
			// result equals the marker and one statement is prepared.
			using (session)
				return session.CreateSQLQuery("SELECT CAST(:marker AS VARCHAR(20)) FROM RDB$DATABASE").SetParameter("marker", marker).UniqueResult();
		}

		[Fact]
		public void FactoriesFromTheXmlInterceptorRebuildAndFactoriesAddedAndRemovedAtRunTime()
		{
			string file = Path.GetTempFileName();
			File.WriteAllText(file, "<configuration><facilities><facility id='nhibernate' type='RALDEMEX.Core.CastleExtension.NHibernateFacility, RALDEMEX.Core'>" +
				Factory("nh.main", "", null) + Factory("nh.audited", "audited", typeof(RecordingInterceptor).AssemblyQualifiedName) +
				"</facility></facilities></configuration>");
			using (ReversibleContainer container = new ReversibleContainer(file))
			{
				// The facility publishes its registrations under this key, in the order the XML
				// declares them.
				IList<SessionFactoryRegistration> factories = container.Resolve<IList<SessionFactoryRegistration>>("raldemex.nh.factories");
				Assert.Equal(new[] { "nh.main", "nh.audited" }, new[] { factories[0].FactoryId, factories[1].FactoryId });
				Assert.Equal(new[] { Constants.DefaultAlias, "audited" }, new[] { factories[0].FactoryAlias, factories[1].FactoryAlias });
				Assert.Same(container.Resolve<ISessionFactory>("nh.audited"), factories[1].Factory);

				// the rebuilt factory, the one registered under its id, has the interceptor
				RecordingInterceptor.Statements.Clear();
				Assert.Equal("main", Query(factories[0].Factory.OpenSession(), "main"));
				// nh.main carries no interceptor, so nothing is recorded for it; the audited query
				// then adds exactly one statement.
				Assert.Empty(RecordingInterceptor.Statements);
				Assert.Equal("audited", Query(factories[1].Factory.OpenSession(), "audited"));
				Assert.Single(RecordingInterceptor.Statements);

				NHibernateFacility facility = container.Resolve<NHibernateFacility>("raldemex.nh.facility");
				// Registers a factory at run time with the same connection settings; it is then
				// resolvable by its id, like the XML ones.
				ISessionFactory added = facility.AddFactory("nh.added", "added", Database.Settings(), new string[0], null);
				Assert.Same(added, container.Resolve<ISessionFactory>("nh.added"));
				Assert.Equal("added", Query(added.OpenSession(), "added"));

				// Removal is expected to drop both the factory component and its .cfg companion
				// and to close the factory, while the XML-defined factories stay resolvable.
				facility.RemoveFactory("nh.added");
				Assert.False(container.Kernel.HasComponent("nh.added"));
				Assert.False(container.Kernel.HasComponent("nh.added.cfg"));
				Assert.True(added.IsClosed);
				Assert.Same(factories[0].Factory, container.Resolve<ISessionFactory>("nh.main"));
			}
		}
	}
}
