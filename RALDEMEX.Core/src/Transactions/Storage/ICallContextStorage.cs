/*
 * Keeps call-context values, such as NHibernate sessions and the current transaction, by key.
 */
namespace RALDEMEX.Core.Transactions.Storage
{
	public interface ICallContextStorage
	{
		object this[string key] { get; set; }
	}
}
