/*
 * Wraps an NHibernate transaction and its session as the ambient ITorrenoTransaction. Every
 * incomplete scope rolls the shared transaction back, so only the first Rollback reaches
 * NHibernate; it then clears the session, whose objects no longer match the database.
 */
using NHibernate;

namespace RALDEMEX.Core.Transactions
{
	public class NhTransaction : ITorrenoTransaction
	{
		private ISession m_session;
		private ITransaction m_transaction;

		public NhTransaction(ISession session, ITransaction transaction)
		{
			m_session = session;
			m_transaction = transaction;
		}

		public void Commit()
		{
			m_transaction.Commit();
		}

		public void Rollback()
		{
			if (m_transaction.WasRolledBack)
				return;
			m_transaction.Rollback();
			m_session.Clear();
		}

		public bool WasCommitted
		{
			get { return m_transaction.WasCommitted; }
		}

		public bool WasRolledBack
		{
			get { return m_transaction.WasRolledBack; }
		}

		public void Dispose()
		{
			m_transaction.Dispose();
		}
	}
}
