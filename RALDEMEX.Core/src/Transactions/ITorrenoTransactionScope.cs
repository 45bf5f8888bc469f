/*
 * A transaction scope: Complete marks it successful, and the outer scope decides the shared
 * transaction's outcome.
 */
namespace RALDEMEX.Core.Transactions
{
	public interface ITorrenoTransactionScope
	{
		void Complete();

		bool IsOuterScope { get; }

		ITorrenoTransaction Transaction { get; }
	}
}
