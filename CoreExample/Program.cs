/*
 * Example of 005 (RALDEMEX.Core) on the Firebird database: Context takes its container from core.xml (or the
 * file named on the command line); in a session scope the customers of core-data.sql are listed through
 * TypedEntityBllc, then one is inserted, renamed and deleted in completed transaction scopes, and one more is
 * inserted in a scope that is not completed, so it is rolled back.
 */
using System;
using NHibernate.Criterion;
using RALDEMEX.Core;
using RALDEMEX.Core.Bll;
using RALDEMEX.Core.Transactions;
using RALDEMEX.Ulysses5.DataModel;

namespace CoreExample
{
	public static class Program
	{
		public static void Main(string[] args)
		{
			Context.Container = new ReversibleContainer(args.Length > 0 ? args[0] : "core.xml");
			TypedEntityBllc<Customer> customers = new TypedEntityBllc<Customer>();
			using (Context.SessionManager.NewSessionManagerScope(null))
			{
				foreach (Customer c in customers.GetObjectsWithFilter("where customer.CreatedBy = 'core example' order by customer.AccountNo"))
					Console.WriteLine("customer {0}: {1}", c.AccountNo, c.CustomerName);

				Customer added = new Customer();
				added.CustomerName = "Added Ltd";
				added.AccountNo = "CX-NEW";
				using (NhTransactionScope tx = new NhTransactionScope())
				{
					customers.Insert(added);
					tx.Complete();
				}
				Console.WriteLine("inserted: {0}", customers.GetObjectWithCriteria(Restrictions.Eq("AccountNo", "CX-NEW")).CustomerName);

				using (NhTransactionScope tx = new NhTransactionScope())
				{
					added.CustomerName = "Renamed Ltd";
					customers.Update(added);
					tx.Complete();
				}
				Console.WriteLine("renamed: {0}", customers.GetObjectWithQuery("from Customer c where c.AccountNo = 'CX-NEW'").CustomerName);

				using (NhTransactionScope tx = new NhTransactionScope())
				{
					customers.Delete(added);
					tx.Complete();
				}
				Console.WriteLine("deleted: {0} customer(s) CX-NEW", customers.GetObjectsWithCriteria(Restrictions.Eq("AccountNo", "CX-NEW")).Count);

				using (new NhTransactionScope())
				{
					Customer rolledBack = new Customer();
					rolledBack.AccountNo = "CX-ROLLBACK";
					customers.Insert(rolledBack);
					Context.SessionManager.CurrentSession.Flush();
				}
				Console.WriteLine("not completed: {0} customer(s) CX-ROLLBACK", customers.GetObjectsWithCriteria(Restrictions.Eq("AccountNo", "CX-ROLLBACK")).Count);
			}
		}
	}
}
