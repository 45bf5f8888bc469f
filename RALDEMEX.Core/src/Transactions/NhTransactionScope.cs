/*
 * Provides nested transaction scopes over an NHibernate session, coordinated through a per-call
 * storage slot and the ambient TorrenoTransaction.Current. The first scope in a call chain finds
 * the IsTxnOwner slot empty and becomes the outer scope. It either starts a session transaction,
 * becoming the owner, or wraps one that is already running; inner scopes reuse the ambient
 * transaction. A scope disposed without Complete rolls the shared transaction back, and only a
 * completed outer scope that owns the transaction commits it. The outer scope's Dispose clears the
 * ambient transaction and the slot so the next call chain starts fresh.
 */
using System;
using System.Data;
using log4net;
using NHibernate;
using RALDEMEX.Core.Transactions.Storage;

namespace RALDEMEX.Core.Transactions
{
	/// <summary>
	/// Summary description for NhTransactionScope.
	/// </summary>
	public class NhTransactionScope : ITorrenoTransactionScope, IDisposable
	{
		/// <summary>
		/// The slot value is null outside any scope, true when the outer scope began the
		/// transaction, and false when it joined one it did not start.
		/// </summary>
		private const string IsTxnOwnerKey = "IsTxnOwner";
          private static readonly ILog m_log = LogManager.GetLogger(typeof(NhTransactionScope));
          private ICallContextStorage m_storage;
		private bool m_complete;
		private bool m_isOuterScope;

		/// <summary>
		/// Defaults are the session from Context.SessionManager.CurrentSession, storage from
		/// Context.CallContextStorage, and Serializable isolation; the other constructors replace
		/// any of these.
		/// </summary>
		public NhTransactionScope()
		{
			Initialise(Context.SessionManager.CurrentSession, GetDefaultStorage(), IsolationLevel.Serializable);
		}

		public NhTransactionScope(ISession session)
		{
			Initialise(session, GetDefaultStorage(), IsolationLevel.Serializable);
		}

		public NhTransactionScope(ISession session, IsolationLevel isolationLevel)
		{
			Initialise(session, GetDefaultStorage(), isolationLevel);
		}

		public NhTransactionScope(IsolationLevel isolationLevel)
		{
			Initialise(Context.SessionManager.CurrentSession, GetDefaultStorage(), isolationLevel);
		}

		public NhTransactionScope(ICallContextStorage storage)
		{
			Initialise(Context.SessionManager.CurrentSession, storage, IsolationLevel.Serializable);
		}

		public NhTransactionScope(ISession session, ICallContextStorage storage)
		{
			Initialise(session, storage, IsolationLevel.Serializable);
		}

		public NhTransactionScope(ICallContextStorage storage, IsolationLevel isolationLevel)
		{
			Initialise(Context.SessionManager.CurrentSession, storage, isolationLevel);
		}

		public NhTransactionScope(ISession session, ICallContextStorage storage, IsolationLevel isolationLevel)
		{
			Initialise(session, storage, isolationLevel);
		}

		/// <summary>
		/// Call this - and only this - ONCE before you dispose your Transaction Scope to
		/// indicate that the scope completed successfully (that is, it didn't raise any Exceptions).
		/// </summary>
		public void Complete()
		{
			m_complete = true;
		}

		public bool IsOuterScope
		{
			get { return m_isOuterScope; }
		}

		public ITorrenoTransaction Transaction
		{
			get { return TorrenoTransaction.Current; }
		}

		/// <summary>
		/// Rolls back the current transaction if Complete() was not called. Otherwise, if the current scope is the
		/// outermost scope and owns the transaction, the transaction is committed.
		/// </summary>
		public void Dispose()
		{
			try
			{
				ITorrenoTransaction txn = TorrenoTransaction.Current;
				if (null != txn)
				{
					// An incomplete inner scope also rolls back, so a failure at any depth undoes
					// the whole shared transaction. A later Complete on the outer scope cannot
					// commit it, because WasRolledBack is checked first.
					if (!m_complete)
					{
						try
						{
							txn.Rollback();
						}
						catch (Exception ex)
						{
							if (m_log.IsErrorEnabled)
								m_log.Error("Error while clearing session / rolling back NH transaction.", ex);
							throw;
						}
						finally
						{
							txn.Dispose();
						}
					}
					else if (IsOuterScope && !txn.WasRolledBack && (bool)m_storage[IsTxnOwnerKey])
					{
						try
						{
							// Example: the outer scope starts the transaction and sets the slot to
							// true; an inner scope then sees the slot set and is not outer. The
							// inner Complete and Dispose do nothing, and only the outer Complete
							// and Dispose reach this commit.
							txn.Commit();
						}
						catch (Exception)
						{	
							// Rollback if commit was not successful and transaction hasn't been committed yet 
							if (!txn.WasCommitted)
								txn.Rollback();
							throw;
						}
						finally
						{
							txn.Dispose();
						}
					}
				}
			}
			finally
			{
				// Runs even when rollback or commit throws, so a failed transaction does not stay
				// ambient for the next outer scope.
				if (IsOuterScope)
				{
					TorrenoTransaction.SetCurrentTransaction(null);
					m_storage[IsTxnOwnerKey] = null;
				}
			}
		}

		private void Initialise(ISession session, ICallContextStorage storage, IsolationLevel isolationLevel)
		{
			if (null == storage) throw new ArgumentNullException("storage", "You must pass a valid ICallContextStorage implementation.");
			m_storage = storage;

			// Decided before anything is written to the slot: the first scope sees null, and every
			// nested scope sees the true or false left by the outer one.
			m_isOuterScope = null == m_storage[IsTxnOwnerKey];

			if (TorrenoTransaction.Current == null)
			{
				if(null== session)
					throw new RaldemexException("Could not start new transaction scope because session was null.");
				
				ITransaction txn = session.Transaction;

				// A session transaction that is not active (never begun, committed or rolled back)
				// is replaced by a new one at the requested isolation level. An active one is
				// wrapped, but with the owner flag false this scope never commits it.
				if (txn == null || !txn.IsActive)
				{
					txn = session.BeginTransaction(isolationLevel);
					TorrenoTransaction.SetCurrentTransaction(new NhTransaction(session, txn));

					// set the indicator that this scope is the transaction owner
					m_storage[IsTxnOwnerKey] = true;
				}
				else
				{
					TorrenoTransaction.SetCurrentTransaction(new NhTransaction(session, txn));
					m_storage[IsTxnOwnerKey] = false;
				}
			}
			else if (m_isOuterScope)
				// outer scope - we don't own the transaction
				m_storage[IsTxnOwnerKey] = false;
		}

		private ICallContextStorage GetDefaultStorage()
		{
			return Context.CallContextStorage;
		}
	}
}
