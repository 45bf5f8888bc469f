/*
 * Holds one link between a complaint and a contact, branch and customer, plus an involvement id.
 * All are bare nullable ids, with no text fields to trim.
 */
using RALDEMEX.Core;
using Nullables;

namespace RALDEMEX.Ulysses5.DataModel
{
	/// <summary>
	/// This table holds all CBCs which are linked to a corporate complaint.
	/// </summary>
	public class ComplaintCbc
	{
		#region Attributes
		/// <summary>
		/// The only non-nullable member; a new object reads 0 here until assigned.
		/// </summary>
		protected int m_complaintCbcId;
		/// <summary>
		/// Optional id; the complaint itself is not loaded.
		/// </summary>
		protected NullableInt32 m_complaintId;
		/// <summary>
		/// No rule ties contact, branch and customer together; each id is set and read
		/// independently.
		/// </summary>
		protected NullableInt32 m_involvementId;
		protected NullableInt32 m_contactId;
		protected NullableInt32 m_branchId;
		protected NullableInt32 m_customerId;


		#endregion
		// Default constructor
		public ComplaintCbc() {}

		#region Public Properties

		public virtual int ComplaintCbcId  
		{
			get { return m_complaintCbcId; }
			set { m_complaintCbcId = value; }
		}

		public virtual NullableInt32 ComplaintId 
		{
			get
			{
				return m_complaintId;
			}
			set
			{
				m_complaintId = value;
			} 
		}

		public virtual NullableInt32 InvolvementId 
		{
			get
			{
				return m_involvementId;
			}
			set
			{
				m_involvementId = value;
			} 
		}

		public virtual NullableInt32 ContactId 
		{
			get
			{
				return m_contactId;
			}
			set
			{
				m_contactId = value;
			} 
		}

		public virtual NullableInt32 BranchId 
		{
			get
			{
				return m_branchId;
			}
			set
			{
				m_branchId = value;
			} 
		}

		public virtual NullableInt32 CustomerId 
		{
			get
			{
				return m_customerId;
			}
			set
			{
				m_customerId = value;
			} 
		}


		#endregion
	}

}
