/*
 * Holds a single customer id in a protected int field behind a virtual property; the id reads 0
 * until it is assigned.
 */
namespace RALDEMEX.Ulysses5.DataModel
{
	/// <summary>
	/// There is no description for this table in the database
	/// </summary>
	public class CustomerComplaintRole 
	{
		protected int m_customerId;

		public CustomerComplaintRole() {}

				/// <summary>
		/// No description available in the database
		/// </summary>
		public virtual int CustomerId 
		{
			set {m_customerId = value;}
			get {return m_customerId;}
		}
	}
}
