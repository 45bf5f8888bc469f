/*
 * Holds one project row. Links to other records are kept as nullable integer ids, several of them
 * next to a text copy of the linked name. The row also carries address and site contact details,
 * dates for the project's life, user fields and audit stamps. Each column sits in a protected
 * field behind a public virtual property; text getters remove trailing white space, while setters
 * store values unchanged. The id and name pairs are separate fields, so changing an id never
 * updates its name, nor the other way round. This class checks no dates, uniqueness or links.
 */
using System;

namespace RALDEMEX.Ulysses5.DataModel
{
	/// <summary>
	/// DIOS GENERATED CLASS FOR MAPPING BEAN (Project)
	/// </summary>
	public class Project  
	{
		/** 
			Unique identity number automatically generated
		*/
		protected int m_projectId;
		/**
			The name given to the project. Project names should be unique.
		*/
		protected string m_project;
		/**
			This field should not be manually edited. This field provides a link to micro table where the different project types are maintained.
		*/
		protected Nullables.NullableInt32 m_projectTypeId;
		/** 
			A unique identifier for the project. Generated automatically using the 'project number' functionality. May be edited if required as long as it remains unique...
		*/
		protected string m_projectNo;
		/**
			Username id as entered in reference to the Operator micro table
		*/
		protected Nullables.NullableInt32 m_usernameId;
		/**
			Name as entered into Ulysses to provide our login identity in reference to the operator micro table.
		*/
		protected string m_username;
		/**
			This field lists the status of the project.(I.E Active or Inactive or ...) Functionality is not yet complete.
		*/
		protected Nullables.NullableInt32 m_projectStatusId;
		/** 
			The date on which the project needs to be complete.
		*/
		protected Nullables.NullableDateTime m_projectDeadline;
		/** 
			Date on which the development plan is to be reviewed.
		*/
		protected Nullables.NullableDateTime m_reviewDate;
		/**
			A short description of the project.
		*/
		protected string m_shortDescription;
		/**
			Long description additional information on the project may be recorded here.
		*/
		protected string m_longDescription;
		/**
			State code. Ulysses will enter default code internally. It is not anticipated that this will be an editable field to the user..
		*/
		protected string m_state;
		/**
			This field may contain information entered in response to setting up User Fields
		*/
		protected string m_user0;
		/**
			This field may contain information entered in response to setting up User Fields
		*/
		protected string m_user1;
		/**
			This field may contain information entered in response to setting up User Fields
		*/
		protected string m_user2;
		/**
			This field may contain information entered in response to setting up User Fields
		*/
		protected string m_user3;
		/**
			This field may contain information entered in response to setting up User Fields
		*/
		protected string m_user4;
		/**
			This field may contain information entered in response to setting up User Fields
		*/
		protected string m_user5;
		/**
			This field may contain information entered in response to setting up User Fields
		*/
		protected string m_user6;
		/**
			This field may contain information entered in response to setting up User Fields
		*/
		protected string m_user7;
		/**
			This field may contain information entered in response to setting up User Fields
		*/
		protected string m_user8;
		/**
			This field may contain information entered in response to setting up User Fields
		*/
		protected string m_user9;
		/** 
			Operator responsible for inputting the record.
		*/
		protected string m_createdBy;
		/**
			Operator responsible for making an amendment to an existing record.
		*/
		protected string m_amendedBy;
		/** 
			Time and date that the record was created.
		*/
		protected Nullables.NullableDateTime m_createdDatetime;
		/** 
			Time and date of the last amendment made to the record.
		*/
		protected Nullables.NullableDateTime m_amendedDatetime;
		/**
			This field records the Active/Inactive status of the project
		*/
		protected Nullables.NullableInt16 m_status;
		/**
			If this field is checked no actions or functions may be created against this project.
		*/
		protected string m_hold;
		/** 
			Rep identity. The unique identity given to the sales person responsible for the project. Maintained in the rep micro table
		*/
		protected Nullables.NullableInt32 m_repId;
		/**
			The unique identifier number for the customer or site to which the project belongs. Customer id is maintained in the customer table
		*/
		protected Nullables.NullableInt32 m_customerId;
		/**
			The unique identity number of the branch within company to which the project belongs. This will be maintained in the delivery table
		*/
		protected Nullables.NullableInt32 m_branchId;
		/**
			The unique identifier number of the contact responsible within the customer for the project.
		*/
		protected Nullables.NullableInt32 m_contactId;
		/**
			Name assigned to the company/site to which the project belongs. This is to be maintained in the customer table
		*/
		protected string m_customer;
		/**
			The name given to the department within company to which the project belongs. This will be maintained in the delivery table.
		*/
		protected string m_branch;
		/**
			The name given to the contact with customer responsible for the project.
		*/
		protected string m_contact;
		/**
			Micro reference indicating internal sales team responsible for the project.
		*/
		protected Nullables.NullableInt32 m_salesTeamId;
		/**
			The name given to the Sales Team to whom the project has been allocated.
		*/
		protected string m_salesTeam;
		/**
			This field will contain information logging the stage that the project has reached. Only the most recent stage will be visible to users. Historic information will be maintained within Ulysses.
		*/
		protected Nullables.NullableInt32 m_projectStageId;
		/**
			Date on which the project was commenced. Effectively when the project홷 status changed to active.
		*/
		protected Nullables.NullableDateTime m_projectStart;
		/**
			Date when the development work undertaken culminated in the delivery of solutions to the end customer.
		*/
		protected Nullables.NullableDateTime m_projectCompletion;
		/**
			Level 1 delivery address
		*/
		protected string m_address1;
		/**
			Level 2 delivery address
		*/
		protected string m_address2;
		/**
			Level 3 delivery address
		*/
		protected string m_address3;
		/**
			Level 4 delivery address
		*/
		protected string m_address4;
		/**
			Level 5 delivery address
		*/
		protected string m_address5;
		/**
			State in which the project is located.
		*/
		protected Nullables.NullableInt32 m_stateId;
		/**
			Free format text field dependent on level of address search facility provided by address label type installed.
		*/
		protected string m_location;
		/**
			Name of a contact person present at the project delivery address.
		*/
		protected string m_siteContact;
		/**
			Telephone contact number relevant to the project site.
		*/
		protected string m_phone;
		/**
			Fax number relevant to the project site.
		*/
		protected string m_fax;
		/**
			E-mail address relevant to the project site.
		*/
		protected string m_email;
		/**
			Mobile phone number relevant to the project site.
		*/
		protected string m_mobilePhone;
		/**
			The customer홷 purchase order number as provided with the order.
		*/
		protected string m_purchaseOrderNo;
		/**
			The internal X5 purchase order number or job reference.
		*/
		protected string m_customerPoNo;
		/**
			Has the project be completed, yes 1, no 0.
		*/
		protected string m_completed;
		/**
			Micro reference indicating internal sales person responsible for the project.
		*/
		protected Nullables.NullableInt32 m_salesId;
		/**
			Tender Id link
		*/
		protected Nullables.NullableInt32 m_tenderId;
		/**
			This field provides the link to Micro table which maintains the salesperson홷 details.
		*/
		protected Nullables.NullableInt32 m_projectManagerId;
		/**
			This field provides the link to the Project Team Table
		*/
		protected Nullables.NullableInt32 m_projectTeamId;		

