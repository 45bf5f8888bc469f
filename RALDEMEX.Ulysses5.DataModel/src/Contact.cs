/*
 * Represents one contact as a mutable entity holding personal and address text, phone and web
 * columns, foreign keys, audit stamps, and in-memory links to a customer object and to lists of
 * service items, ownerships, requests and reports. Text columns trim trailing white space on read,
 * while the stored value stays as it was set. The class implements IEntity and exposes ContactId
 * as its PrimaryKey. The Customer setter is the only member that touches two fields, because it
 * copies the customer's id into CustomerId. The list properties hold whatever IList the caller
 * assigns; none is created or filled here, so each is null until set.
 */
using System;
using System.Collections;

using RALDEMEX.Core.Entities;
using Nullables;

namespace RALDEMEX.Ulysses5.DataModel
{
    /// <summary>
    /// Auto generated entity for table contact.
    /// </summary>
    public class Contact : IEntity
    {
        #region Class Members

        /// <summary>
        /// The key column is a plain int, read and written both through ContactId and through the
        /// untyped PrimaryKey property, and a fresh instance holds 0.
        /// </summary>
        protected int m_contactId;
        protected string m_firstname;
        protected string m_surname;
        protected string m_title;
        protected string m_salutation;
        protected string m_organisation;
        protected string m_branch;
        /// <summary>
        /// Five free-form address lines with no structure or validation; any line left unset reads
        /// back as null.
        /// </summary>
        protected string m_address1;
        protected string m_address2;
        protected string m_address3;
        protected string m_address4;
        protected string m_address5;
        /// <summary>
        /// Phone, fax, email and the other contact strings are kept as raw text with no format
        /// checks.
        /// </summary>
        protected string m_phone;
        protected string m_fax;
        protected string m_location;
        protected string m_email;
        /// <summary>
        /// Ctype is stored and returned as given apart from the trailing trim, and no list of
        /// allowed values is enforced here.
        /// </summary>
        protected string m_ctype;
        protected string m_shortDescription;
        protected string m_longDescription;
        /// <summary>
        /// Picture holds raw bytes with no size limit or format check.
        /// </summary>
        protected byte[] m_picture;
        protected string m_user0;
        protected string m_user1;
        protected string m_user2;
        protected string m_user3;
        protected string m_user4;
        protected string m_user5;
        protected string m_user6;
        protected string m_user7;
        protected string m_user8;
        protected string m_user9;
        protected string m_createdBy;
        protected string m_amendedBy;
        /// <summary>
        /// Audit stamps are not set automatically; the caller or loader assigns them.
        /// </summary>
        protected NullableDateTime m_createdDatetime;
        protected NullableDateTime m_amendedDatetime;
        /// <summary>
        /// Status and Hold carry no meaning in this class, and OnHoldReason is free text that no
        /// rule ties to Hold.
        /// </summary>
        protected NullableInt16 m_status;
        protected string m_hold;
        /// <summary>
        /// CustomerId is set either directly or as a side effect of assigning Customer, so the two
        /// can diverge if CustomerId is later changed on its own.
        /// </summary>
        protected NullableInt32 m_customerId;
        protected NullableInt32 m_branchId;
        protected NullableInt32 m_regionId;
        protected NullableInt32 m_termsId;
        protected string m_accountNo;
        protected string m_billToAccount;
        protected NullableInt32 m_repId;
        protected NullableInt32 m_dealerId;
        /// <summary>
        /// Contractor and sales team each have a nullable id and a separate text column, and the
        /// class never keeps a pair in step, so either half can change alone.
        /// </summary>
        protected NullableInt32 m_contractorId;
        protected string m_contractor;
        protected NullableInt32 m_salesTeamId;
        protected string m_salesTeam;
        protected string m_mobilePhone;
        protected string m_pagerNo;
        protected string m_altPhone;
        /// <summary>
        /// StateId, CurrencyId and ComplaintRoleId are plain nullable keys, and nothing here
        /// resolves them to objects.
        /// </summary>
        protected NullableInt32 m_stateId;
        protected string m_onHoldReason;
        protected NullableInt32 m_currencyId;
        /// <summary>
        /// The web columns are plain strings with no rules here, so WebView and WebUserFlag accept
        /// any text.
        /// </summary>
        protected string m_webLogin;
        protected string m_webPassword;
        protected string m_webView;
        protected string m_webUserFlag;
        protected string m_primaryContactMethod;
        protected NullableInt32 m_complaintRoleId;
        /// <summary>
        /// DateOfBirth and ExtraDate are optional dates with no range check, so future or very old
        /// dates are accepted as given.
        /// </summary>
        protected NullableDateTime m_dateOfBirth;
        protected NullableDateTime m_extraDate;

