/*
 * Checks SessionManager scoping and NhTransactionScope nesting against the factories of the XML
 * facility. Scopes are opened by factory alias, with null meaning the default factory, and must be
 * disposed in reverse order. An inner scope on the same factory shares the outer session unless it
 * is forced to own one. Transaction scopes nest the same way: only the outermost commits, and an
 * inner scope disposed without Complete rolls back the whole transaction. Saved customers are read
 * back through Database.Stored to see what reached the database.
 */
using System;
using System.Data;
using System.Threading;
using NHibernate;
using RALDEMEX.Core.SessionManagement;
using RALDEMEX.Core.Transactions;
using RALDEMEX.Ulysses5.DataModel;
using Xunit;

namespace RALDEMEX.Core.Tests
{
	/// <summary>SessionManager and NhTransactionScope on the factories of the XML facility.</summary>
	[Collection("database")]
	public class SessionTests
	{
		public SessionTests()
		{
			// Runs before every test, because xUnit creates a new instance of the class for each
			// one.
			Database.Use();
		}

		[Fact]
		public void NamedFactoriesNestedScopesAndTheImplicitRootScope()
		{
			ISessionManager sm = Context.SessionManager;
			using (sm.NewSessionManagerScope("second"))
			{
				ISession second = sm.CurrentSession;
				Assert.Same(Database.Factory("nh.second"), second.SessionFactory);
				// A null alias picks the default factory nh.main, which gets its own session here;
				// leaving the scope restores the outer "second" session.
				using (sm.NewSessionManagerScope(null))
				{
					Assert.Same(Database.Factory("nh.main"), sm.CurrentSession.SessionFactory);
				}
				Assert.Same(second, sm.CurrentSession);
			}

			// a factory registered at run time, then unregistered
			sm.RegisterSessionFactory("nh.main", "runtime", Database.Factory("nh.main"));
			using (sm.NewSessionManagerScope("runtime"))
				Assert.Same(Database.Factory("nh.main"), sm.CurrentSession.SessionFactory);
			sm.UnregisterSessionFactory("runtime");
			Assert.Throws<RaldemexException>(() => sm.NewSessionManagerScope("runtime"));

			// outside any scope (a fresh logical call) the implicit root scope opens a session on the default factory
			ISession root = null;
			// A new thread starts with no scope, and it is the first read of CurrentSession that
			// makes HasCurrentSession true.
			Thread t = new Thread(() => { Assert.False(sm.HasCurrentSession); root = sm.CurrentSession; Assert.True(sm.HasCurrentSession); });
			t.Start();
			t.Join();
			Assert.Same(Database.Factory("nh.main"), root.SessionFactory);
		}

		[Fact]
		public void ScopesShareOrOwnTheirSession()
		{
			ISessionManager sm = Context.SessionManager;
			// Kept out of a using block, so the test can try disposing it out of order and then
			// close its session by hand.
			IDisposable outer = sm.NewSessionManagerScope(null);
			ISession session = sm.CurrentSession;

			// a shared inner scope flushes the outer session and leaves it open
			Customer c = Database.NewCustomer("shared scope");
			using (sm.NewSessionManagerScope(null))
			{
				Assert.Same(session, sm.CurrentSession);
				sm.CurrentSession.Save(c);
			}
			Assert.True(session.IsOpen);
			// The customer can be read outside the session, so leaving the shared scope flushed
			// it.
			Assert.NotNull(Database.Stored(c.AccountNo));

			// a forced inner scope owns a new session and closes it
			ISession owned;
			using (sm.NewSessionManagerScope(null, true))
			{
				owned = sm.CurrentSession;
				Assert.NotSame(session, owned);
			}
			Assert.False(owned.IsOpen);
			Assert.Same(session, sm.CurrentSession);

			// the outer scope owns its session; it can't go before an inner one
			sm.NewSessionManagerScope("second");
			// The "second" scope above is never disposed. It stays innermost so that outer.Dispose
			// throws, and the customer is then cleaned up through the outer session directly.
			Assert.Throws<RaldemexException>(() => outer.Dispose());
			session.Delete(c);
			session.Flush();
			session.Close();
		}

		[Fact]
		public void CompletedOuterScopeCommitsTheNestedScopes()
		{
			ISessionManager sm = Context.SessionManager;
			Customer outer = Database.NewCustomer("outer"), inner = Database.NewCustomer("inner");
			using (sm.NewSessionManagerScope(null))
			using (NhTransactionScope tx = new NhTransactionScope(IsolationLevel.ReadCommitted))
			{
				// The first NhTransactionScope reports IsOuterScope, and the one created inside it
				// joins its transaction.
				Assert.True(tx.IsOuterScope);
				sm.CurrentSession.Save(outer);
				using (NhTransactionScope nested = new NhTransactionScope())
				{
					Assert.False(nested.IsOuterScope);
					sm.CurrentSession.Save(inner);
					// Completing the nested scope commits nothing on its own; both rows are
					// expected once tx completes and is disposed.
					nested.Complete();
				}
				tx.Complete();
			}
			Assert.Equal("inner", Database.Stored(inner.AccountNo).CustomerName);
			Assert.Equal("outer", Database.Stored(outer.AccountNo).CustomerName);
		}

		[Fact]
		public void IncompleteInnerScopeRollsBackTheWholeTransaction()
		{
			ISessionManager sm = Context.SessionManager;
			Customer outer = Database.NewCustomer("outer"), inner = Database.NewCustomer("inner");
			using (sm.NewSessionManagerScope(null))
			using (NhTransactionScope tx = new NhTransactionScope(IsolationLevel.ReadCommitted))
			{
				sm.CurrentSession.Save(outer);
				using (new NhTransactionScope())
				{
					sm.CurrentSession.Save(inner);
					// Flushing sends the insert to the database inside the transaction, so the
					// rollback has to undo a row that was actually written.
					sm.CurrentSession.Flush();
				}
				// Disposing the inner scope without Complete has already rolled back. Completing
				// the outer scope afterwards brings neither row back, and the ambient
				// TorrenoTransaction ends up cleared.
				Assert.True(tx.Transaction.WasRolledBack);
				tx.Complete();
			}
			Assert.Null(Database.Stored(inner.AccountNo));
			Assert.Null(Database.Stored(outer.AccountNo));
			Assert.Null(Transactions.TorrenoTransaction.Current);
		}
	}
}