		/// <summary>
		/// Default constructor.
		/// </summary>
		public Project()
		{
		}

		/// <summary>
		/// Unique identity number automatically generated
		/// </summary>
		public virtual int ProjectId 
		{
			// Plain int key that reads 0 until assigned; unlike the other numeric columns it
			// cannot be null.
			get { return m_projectId; }
			set { m_projectId = value; }
		}

		/// <summary>
		/// The name given to the project. Project names should be unique.
		/// </summary>
		public virtual string ProjectName 
		{
			// Because of the trim, "Alpha" and "Alpha   " read back the same, so any name
			// uniqueness test made through this property treats them as one name.
			get { return m_project==null?null:m_project.TrimEnd(); }
			set { m_project = value; }
		}

		/// <summary>
		/// This field should not be manually edited. This field provides a link to micro table where the different project types are maintained.
		/// </summary>
		public virtual Nullables.NullableInt32 ProjectTypeId 
		{
			// Nullable link, so a project may have no type; this class never sets or checks it.
			get { return m_projectTypeId; }
			set { m_projectTypeId = value; }
		}

		/// <summary>
		/// A unique identifier for the project. Generated automatically using the 'project number' functionality. May be edited if required as long as it remains unique...
		/// </summary>
		public virtual string ProjectNo 
		{
			// Trimmed on read. This class neither generates the number nor checks that it stays
			// unique.
			get { return m_projectNo==null?null:m_projectNo.TrimEnd(); }
			set { m_projectNo = value; }
		}