        /// <summary>
        /// Reference to a Customer object, kept alongside the separate CustomerId key.
        /// </summary>
        protected RALDEMEX.Ulysses5.DataModel.Customer m_customer;
        /// <summary>
        /// The related collections are typed as non-generic IList, so items come back as object and
        /// need a cast; each is null until assigned.
        /// </summary>
        protected IList m_serviceitems;
        protected IList m_serviceitemownerships;
        protected IList m_requests;
        /// <summary>
        /// This is the only private field, so subclasses can reach it only through the non-virtual
        /// Reports property.
        /// </summary>
        private IList m_reports;

        #endregion

        #region Public Properties

        /// <summary>
        /// Properties are virtual and fields are protected, so subclasses may override accessors,
        /// but a subclass that writes a field directly skips any override.
        /// </summary>
        public virtual int ContactId
        {
            get { return m_contactId; }
            set { m_contactId = value; }
        }
        /// <summary>
        /// Like every string property here, the getter returns null for null and otherwise the
        /// stored text with trailing white space removed, so "Smith   " reads as "Smith" while the
        /// field keeps the padding.
        /// </summary>
        public virtual string Firstname
        {
            get { return (m_firstname == null) ? null : m_firstname.TrimEnd(); }
            set { m_firstname = value; }
        }
        public virtual string Surname
        {
            get { return (m_surname == null) ? null : m_surname.TrimEnd(); }
            set { m_surname = value; }
        }
        public virtual string Title
        {
            get { return (m_title == null) ? null : m_title.TrimEnd(); }
            set { m_title = value; }
        }
        public virtual string Salutation
        {
            get { return (m_salutation == null) ? null : m_salutation.TrimEnd(); }
            set { m_salutation = value; }
        }
        public virtual string Organisation
        {
            get { return (m_organisation == null) ? null : m_organisation.TrimEnd(); }
            set { m_organisation = value; }
        }
        public virtual string Branch
        {
            get { return (m_branch == null) ? null : m_branch.TrimEnd(); }
            set { m_branch = value; }
        }
        public virtual string Address1
        {
            get { return (m_address1 == null) ? null : m_address1.TrimEnd(); }
            set { m_address1 = value; }
        }
        public virtual string Address2
        {
            get { return (m_address2 == null) ? null : m_address2.TrimEnd(); }
            set { m_address2 = value; }
        }
        public virtual string Address3
        {
            get { return (m_address3 == null) ? null : m_address3.TrimEnd(); }
            set { m_address3 = value; }
        }
        public virtual string Address4
        {
            get { return (m_address4 == null) ? null : m_address4.TrimEnd(); }
            set { m_address4 = value; }
        }
        public virtual string Address5
        {
            get { return (m_address5 == null) ? null : m_address5.TrimEnd(); }
            set { m_address5 = value; }
        }
        public virtual string Phone
        {
            get { return (m_phone == null) ? null : m_phone.TrimEnd(); }
            set { m_phone = value; }
        }
        public virtual string Fax
        {
            get { return (m_fax == null) ? null : m_fax.TrimEnd(); }
            set { m_fax = value; }
        }
        public virtual string Location
        {
            get { return (m_location == null) ? null : m_location.TrimEnd(); }
            set { m_location = value; }
        }
        public virtual string Email
        {
            get { return (m_email == null) ? null : m_email.TrimEnd(); }
            set { m_email = value; }
        }
        public virtual string Ctype
        {
            get { return (m_ctype == null) ? null : m_ctype.TrimEnd(); }
            set { m_ctype = value; }
        }
        public virtual string ShortDescription
        {
            get { return (m_shortDescription == null) ? null : m_shortDescription.TrimEnd(); }
            set { m_shortDescription = value; }
        }
        public virtual string LongDescription
        {
            get { return (m_longDescription == null) ? null : m_longDescription.TrimEnd(); }
            set { m_longDescription = value; }
        }
        public virtual byte[] Picture
        {
            // The getter returns the stored array itself, not a copy, so changes a caller makes to
            // its bytes show up in the entity.
            get { return m_picture; }
            set { m_picture = value; }
        }
        public virtual string User0
        {
            get { return (m_user0 == null) ? null : m_user0.TrimEnd(); }
            set { m_user0 = value; }
        }
        public virtual string User1
        {
            get { return (m_user1 == null) ? null : m_user1.TrimEnd(); }
            set { m_user1 = value; }
        }
        public virtual string User2
        {
            get { return (m_user2 == null) ? null : m_user2.TrimEnd(); }
            set { m_user2 = value; }
        }
        public virtual string User3
        {
            get { return (m_user3 == null) ? null : m_user3.TrimEnd(); }
            set { m_user3 = value; }
        }
        public virtual string User4
        {
            get { return (m_user4 == null) ? null : m_user4.TrimEnd(); }
            set { m_user4 = value; }
        }
        public virtual string User5
        {
            get { return (m_user5 == null) ? null : m_user5.TrimEnd(); }
            set { m_user5 = value; }
        }
        public virtual string User6
        {
            get { return (m_user6 == null) ? null : m_user6.TrimEnd(); }
            set { m_user6 = value; }
        }
        public virtual string User7
        {
            get { return (m_user7 == null) ? null : m_user7.TrimEnd(); }
            set { m_user7 = value; }
        }
        public virtual string User8
        {
            get { return (m_user8 == null) ? null : m_user8.TrimEnd(); }
            set { m_user8 = value; }
        }
        public virtual string User9
        {
            get { return (m_user9 == null) ? null : m_user9.TrimEnd(); }
            set { m_user9 = value; }
        }
        public virtual string CreatedBy
        {
            get { return (m_createdBy == null) ? null : m_createdBy.TrimEnd(); }
            set { m_createdBy = value; }
        }
        public virtual string AmendedBy
        {
            get { return (m_amendedBy == null) ? null : m_amendedBy.TrimEnd(); }
            set { m_amendedBy = value; }
        }
        public virtual NullableDateTime CreatedDatetime
        {
            get { return m_createdDatetime; }
            set { m_createdDatetime = value; }
        }
        public virtual NullableDateTime AmendedDatetime
        {
            get { return m_amendedDatetime; }
            set { m_amendedDatetime = value; }
        }
        public virtual NullableInt16 Status
        {
            get { return m_status; }
            set { m_status = value; }
        }
        public virtual string Hold
        {
            get { return (m_hold == null) ? null : m_hold.TrimEnd(); }
            set { m_hold = value; }
        }
        public virtual NullableInt32 CustomerId
        {
            get { return m_customerId; }
            set { m_customerId = value; }
        }
        public virtual NullableInt32 BranchId
        {
            get { return m_branchId; }
            set { m_branchId = value; }
        }
        public virtual NullableInt32 RegionId
        {
            get { return m_regionId; }
            set { m_regionId = value; }
        }
        public virtual NullableInt32 TermsId
        {
            get { return m_termsId; }
            set { m_termsId = value; }
        }
        /// <summary>
        /// Comparisons between AccountNo and BillToAccount see trimmed values, so "A1  " and "A1"
        /// stored in the two fields read back equal.
        /// </summary>
        public virtual string AccountNo
        {
            get { return (m_accountNo == null) ? null : m_accountNo.TrimEnd(); }
            set { m_accountNo = value; }
        }
        public virtual string BillToAccount
        {
            get { return (m_billToAccount == null) ? null : m_billToAccount.TrimEnd(); }
            set { m_billToAccount = value; }
        }
        public virtual NullableInt32 RepId
        {
            get { return m_repId; }
            set { m_repId = value; }
        }
        public virtual NullableInt32 DealerId
        {
            get { return m_dealerId; }
            set { m_dealerId = value; }
        }
        public virtual NullableInt32 ContractorId
        {
            get { return m_contractorId; }
            set { m_contractorId = value; }
        }
        public virtual string Contractor
        {
            get { return (m_contractor == null) ? null : m_contractor.TrimEnd(); }
            set { m_contractor = value; }
        }
        public virtual NullableInt32 SalesTeamId
        {
            get { return m_salesTeamId; }
            set { m_salesTeamId = value; }
        }
        public virtual string SalesTeam
        {
            get { return (m_salesTeam == null) ? null : m_salesTeam.TrimEnd(); }
            set { m_salesTeam = value; }
        }
        public virtual string MobilePhone
        {
            get { return (m_mobilePhone == null) ? null : m_mobilePhone.TrimEnd(); }
            set { m_mobilePhone = value; }
        }
        public virtual string PagerNo
        {
            get { return (m_pagerNo == null) ? null : m_pagerNo.TrimEnd(); }
            set { m_pagerNo = value; }
        }
        public virtual string AltPhone
        {
            get { return (m_altPhone == null) ? null : m_altPhone.TrimEnd(); }
            set { m_altPhone = value; }
        }
        public virtual NullableInt32 StateId
        {
            get { return m_stateId; }
            set { m_stateId = value; }
        }
        public virtual string OnHoldReason
        {
            get { return (m_onHoldReason == null) ? null : m_onHoldReason.TrimEnd(); }
            set { m_onHoldReason = value; }
        }
        public virtual NullableInt32 CurrencyId
        {
            get { return m_currencyId; }
            set { m_currencyId = value; }
        }
        /// <summary>
        /// WebLogin is trimmed on read, so two contacts storing "abc " and "abc" read back the same
        /// even though the stored values differ.
        /// </summary>
        public virtual string WebLogin
        {
            get { return (m_webLogin == null) ? null : m_webLogin.TrimEnd(); }
            set { m_webLogin = value; }
        }
        public virtual string WebPassword
        {
            get { return (m_webPassword == null) ? null : m_webPassword.TrimEnd(); }
            set { m_webPassword = value; }
        }
        public virtual string WebView
        {
            get { return (m_webView == null) ? null : m_webView.TrimEnd(); }
            set { m_webView = value; }
        }
        public virtual string WebUserFlag
        {
            get { return (m_webUserFlag == null) ? null : m_webUserFlag.TrimEnd(); }
            set { m_webUserFlag = value; }
        }
        public virtual string PrimaryContactMethod
        {
            get { return (m_primaryContactMethod == null) ? null : m_primaryContactMethod.TrimEnd(); }
            set { m_primaryContactMethod = value; }
        }
        public virtual NullableInt32 ComplaintRoleId
        {
            get { return m_complaintRoleId; }
            set { m_complaintRoleId = value; }
        }
        public virtual NullableDateTime DateOfBirth
        {
            get { return m_dateOfBirth; }
            set { m_dateOfBirth = value; }
        }
        public virtual NullableDateTime ExtraDate
        {
            get { return m_extraDate; }
            set { m_extraDate = value; }
        }

