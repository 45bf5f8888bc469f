/*
 * Holds one row of the SALES_EXPENSE table as a plain object: an empty constructor, protected
 * fields and virtual get/set properties, with no logic between them. Strings are stored as given
 * and trimmed of trailing whitespace only when read. The amount, date and id values are Nullables
 * structs that may be empty. The many optional ids attach an expense to a sale, customer, task or
 * other record, and nothing here requires that any of them, or only one, be set.
 */
using System;
using Nullables;



namespace RALDEMEX.Ulysses5.DataModel
{
	/// <summary>
	/// Defines the SALES_EXPENSE table.
	/// </summary>
	public class SalesExpense
	{
	    
		#region Declarations
		/// <summary>
		/// Plain int key, reading 0 on a new instance until assigned.
		/// </summary>
		protected int m_salesExpenseId;
		/// <summary>
		/// Backing field for SalesExpenseName; the property cannot be called SalesExpense because
		/// C# forbids a member sharing its enclosing type's name.
		/// </summary>
		protected string m_salesExpense;
		protected string m_shortDescription;
		protected NullableDecimal m_amount;
		/// <summary>
		/// IsApproved and IsPaid are text flags, trimmed on read. Nothing here ties paying to
		/// approval, so the two may hold any combination.
		/// </summary>
		protected string m_isApproved;
		protected string m_isPaid;
		protected NullableInt16 m_status;
		protected string m_hold;
		protected NullableInt32 m_repId;
		protected NullableInt32 m_salesTeamId;
		protected NullableInt32 m_serviceItemsId;
		protected NullableInt32 m_serviceAgreementId;
		protected NullableInt32 m_contactId;
		protected NullableInt32 m_branchId;
		protected NullableInt32 m_customerId;
		protected string m_createdBy;
		protected NullableDateTime m_createdDatetime;
		protected string m_amendedBy;
		protected NullableDateTime m_amendedDatetime;
		protected NullableInt32 m_expenseTypeId;
		protected NullableInt32 m_salesId;
		protected NullableInt32 m_activityId;
		protected NullableInt32 m_requestId;
		protected NullableInt32 m_taskId;
		protected NullableDateTime m_expenseDate;
		/// <summary>
		/// Famount, Ramount, Damount and Cidamount form the same four-member group seen on sales
		/// item amounts, each set independently of Amount.
		/// </summary>
		protected NullableDecimal m_famount;
		protected NullableDecimal m_ramount;
		protected NullableDateTime m_damount;
		protected NullableInt32 m_cidamount;
		#endregion

		#region Constructors
		/// <summary>
		/// Sets nothing: SalesExpenseId is 0, strings are null and the Nullables fields sit at
		/// their default.
		/// </summary>
		public SalesExpense()
		{
		}
		#endregion

		#region Public Properties

		public virtual int SalesExpenseId 
		{
			get {return m_salesExpenseId;}
			set {m_salesExpenseId = value;}
		}

		/// <summary>
		/// Trims on read only; an all-space name comes back as an empty string, not null.
		/// </summary>
		public virtual string SalesExpenseName 
		{
			get {return (m_salesExpense == null)? null : m_salesExpense.TrimEnd();}
			set {m_salesExpense = value;}
		}

		public virtual string ShortDescription 
		{
			get {return (m_shortDescription == null)? null : m_shortDescription.TrimEnd();}
			set {m_shortDescription = value;}
		}

		public virtual NullableDecimal Amount 
		{
			get {return m_amount;}
			set {m_amount = value;}
		}

		public virtual string IsApproved 
		{
			get {return (m_isApproved == null)? null : m_isApproved.TrimEnd();}
			set {m_isApproved = value;}
		}

		public virtual string IsPaid 
		{
			get {return (m_isPaid == null)? null : m_isPaid.TrimEnd();}
			set {m_isPaid = value;}
		}

		public virtual NullableInt16 Status 
		{
			get {return m_status;}
			set {m_status = value;}
		}

		public virtual string Hold 
		{
			get {return (m_hold == null)? null : m_hold.TrimEnd();}
			set {m_hold = value;}
		}

		public virtual NullableInt32 RepId 
		{
			get {return m_repId;}
			set {m_repId = value;}
		}

		public virtual NullableInt32 SalesTeamId 
		{
			get {return m_salesTeamId;}
			set {m_salesTeamId = value;}
		}

		public virtual NullableInt32 ServiceItemsId 
		{
			get {return m_serviceItemsId;}
			set {m_serviceItemsId = value;}
		}

		public virtual NullableInt32 ServiceAgreementId 
		{
			get {return m_serviceAgreementId;}
			set {m_serviceAgreementId = value;}
		}

		public virtual NullableInt32 ContactId 
		{
			get {return m_contactId;}
			set {m_contactId = value;}
		}

		public virtual NullableInt32 BranchId 
		{
			get {return m_branchId;}
			set {m_branchId = value;}
		}

		public virtual NullableInt32 CustomerId 
		{
			get {return m_customerId;}
			set {m_customerId = value;}
		}

		public virtual string CreatedBy 
		{
			get {return (m_createdBy == null)? null : m_createdBy.TrimEnd();}
			set {m_createdBy = value;}
		}

		public virtual NullableDateTime CreatedDatetime 
		{
			get {return m_createdDatetime;}
			set {m_createdDatetime = value;}
		}

		public virtual string AmendedBy 
		{
			get {return (m_amendedBy == null)? null : m_amendedBy.TrimEnd();}
			set {m_amendedBy = value;}
		}

		public virtual NullableDateTime AmendedDatetime 
		{
			get {return m_amendedDatetime;}
			set {m_amendedDatetime = value;}
		}

		public virtual NullableInt32 ExpenseTypeId 
		{
			get {return m_expenseTypeId;}
			set {m_expenseTypeId = value;}
		}

		public virtual NullableInt32 SalesId 
		{
			get {return m_salesId;}
			set {m_salesId = value;}
		}

		public virtual NullableInt32 ActivityId 
		{
			get {return m_activityId;}
			set {m_activityId = value;}
		}

		public virtual NullableInt32 RequestId 
		{
			get {return m_requestId;}
			set {m_requestId = value;}
		}

		public virtual NullableInt32 TaskId 
		{
			get {return m_taskId;}
			set {m_taskId = value;}
		}

		/// <summary>
		/// Stored separately from CreatedDatetime; neither is filled in automatically.
		/// </summary>
		public virtual NullableDateTime ExpenseDate 
		{
			get {return m_expenseDate;}
			set {m_expenseDate = value;}
		}

		public virtual NullableDecimal Famount 
		{
			get {return m_famount;}
			set {m_famount = value;}
		}

		public virtual NullableDecimal Ramount 
		{
			get {return m_ramount;}
			set {m_ramount = value;}
		}

		public virtual NullableDateTime Damount 
		{
			get {return m_damount;}
			set {m_damount = value;}
		}

		public virtual NullableInt32 Cidamount 
		{
			get {return m_cidamount;}
			set {m_cidamount = value;}
		}
		#endregion
	}
}