		/// <summary>
		/// Username id as entered in reference to the Operator micro table
		/// </summary>
		public virtual Nullables.NullableInt32 UsernameId 
		{
			// UsernameId and Username are separate fields, and setting one leaves the other as it
			// was, so a caller changing the operator must set both.
			get { return m_usernameId; }
			set { m_usernameId = value; }
		}

		/// <summary>
		/// Name as entered into Ulysses to provide our login identity in reference to the operator micro table.
		/// </summary>
		public virtual string Username 
		{
			// Same trim rule as the other text columns; a null name stays null.
			get { return m_username==null?null:m_username.TrimEnd(); }
			set { m_username = value; }
		}

		/// <summary>
		/// This field lists the status of the project.(I.E Active or Inactive or ...) Functionality is not yet complete.
		/// </summary>
		public virtual Nullables.NullableInt32 ProjectStatusId 
		{
			// A nullable int link, separate from the short Status value further down; the two are
			// not tied together here.
			get { return m_projectStatusId; }
			set { m_projectStatusId = value; }
		}

		/// <summary>
		/// The date on which the project needs to be complete.
		/// </summary>
		public virtual Nullables.NullableDateTime ProjectDeadline 
		{
			// The deadline, review, start and completion dates are independent, and no property
			// checks that, for example, completion falls after start.
			get { return m_projectDeadline; }
			set { m_projectDeadline = value; }
		}

		/// <summary>
		/// Date on which the development plan is to be reviewed.
		/// </summary>
		public virtual Nullables.NullableDateTime ReviewDate 
		{
			// A null review date means none is set; it is kept apart from any real date.
			get { return m_reviewDate; }
			set { m_reviewDate = value; }
		}

		/// <summary>
		/// A short description of the project.
		/// </summary>
		public virtual string ShortDescription 
		{
			// The short and long descriptions follow the trim-on-read rule.
			get { return m_shortDescription==null?null:m_shortDescription.TrimEnd(); }
			set { m_shortDescription = value; }
		}

		/// <summary>
		/// Long description additional information on the project may be recorded here.
		/// </summary>
		public virtual string LongDescription 
		{
			// Long text with trailing newlines reads back without them, since TrimEnd treats line
			// breaks as white space.
			get { return m_longDescription==null?null:m_longDescription.TrimEnd(); }
			set { m_longDescription = value; }
		}

		/// <summary>
		/// State code. Ulysses will enter default code internally. It is not anticipated that this will be an editable field to the user..
		/// </summary>
		public virtual string State 
		{
			// State is a text code, while StateId further down is a nullable int. This class keeps
			// both and derives neither one from the other.
			get { return m_state==null?null:m_state.TrimEnd(); }
			set { m_state = value; }
		}

		/// <summary>
		/// This field may contain information entered in response to setting up User Fields
		/// </summary>
		public virtual string User0 
		{
			// User0 to User9 are free-text slots that are trimmed on read and stored as given,
			// with no meaning fixed by this class.
			get { return m_user0==null?null:m_user0.TrimEnd(); }
			set { m_user0 = value; }
		}

		/// <summary>
		/// This field may contain information entered in response to setting up User Fields
		/// </summary>
		public virtual string User1 
		{
			get { return m_user1==null?null:m_user1.TrimEnd(); }
			set { m_user1 = value; }
		}

		/// <summary>
		/// This field may contain information entered in response to setting up User Fields
		/// </summary>
		public virtual string User2 
		{
			get { return m_user2==null?null:m_user2.TrimEnd(); }
			set { m_user2 = value; }
		}

		/// <summary>
		/// This field may contain information entered in response to setting up User Fields
		/// </summary>
		public virtual string User3 
		{
			get { return m_user3==null?null:m_user3.TrimEnd(); }
			set { m_user3 = value; }
		}

