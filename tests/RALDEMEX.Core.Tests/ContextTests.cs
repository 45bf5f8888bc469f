/*
 * Integration tests of the static Context against the Firebird database. The constructor makes
 * Database's shared container current before each test. Tests that need another container pass
 * their own to Database.Use and restore the shared one in finally. They check that the session
 * manager and storage types come from the container's XML, that sessions are kept per thread or
 * per HttpContext, and that a Windsor XML file written by the config managers gives a container
 * that can save and delete a customer.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Web;
using NHibernate;
using RALDEMEX.Core.CastleExtension;
using RALDEMEX.Core.SessionManagement;
using RALDEMEX.Core.Transactions.Storage;
using RALDEMEX.Ulysses5.DataModel;
using Xunit;

namespace RALDEMEX.Core.Tests
{
	/// <summary>Context over a ReversibleContainer from a Windsor XML file, the call-context storages, and the config managers on a file.</summary>
	[Collection("database")]
	public class ContextTests
	{
		public ContextTests()
		{
			// Database.Use also frees the named call-context slots, so a test never sees sessions
			// or scopes left on this thread by an earlier test.
			Database.Use();
		}

		private static object InAnotherCall(Func<object> call)
		{
			object result = null;
			// The result is written by the new thread and read only after Join, so the value
			// returned is the one that call produced.
			Thread t = new Thread(() => result = call());
			t.Start();
			t.Join();
			return result;
		}

		[Fact]
		public void SessionManagerAndStorageComeFromTheXmlAndSessionsArePerLogicalCall()
		{
			Assert.IsType<SessionManager>(Context.SessionManager);
			Assert.IsType<RemotingCallContextStorage>(Context.CallContextStorage);

			Context.CallContextStorage["core.test"] = "this call";
			// A value stored on this thread is expected not to be seen from a new thread, while
			// this thread still sees it afterwards.
			Assert.Null(InAnotherCall(() => Context.CallContextStorage["core.test"]));
			Assert.Equal("this call", Context.CallContextStorage["core.test"]);

			// Within one call the same session is returned twice, and another thread gets a
			// different one. Both are closed because nothing else closes them.
			ISession mine = Context.SessionManager.CurrentSession;
			Assert.Same(mine, Context.SessionManager.CurrentSession);
			ISession other = (ISession)InAnotherCall(() => Context.SessionManager.CurrentSession);
			Assert.NotSame(mine, other);
			mine.Close();
			other.Close();
		}

		private static HttpContext Request()
		{
			// Each call builds a new HttpContext around a fake request and a StringWriter
			// response, so assigning it to Current simulates a new web request.
			return new HttpContext(new HttpRequest("", "http://localhost/requests.aspx", ""), new HttpResponse(new StringWriter()));
		}

		[Fact]
		public void HttpContextStorageKeepsSessionsPerWebRequest()
		{
			using (ReversibleContainer container = Database.Container("HttpContextStorage"))
			{
				Database.Use(container);
				try
				{
					Assert.IsType<HttpContextStorage>(Context.CallContextStorage);
					HttpContext.Current = Request();
					ISession first = Context.SessionManager.CurrentSession;
					Assert.Same(first, Context.SessionManager.CurrentSession);
					// The storage keeps the session manager's scopes under this key in the
					// request's Items.
					Assert.True(HttpContext.Current.Items.Contains("SessionManagerScopesKey"));

					HttpContext.Current = Request();
					ISession second = Context.SessionManager.CurrentSession;
					Assert.NotSame(first, second);
					first.Close();
					second.Close();

					HttpContext.Current = null;
					// With no current HttpContext, indexing the HTTP storage throws
					// RaldemexException.
					Assert.Throws<RaldemexException>(() => Context.CallContextStorage["x"]);
				}
				finally
				{
					// Cleared again in finally so a failed assertion leaves neither a fake request
					// nor this container in place for later tests.
					HttpContext.Current = null;
					Database.Use();
				}
			}
		}

		[Fact]
		public void ConfigManagersEditAWindsorXmlFileTheContainerThenRuns()
		{
			string file = Path.Combine(Path.GetTempPath(), Database.Unique("config") + ".xml");
			File.WriteAllText(file, "<configuration><facilities><facility id='nhibernate.facility' type='RALDEMEX.Core.CastleExtension.NHibernateFacility, RALDEMEX.Core' /></facilities><components /></configuration>");
			IDictionary<string, string> settings = Database.Settings();

			NHibernateFacilityConfigManager factories = new NHibernateFacilityConfigManager();
			ComponentConfigManager components = new ComponentConfigManager();
			// All three additions go through one read-write stream, so each manager has to accept
			// a file the previous one has already changed.
			using (FileStream stream = new FileStream(file, FileMode.Open, FileAccess.ReadWrite))
			{
				factories.AddFactoryDefinition(stream, "nh.file", "", null, settings, new string[] { "RALDEMEX.Ulysses5.DataModel" });
				components.AddComponentDefinition(stream, "sessionmanager", typeof(SessionManager).FullName + ", RALDEMEX.Core", typeof(ISessionManager).FullName + ", RALDEMEX.Core");
				components.AddComponentDefinition(stream, "storage", typeof(RemotingCallContextStorage).FullName + ", RALDEMEX.Core", typeof(ICallContextStorage).FullName + ", RALDEMEX.Core");
			}

			using (FileStream stream = File.OpenRead(file))
			{
				string alias, interceptor;
				IDictionary<string, string> read;
				string[] assemblies;
				factories.ReadFactoryDefinition(stream, "nh.file", out alias, out interceptor, out read, out assemblies);
				// The settings read back must equal the Firebird settings that were written, as a
				// whole dictionary.
				Assert.Equal(settings, read);
				Assert.Equal(new[] { "RALDEMEX.Ulysses5.DataModel" }, assemblies);
				Assert.True(components.HasComponentDefinition(stream, "storage"));
			}

			using (ReversibleContainer container = new ReversibleContainer(file))
			{
				Database.Use(container);
				try
				{
					Customer c = Database.NewCustomer("from the file");
					using (Context.SessionManager.NewSessionManagerScope(null))
					{
						ISession session = Context.SessionManager.CurrentSession;
						session.Save(c);
						session.Flush();
						// Stored reads through the shared container's nh.main factory in a session
						// of its own, so the name must already be in the database after Flush.
						Assert.Equal("from the file", Database.Stored(c.AccountNo).CustomerName);
						// The customer is deleted again so the test leaves no row behind.
						session.Delete(c);
						session.Flush();
					}
				}
				finally
				{
					Database.Use();
				}
			}
		}
	}
}
