/*
 * Runs the Core data and business access classes against the customer table. Each test inserts a
 * customer through TypedEntityBllc inside a session manager scope and an NhTransactionScope. It
 * reads the customer through many lookup forms, then updates or deletes it. The stored row is
 * checked with Database.Stored, which uses a session of its own.
 */
using System;
using System.Data;
using NHibernate;
using NHibernate.Criterion;
using RALDEMEX.Core.Bll;
using RALDEMEX.Core.Dal;
using RALDEMEX.Core.Transactions;
using RALDEMEX.Ulysses5.DataModel;
using Xunit;

namespace RALDEMEX.Core.Tests
{
	/// <summary>EntityDalc, EntityBllc and TypedEntityBllc on the customers of the database.</summary>
	[Collection("database")]
	public class EntityAccessTests
	{
		/// <summary>
		/// The assembly-qualified type name is how the untyped EntityBllc is told which entity to
		/// load or delete.
		/// </summary>
		private const string CustomerType = "RALDEMEX.Ulysses5.DataModel.Customer, RALDEMEX.Ulysses5.DataModel";
		private readonly TypedEntityBllc<Customer> m_customers = new TypedEntityBllc<Customer>();
		private readonly EntityBllc m_entities = new EntityBllc();

		public EntityAccessTests()
		{
			Database.Use();
		}

		private Customer Insert(string name)
		{
			Customer c = Database.NewCustomer(name);
			// The scope is opened before the transaction and outlives it, and Complete is called
			// before the transaction is disposed.
			using (Context.SessionManager.NewSessionManagerScope(null))
			using (NhTransactionScope tx = new NhTransactionScope(IsolationLevel.ReadCommitted))
			{
				object id = m_customers.Insert(c);
				// Insert returns the new id, which must equal the CustomerId already set on the
				// entity.
				Assert.Equal(c.CustomerId, id);
				tx.Complete();
			}
			return c;
		}

		[Fact]
		public void EntitiesAreInsertedReadUpdatedAndDeleted()
		{
			Customer c = Insert("entity access");
			string where = "AccountNo = '" + c.AccountNo + "'";
			using (Context.SessionManager.NewSessionManagerScope(null))
			{
				Customer found = m_customers.GetObject(c.CustomerId);
				Assert.Equal("entity access", found.CustomerName);
				// Assert.Same holds because every lookup runs in the one scope's session, where
				// NHibernate returns the instance it already loaded.
				Assert.Same(found, m_entities.GetObject(c.CustomerId, CustomerType));
				// The filter text uses the alias "customer", while the HQL queries below use their
				// own alias "c".
				Assert.Same(found, new EntityDalc().GetObjectWithFilter("where customer." + where, typeof(Customer)));
				Assert.Same(found, Assert.Single(m_customers.GetObjectsWithFilter("where customer." + where)));
				Assert.Same(found, m_customers.GetObjectWithCriteria(Restrictions.Eq("AccountNo", c.AccountNo)));
				Assert.Same(found, Assert.Single(m_entities.GetObjectsWithCriteria(CustomerType, Restrictions.Eq("AccountNo", c.AccountNo))));
				Assert.Same(found, m_customers.GetObjectWithQuery("from Customer c where c." + where));
				Assert.Same(found, Assert.Single(m_entities.GetObjectsWithQuery("from Customer c where c." + where)));
				Assert.Contains(found, m_customers.GetObjects());

				using (NhTransactionScope tx = new NhTransactionScope(IsolationLevel.ReadCommitted))
				{
					found.CustomerName = "renamed";
					m_customers.Update(found);
					tx.Complete();
				}
			}
			// Checked after the scope has closed, through a separate session, so the rename must
			// have been committed.
			Assert.Equal("renamed", Database.Stored(c.CustomerId).CustomerName);

			using (Context.SessionManager.NewSessionManagerScope(null))
			using (NhTransactionScope tx = new NhTransactionScope(IsolationLevel.ReadCommitted))
			{
				m_entities.Delete(c.CustomerId, CustomerType);
				tx.Complete();
			}
			Assert.Null(Database.Stored(c.CustomerId));
		}

		[Fact]
		public void KeyLookupByNonIntegerKey()
		{
			Customer c = Insert("string key");
			using (Context.SessionManager.NewSessionManagerScope(null))
			{
				// the key property is an Int32: a string key is refused with the lookup's error
				Assert.Contains("Type mismatch", Assert.Throws<QueryException>(() => m_customers.GetObject(c.CustomerId.ToString())).Message);
				// A null key throws DalException.
				Assert.Throws<DalException>(() => m_customers.GetObject(null));
				Customer found = m_customers.GetObject(c.CustomerId);
				// A type name that cannot be loaded throws TypeLoadException before any lookup is
				// made.
				Assert.Throws<TypeLoadException>(() => m_entities.GetObject(c.CustomerId, "RALDEMEX.Ulysses5.DataModel.Nothing, RALDEMEX.Ulysses5.DataModel"));

				using (NhTransactionScope tx = new NhTransactionScope(IsolationLevel.ReadCommitted))
				{
					m_customers.Delete(found);
					tx.Complete();
				}
			}
			// The string-key test deletes its customer too, so neither test leaves a row behind.
			Assert.Null(Database.Stored(c.CustomerId));
		}
	}
}