		/// <summary>
		/// This field may contain information entered in response to setting up User Fields
		/// </summary>
		public virtual string User4 
		{
			get { return m_user4==null?null:m_user4.TrimEnd(); }
			set { m_user4 = value; }
		}

		/// <summary>
		/// This field may contain information entered in response to setting up User Fields
		/// </summary>
		public virtual string User5 
		{
			get { return m_user5==null?null:m_user5.TrimEnd(); }
			set { m_user5 = value; }
		}

		/// <summary>
		/// This field may contain information entered in response to setting up User Fields
		/// </summary>
		public virtual string User6 
		{
			get { return m_user6==null?null:m_user6.TrimEnd(); }
			set { m_user6 = value; }
		}

		/// <summary>
		/// This field may contain information entered in response to setting up User Fields
		/// </summary>
		public virtual string User7 
		{
			get { return m_user7==null?null:m_user7.TrimEnd(); }
			set { m_user7 = value; }
		}

		/// <summary>
		/// This field may contain information entered in response to setting up User Fields
		/// </summary>
		public virtual string User8 
		{
			get { return m_user8==null?null:m_user8.TrimEnd(); }
			set { m_user8 = value; }
		}

		/// <summary>
		/// This field may contain information entered in response to setting up User Fields
		/// </summary>
		public virtual string User9 
		{
			get { return m_user9==null?null:m_user9.TrimEnd(); }
			set { m_user9 = value; }
		}

		/// <summary>
		/// Operator responsible for inputting the record.
		/// </summary>
		public virtual string CreatedBy 
		{
			// This class never fills in CreatedBy or AmendedBy; the code that saves a project sets
			// them along with the two audit datetimes.
			get { return m_createdBy==null?null:m_createdBy.TrimEnd(); }
			set { m_createdBy = value; }
		}

		/// <summary>
		/// Operator responsible for making an amendment to an existing record.
		/// </summary>
		public virtual string AmendedBy 
		{
			get { return m_amendedBy==null?null:m_amendedBy.TrimEnd(); }
			set { m_amendedBy = value; }
		}

		/// <summary>
		/// Time and date that the record was created.
		/// </summary>
		public virtual Nullables.NullableDateTime CreatedDatetime 
		{
			// A NullableDateTime lets a row carry no creation time, which a plain DateTime could
			// not show without a sentinel value.
			get { return m_createdDatetime; }
			set { m_createdDatetime = value; }
		}

		/// <summary>
		/// Time and date of the last amendment made to the record.
		/// </summary>
		public virtual Nullables.NullableDateTime AmendedDatetime 
		{
			get { return m_amendedDatetime; }
			set { m_amendedDatetime = value; }
		}

		/// <summary>
		/// This field records the Active/Inactive status of the project
		/// </summary>
		public virtual Nullables.NullableInt16 Status 
		{
			// A nullable 16-bit status, so values outside the short range cannot be stored, and
			// null stays apart from 0.
			get { return m_status; }
			set { m_status = value; }
		}

		/// <summary>
		/// If this field is checked no actions or functions may be created against this project.
		/// </summary>
		public virtual string Hold 
		{
			// Hold is text rather than a flag type, so comparisons should use the trimmed value
			// that this getter returns.
			get { return m_hold==null?null:m_hold.TrimEnd(); }
			set { m_hold = value; }
		}

		/// <summary>
		/// Rep identity. The unique identity given to the sales person responsible for the project. Maintained in the rep micro table
		/// </summary>
		public virtual Nullables.NullableInt32 RepId 
		{
			// RepId, SalesTeamId, SalesId and ProjectManagerId are all separate nullable links,
			// and nothing here makes them agree with one another.
			get { return m_repId; }
			set { m_repId = value; }
		}

		/// <summary>
		/// The unique identifier number for the customer or site to which the project belongs. Customer id is maintained in the customer table
		/// </summary>
		public virtual Nullables.NullableInt32 CustomerId 
		{
			// Pairs with the Customer name below; setting a new id does not refresh the name.
			get { return m_customerId; }
			set { m_customerId = value; }
		}

