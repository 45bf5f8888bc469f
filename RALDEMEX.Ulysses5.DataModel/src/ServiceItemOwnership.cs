/*
 * Records one change of ownership for a serviced item, linking it to a customer, branch and
 * contact, plus optional agreement, task and replaced-item ids. Each link exists twice, as a
 * nullable id and as an object reference, and only the object setters keep the two in step by
 * copying the object's key into the id. Text getters right-trim, and copies of the customer,
 * branch and contact names sit beside the ids. PrimaryKey exposes the int id as an object for the
 * IEntity interface.
 */
using System;
using Nullables;
using RALDEMEX.Core.Entities;

namespace RALDEMEX.Ulysses5.DataModel
{
	/// <summary>
	/// Represents a database table record
	/// </summary>
	public class ServiceItemOwnership : IEntity 
	{
		#region Private Fields
			
		/// <summary>
		/// Key read and written through PrimaryKey; 0 until set.
		/// </summary>
		protected int m_serviceItemOwnershipId;
		/// <summary>
		/// Filled either directly or by the ServiceItem setter, which overwrites it with the item's
		/// own ServiceItemsId.
		/// </summary>
		protected NullableInt32 m_serviceItemsId;
		protected NullableInt32 m_customerId;
		/// <summary>
		/// These name copies sit beside the ids and are not refreshed when Customer, Branch or
		/// Contact is assigned.
		/// </summary>
		protected string m_customerName;
		protected NullableInt32 m_branchId;
		protected string m_branchName;
		protected NullableInt32 m_contactId;
		protected NullableDateTime m_dateChanged;
		protected string m_shortDescription;
		protected string m_createdBy;
		protected NullableDateTime m_createdDatetime;
		protected string m_amendedBy;
		protected NullableDateTime m_amendedDatetime;
		protected string m_contactName;
		protected NullableInt32 m_serviceAgreementId;
		protected NullableInt32 m_taskId;
		protected NullableInt32 m_replacedItemId;
		/// <summary>
		/// Object references for the associations; assigning an id property directly leaves these
		/// unchanged, so a Branch object and BranchId can then disagree.
		/// </summary>
		protected Branch m_branch;
		protected Contact m_contact;
		protected Customer m_customer;
		protected ServiceItem m_serviceitem;
		#endregion // Private Fields
		
		#region Public Properties
			
		public virtual int ServiceItemOwnershipId 
		{
			get { return this.m_serviceItemOwnershipId; }
			set { this.m_serviceItemOwnershipId = value; }
		}
		
		public virtual NullableInt32 ServiceItemsId 
		{
			get { return this.m_serviceItemsId; }
			set { this.m_serviceItemsId = value; }
		}
		
		public virtual NullableInt32 CustomerId 
		{
			get { return this.m_customerId; }
			set { this.m_customerId = value; }
		}
		
		public virtual string CustomerName 
		{
			get { return ( null == this.m_customerName ? null : this.m_customerName.TrimEnd( null ) ); }
			set { this.m_customerName = value; }
		}
		
		public virtual NullableInt32 BranchId 
		{
			get { return this.m_branchId; }
			set { this.m_branchId = value; }
		}
		
		public virtual string BranchName 
		{
			get { return ( null == this.m_branchName ? null : this.m_branchName.TrimEnd( null ) ); }
			set { this.m_branchName = value; }
		}
		
		public virtual NullableInt32 ContactId 
		{
			get { return this.m_contactId; }
			set { this.m_contactId = value; }
		}
		
		public virtual NullableDateTime DateChanged 
		{
			get { return this.m_dateChanged; }
			set { this.m_dateChanged = value; }
		}
		
		public virtual string ShortDescription 
		{
			get { return ( null == this.m_shortDescription ? null : this.m_shortDescription.TrimEnd( null ) ); }
			set { this.m_shortDescription = value; }
		}
		
		public virtual string CreatedBy 
		{
			get { return ( null == this.m_createdBy ? null : this.m_createdBy.TrimEnd( null ) ); }
			set { this.m_createdBy = value; }
		}
		
		public virtual NullableDateTime CreatedDatetime 
		{
			get { return this.m_createdDatetime; }
			set { this.m_createdDatetime = value; }
		}
		
