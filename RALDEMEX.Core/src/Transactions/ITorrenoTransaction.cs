/*
 * A transaction shared by nested transaction scopes.
 */
using System;

namespace RALDEMEX.Core.Transactions
{
	public interface ITorrenoTransaction : IDisposable
	{
		void Commit();

		void Rollback();

		bool WasCommitted { get; }

		bool WasRolledBack { get; }
	}
}