		/// <summary>
		/// The unique identity number of the branch within company to which the project belongs. This will be maintained in the delivery table
		/// </summary>
		public virtual Nullables.NullableInt32 BranchId 
		{
			// BranchId pairs with Branch and ContactId with Contact, and each half of a pair is
			// set on its own.
			get { return m_branchId; }
			set { m_branchId = value; }
		}

		/// <summary>
		/// The unique identifier number of the contact responsible within the customer for the project.
		/// </summary>
		public virtual Nullables.NullableInt32 ContactId 
		{
			get { return m_contactId; }
			set { m_contactId = value; }
		}

		/// <summary>
		/// Name assigned to the company/site to which the project belongs. This is to be maintained in the customer table
		/// </summary>
		public virtual string Customer 
		{
			// Holds a text copy of the customer name, read through TrimEnd, so a stored "Acme   "
			// comes back as "Acme".
			get { return m_customer==null?null:m_customer.TrimEnd(); }
			set { m_customer = value; }
		}

		/// <summary>
		/// The name given to the department within company to which the project belongs. This will be maintained in the delivery table.
		/// </summary>
		public virtual string Branch 
		{
			// A branch name copy, trimmed on read and independent of BranchId.
			get { return m_branch==null?null:m_branch.TrimEnd(); }
			set { m_branch = value; }
		}

		/// <summary>
		/// The name given to the contact with customer responsible for the project.
		/// </summary>
		public virtual string Contact 
		{
			// A contact name copy, trimmed on read and independent of ContactId.
			get { return m_contact==null?null:m_contact.TrimEnd(); }
			set { m_contact = value; }
		}

		/// <summary>
		/// Micro reference indicating internal sales team responsible for the project.
		/// </summary>
		public virtual Nullables.NullableInt32 SalesTeamId 
		{
			get { return m_salesTeamId; }
			set { m_salesTeamId = value; }
		}

		/// <summary>
		/// The name given to the Sales Team to whom the project has been allocated.
		/// </summary>
		public virtual string SalesTeam 
		{
			// A sales team name copy, kept apart from SalesTeamId and trimmed on read.
			get { return m_salesTeam==null?null:m_salesTeam.TrimEnd(); }
			set { m_salesTeam = value; }
		}

		/// <summary>
		/// This field will contain information logging the stage that the project has reached. Only the most recent stage will be visible to users. Historic information will be maintained within Ulysses.
		/// </summary>
		public virtual Nullables.NullableInt32 ProjectStageId 
		{
			get { return m_projectStageId; }
			// The record holds a single nullable stage id, so setting it replaces the previous
			// stage on this object.
			set { m_projectStageId = value; }
		}

		/// <summary>
		/// Date on which the project was commenced. Effectively when the project홷 status changed to active.
		/// </summary>
		public virtual Nullables.NullableDateTime ProjectStart 
		{
			// A null start means the date is unset, which is kept apart from any real date.
			get { return m_projectStart; }
			set { m_projectStart = value; }
		}

		/// <summary>
		/// Date when the development work undertaken culminated in the delivery of solutions to the end customer.
		/// </summary>
		public virtual Nullables.NullableDateTime ProjectCompletion 
		{
			get { return m_projectCompletion; }
			set { m_projectCompletion = value; }
		}

		/// <summary>
		/// Level 1 delivery address
		/// </summary>
		public virtual string Address1 
		{
			get { return m_address1==null?null:m_address1.TrimEnd(); }
			set { m_address1 = value; }
		}

		/// <summary>
		/// Level 2 delivery address
		/// </summary>
		public virtual string Address2 
		{
			get { return m_address2==null?null:m_address2.TrimEnd(); }
			set { m_address2 = value; }
		}

		/// <summary>
		/// Level 3 delivery address
		/// </summary>
		public virtual string Address3 
		{
			get { return m_address3==null?null:m_address3.TrimEnd(); }
			set { m_address3 = value; }
		}

		/// <summary>
		/// Level 4 delivery address
		/// </summary>
		public virtual string Address4 
		{
			get { return m_address4==null?null:m_address4.TrimEnd(); }
			set { m_address4 = value; }
		}

		/// <summary>
		/// Level 5 delivery address
		/// </summary>
		public virtual string Address5 
		{
			get { return m_address5==null?null:m_address5.TrimEnd(); }
			set { m_address5 = value; }
		}

