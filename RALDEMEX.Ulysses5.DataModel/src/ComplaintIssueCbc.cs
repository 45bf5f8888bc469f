/*
 * Links one complaint issue to an involvement and to a contact, branch and customer by id only,
 * with no objects, lists or text.
 */
namespace RALDEMEX.Ulysses5.DataModel
{
	using Nullables;

	public class ComplaintIssueCbc
	{
		#region Private Members

		/// <summary>
		/// Only this key is non-nullable, and it reads 0 on a new instance. Each of the five link
		/// ids can be left empty, and no member checks which of them are set.
		/// </summary>
		protected int m_complaintIssueCbcId;
		protected NullableInt32 m_complaintIssueId;
		protected NullableInt32 m_involvementId;
		protected NullableInt32 m_contactId;
		protected NullableInt32 m_branchId;
		protected NullableInt32 m_customerId;
		#endregion

		#region Constructors

		public ComplaintIssueCbc() {}
				
		#endregion
		
		#region Public Properties

		public virtual int ComplaintIssueCbcId
		{
			get { return m_complaintIssueCbcId; }
			set { m_complaintIssueCbcId = value; }
		}

		public virtual NullableInt32 ComplaintIssueId
		{
			get { return m_complaintIssueId; }
			set { m_complaintIssueId = value; }
		}

		public virtual NullableInt32 InvolvementId
		{
			get { return m_involvementId; }
			set { m_involvementId = value; }
		}

		public virtual NullableInt32 ContactId
		{
			get { return m_contactId; }
			set { m_contactId = value; }
		}

		public virtual NullableInt32 BranchId
		{
			get { return m_branchId; }
			set { m_branchId = value; }
		}

		public virtual NullableInt32 CustomerId
		{
			get { return m_customerId; }
			set { m_customerId = value; }
		}

		#endregion
	}
}