        /// <summary>
        /// The getter returns only the stored object, so setting CustomerId alone neither changes
        /// nor clears it. The setter stores the customer first and then copies its id through the
        /// virtual CustomerId setter, so an override of that setter also runs.
        /// </summary>
        public virtual RALDEMEX.Ulysses5.DataModel.Customer Customer
        {
            get { return m_customer; }
            set
            {
                m_customer = value;
                // Assigning null clears both the reference and CustomerId.
                if (value == null)
                    this.CustomerId = (NullableInt32)DBNull.Value;
                else
                    this.CustomerId = value.CustomerId;
            }
        }


		/// <summary>
		/// Property the reports
		/// </summary>
		public IList Reports
		{
			// Unlike the other properties, Reports is not virtual, so a subclass cannot override
			// it.
			get { return m_reports; }
			set { m_reports = value; }
		}

		/// <summary>
		/// ServiceItems, ServiceItemOwnerships and Requests hand back the same list instance that
		/// was assigned, so adding to a returned list changes what the entity holds.
		/// </summary>
		public virtual IList ServiceItems{
			get{ return m_serviceitems;}
			set{ m_serviceitems = value;}
		}

		public virtual IList ServiceItemOwnerships{
			get{ return m_serviceitemownerships;}
			set{ m_serviceitemownerships = value;}
		}

		public virtual IList Requests{
			get{ return m_requests;}
			set{ m_requests = value;}
		}

        #endregion PublicProperties
        #region Interface Methods

        public IPropertyIndexer GetAttributes()
        {
            throw new System.Exception("The method or operation is not implemented.");
        }

        public IPropertyIndexer GetRelations()
        {
            throw new System.Exception("The method or operation is not implemented.");
        }

        public object this[string propertyName]
        {
            get
            {
                throw new System.Exception("The method or operation is not implemented.");
            }
            set
            {
                throw new System.Exception("The method or operation is not implemented.");
            }
        }

        /// <summary>
        /// Gives IEntity callers the key as object: reading boxes ContactId, and writing assigns it
        /// back through the virtual ContactId setter.
        /// </summary>
        public object PrimaryKey
        {
            get { return this.ContactId; }
            // Unboxing needs an exact boxed int, so null throws NullReferenceException and a boxed
            // long or short, such as 42L, throws InvalidCastException.
            set { this.ContactId = (int)value; }
        }
        #endregion Interface Methods

    }
}