		/// <summary>
		/// State in which the project is located.
		/// </summary>
		public virtual Nullables.NullableInt32 StateId 
		{
			get { return m_stateId; }
			// May be null when no state is linked, and is set independently of the State text
			// code.
			set { m_stateId = value; }
		}

		/// <summary>
		/// Free format text field dependent on level of address search facility provided by address label type installed.
		/// </summary>
		public virtual string Location 
		{
			// Free text, trimmed on read, with no link to the address fields.
			get { return m_location==null?null:m_location.TrimEnd(); }
			set { m_location = value; }
		}

		/// <summary>
		/// Name of a contact person present at the project delivery address.
		/// </summary>
		public virtual string SiteContact 
		{
			// A free-text name, separate from ContactId and Contact, which name the customer's
			// contact.
			get { return m_siteContact==null?null:m_siteContact.TrimEnd(); }
			set { m_siteContact = value; }
		}

		/// <summary>
		/// Telephone contact number relevant to the project site.
		/// </summary>
		public virtual string Phone 
		{
			// Phone, Fax, Email and MobilePhone are stored as text with no format check, and
			// trailing padding is removed on read.
			get { return m_phone==null?null:m_phone.TrimEnd(); }
			set { m_phone = value; }
		}

		/// <summary>
		/// Fax number relevant to the project site.
		/// </summary>
		public virtual string Fax 
		{
			get { return m_fax==null?null:m_fax.TrimEnd(); }
			set { m_fax = value; }
		}

		/// <summary>
		/// E-mail address relevant to the project site.
		/// </summary>
		public virtual string Email 
		{
			get { return m_email==null?null:m_email.TrimEnd(); }
			set { m_email = value; }
		}

		/// <summary>
		/// Mobile phone number relevant to the project site.
		/// </summary>
		public virtual string MobilePhone 
		{
			get { return m_mobilePhone==null?null:m_mobilePhone.TrimEnd(); }
			set { m_mobilePhone = value; }
		}

		/// <summary>
		/// The customer홷 purchase order number as provided with the order.
		/// </summary>
		public virtual string PurchaseOrderNo 
		{
			// PurchaseOrderNo and CustomerPoNo are two independent text fields, and nothing copies
			// one into the other.
			get { return m_purchaseOrderNo==null?null:m_purchaseOrderNo.TrimEnd(); }
			set { m_purchaseOrderNo = value; }
		}

		/// <summary>
		/// The internal X5 purchase order number or job reference.
		/// </summary>
		public virtual string CustomerPoNo 
		{
			get { return m_customerPoNo==null?null:m_customerPoNo.TrimEnd(); }
			set { m_customerPoNo = value; }
		}

		/// <summary>
		/// Has the project be completed, yes 1, no 0.
		/// </summary>
		public virtual string Completed 
		{
			// Completed is text, so a stored "1" with trailing padding still reads back as "1"
			// after TrimEnd; no other value is rejected.
			get { return m_completed==null?null:m_completed.TrimEnd(); }
			set { m_completed = value; }
		}

		/// <summary>
		/// Micro reference indicating internal sales person responsible for the project.
		/// </summary>
		public virtual Nullables.NullableInt32 SalesId 
		{
			get { return m_salesId; }
			set { m_salesId = value; }
		}

		/// <summary>
		/// Tender Id link
		/// </summary>
		public virtual Nullables.NullableInt32 TenderId 
		{
			// A nullable link; no tender record is loaded or checked here.
			get { return m_tenderId; }
			set { m_tenderId = value; }
		}

		/// <summary>
		/// This field provides the link to Micro table which maintains the salesperson홷 details.
		/// </summary>
		public virtual Nullables.NullableInt32 ProjectManagerId 
		{
			get { return m_projectManagerId; }
			set { m_projectManagerId = value; }
		}

		/// <summary>
		/// This field provides the link to the Project Team Table
		/// </summary>
		public virtual Nullables.NullableInt32 ProjectTeamId 
		{
			// A nullable link to a project team; null means none is set.
			get { return m_projectTeamId; }
			set { m_projectTeamId = value; }
		}

	}
}