		public virtual string AmendedBy 
		{
			get { return ( null == this.m_amendedBy ? null : this.m_amendedBy.TrimEnd( null ) ); }
			set { this.m_amendedBy = value; }
		}
		
		public virtual NullableDateTime AmendedDatetime 
		{
			get { return this.m_amendedDatetime; }
			set { this.m_amendedDatetime = value; }
		}
		
		public virtual string ContactName 
		{
			get { return ( null == this.m_contactName ? null : this.m_contactName.TrimEnd( null ) ); }
			set { this.m_contactName = value; }
		}
		
		public virtual NullableInt32 ServiceAgreementId 
		{
			get { return this.m_serviceAgreementId; }
			set { this.m_serviceAgreementId = value; }
		}
		
		public virtual NullableInt32 TaskId 
		{
			get { return this.m_taskId; }
			set { this.m_taskId = value; }
		}
		
		public virtual NullableInt32 ReplacedItemId 
		{
			get { return this.m_replacedItemId; }
			set { this.m_replacedItemId = value; }
		}
		#region Associations
		
		/// <summary>
		/// Many-to-one association with RALDEMEX.Ulysses5.DataModel.Branch
		/// </summary>
		public virtual Branch Branch
		{
			// Returns the stored reference without checking it against BranchId.
			get { return m_branch; }
			set 
			{
				m_branch = value;
				// Clearing the association also clears BranchId through the Nullables conversion
				// from DBNull, so no stale id remains; a non-null branch copies its own BranchId.
				if ( null == value )
				    this.BranchId = (NullableInt32)System.DBNull.Value;
				else
					this.BranchId = (NullableInt32)value.BranchId;
			}
		}
		
		/// <summary>
		/// Many-to-one association with RALDEMEX.Ulysses5.DataModel.Contact
		/// </summary>
		public virtual Contact Contact
		{
			get { return m_contact; }
			set 
			{
				m_contact = value;
				// Same pattern as Branch: the id is rewritten on every set, even when the same
				// Contact is assigned again.
				if ( null == value )
				    this.ContactId = (NullableInt32)System.DBNull.Value;
				else
					this.ContactId = (NullableInt32)value.ContactId;
			}
		}
		
		/// <summary>
		/// Many-to-one association with RALDEMEX.Ulysses5.DataModel.Customer
		/// </summary>
		public virtual Customer Customer
		{
			get { return m_customer; }
			set 
			{
				// The object is stored before the id is derived, and the id goes through the
				// virtual CustomerId setter, so an override there also runs.
				m_customer = value;
				if ( null == value )
				    this.CustomerId = (NullableInt32)System.DBNull.Value;
				else
					this.CustomerId = (NullableInt32)value.CustomerId;
			}
		}
		
		/// <summary>
		/// Many-to-one association with RALDEMEX.Ulysses5.DataModel.ServiceItem
		/// </summary>
		public virtual ServiceItem ServiceItem
		{
			// Returns only what was last assigned; nothing here loads the item from
			// ServiceItemsId.
			get { return m_serviceitem; }
			set 
			{
				m_serviceitem = value;
				if ( null == value )
				    this.ServiceItemsId = (NullableInt32)System.DBNull.Value;
				else
					this.ServiceItemsId = (NullableInt32)value.ServiceItemsId;
			}
		}
		#endregion // Associations
		#endregion // Public Properties
		public IPropertyIndexer GetAttributes()
		{
			throw new Exception( "The method or operation is not implemented." );
		}

		public IPropertyIndexer GetRelations()
		{
			throw new Exception( "The method or operation is not implemented." );
		}

		public object this[string propertyName]
		{
			get { throw new Exception( "The method or operation is not implemented." );  }
			set { throw new Exception( "The method or operation is not implemented." ); }
		}

		public object PrimaryKey 
		{
		    get { return this.ServiceItemOwnershipId; }
		    // Unboxes to int, so the value must be a boxed int: null throws NullReferenceException
		    // and a boxed long throws InvalidCastException.
		    set { this.ServiceItemOwnershipId = (int)value; }
		}
	}
}
