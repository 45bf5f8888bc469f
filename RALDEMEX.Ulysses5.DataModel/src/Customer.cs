/*
 * Holds one customer record as a plain mutable entity. Each value sits in a protected field behind
 * a virtual property, so a subclass or mapping layer can override any accessor. String properties
 * return the stored text without trailing whitespace, while the setter keeps exactly what was
 * assigned, so the stored value and the read value can differ. The four related collections are
 * created empty on first read. The ServiceLevel setter keeps ServiceLevelId in step with the
 * object assigned. PrimaryKey reads and writes CustomerId, so code working through IEntity gets a
 * key without knowing the concrete type.
 */
using System;
using System.Collections;
using RALDEMEX.Core.Entities;
using Nullables;


#region RALDEMEX.Ulysses5.DataModel.Customer

namespace RALDEMEX.Ulysses5.DataModel
{
	/// <summary>
	/// Implements RALDEMEX.Core.Entities.IEntity
	/// </summary>
	public class Customer: IEntity
	{
		#region Attributes

		///<summary>
		/// CustomerId	
		///</summary>
		protected int m_customerId;

		///<summary>
		/// CustomerName	
		///</summary>
		protected string m_customerName;

		///<summary>
		/// Address1	
		///</summary>
		protected string m_address1;

		///<summary>
		/// Address2	
		///</summary>
		protected string m_address2;

		///<summary>
		/// Address3	
		///</summary>
		protected string m_address3;

		///<summary>
		/// Address4	
		///</summary>
		protected string m_address4;

		///<summary>
		/// Address5	
		///</summary>
		protected string m_address5;

		///<summary>
		/// Phone	
		///</summary>
		protected string m_phone;

		///<summary>
		/// Fax	
		///</summary>
		protected string m_fax;

		///<summary>
		/// AccountNo	
		///</summary>
		protected string m_accountNo;

		///<summary>
		/// WebAddress	
		///</summary>
		protected string m_webAddress;

		///<summary>
		/// Ctype	
		///</summary>
		protected string m_ctype;

		///<summary>
		/// ShortDescription	
		///</summary>
		protected string m_shortDescription;

		///<summary>
		/// LongDescription	
		///</summary>
		protected string m_longDescription;

		///<summary>
		/// Picture	
		///</summary>
		protected byte[] m_picture;

		///<summary>
		/// User0	
		///</summary>
		protected string m_user0;

		///<summary>
		/// User1	
		///</summary>
		protected string m_user1;

		///<summary>
		/// User2	
		///</summary>
		protected string m_user2;

		///<summary>
		/// User3	
		///</summary>
		protected string m_user3;

		///<summary>
		/// User4	
		///</summary>
		protected string m_user4;

		///<summary>
		/// User5	
		///</summary>
		protected string m_user5;

		///<summary>
		/// User6	
		///</summary>
		protected string m_user6;

		///<summary>
		/// User7	
		///</summary>
		protected string m_user7;

		///<summary>
		/// User8	
		///</summary>
		protected string m_user8;

		///<summary>
		/// User9	
		///</summary>
		protected string m_user9;

		///<summary>
		/// CreatedBy	
		///</summary>
		protected string m_createdBy;

		///<summary>
		/// AmendedBy	
		///</summary>
		protected string m_amendedBy;

		///<summary>
		/// CreatedDatetime	
		///</summary>
		protected NullableDateTime m_createdDatetime;

		///<summary>
		/// AmendedDatetime	
		///</summary>
		protected NullableDateTime m_amendedDatetime;

		///<summary>
		/// Status	
		///</summary>
		protected NullableInt16 m_status;

		///<summary>
		/// Hold	
		///</summary>
		protected string m_hold;

		///<summary>
		/// SundayStart	
		///</summary>
		protected NullableDateTime m_sundayStart;

		///<summary>
		/// SundayEnd	
		///</summary>
		protected NullableDateTime m_sundayEnd;

		///<summary>
		/// MondayStart	
		///</summary>
		protected NullableDateTime m_mondayStart;

		///<summary>
		/// MondayEnd	
		///</summary>
		protected NullableDateTime m_mondayEnd;

		///<summary>
		/// TuesdayStart	
		///</summary>
		protected NullableDateTime m_tuesdayStart;

		///<summary>
		/// TuesdayEnd	
		///</summary>
		protected NullableDateTime m_tuesdayEnd;

		///<summary>
		/// WednesdayStart	
		///</summary>
		protected NullableDateTime m_wednesdayStart;

		///<summary>
		/// WednesdayEnd	
		///</summary>
		protected NullableDateTime m_wednesdayEnd;

		///<summary>
		/// ThursdayStart	
		///</summary>
		protected NullableDateTime m_thursdayStart;

		///<summary>
		/// ThursdayEnd	
		///</summary>
		protected NullableDateTime m_thursdayEnd;

		///<summary>
		/// FridayStart	
		///</summary>
		protected NullableDateTime m_fridayStart;

		///<summary>
		/// FridayEnd	
		///</summary>
		protected NullableDateTime m_fridayEnd;

		///<summary>
		/// SaturdayStart	
		///</summary>
		protected NullableDateTime m_saturdayStart;

		///<summary>
		/// SaturdayEnd	
		///</summary>
		protected NullableDateTime m_saturdayEnd;

		///<summary>
		/// ServiceLevelId	
		///</summary>
		protected NullableInt32 m_serviceLevelId;

		///<summary>
		/// RegionId	
		///</summary>
		protected NullableInt32 m_regionId;

		///<summary>
		/// TermsId	
		///</summary>
		protected NullableInt32 m_termsId;

		///<summary>
		/// BillToAccount	
		///</summary>
		protected string m_billToAccount;

		///<summary>
		/// RepId	
		///</summary>
		protected NullableInt32 m_repId;

		///<summary>
		/// DealerId	
		///</summary>
		protected NullableInt32 m_dealerId;

		///<summary>
		/// VatExempt	
		///</summary>
		protected string m_vatExempt;

		///<summary>
		/// EmployeeNo	
		///</summary>
		protected NullableInt32 m_employeeNo;

		///<summary>
		/// CustomerTypeId	
		///</summary>
		protected NullableInt32 m_customerTypeId;

		///<summary>
		/// Turnover	
		///</summary>
		protected NullableDecimal m_turnover;

		///<summary>
		/// CurrencyId	
		///</summary>
		protected NullableInt32 m_currencyId;

		///<summary>
		/// Isprospect	
		///</summary>
		protected string m_isprospect;

		///<summary>
		/// Iscustomer	
		///</summary>
		protected string m_iscustomer;

		///<summary>
		/// OptimiseLevel	
		///</summary>
		protected string m_optimiseLevel;

		///<summary>
		/// SalesTeamId	
		///</summary>
		protected NullableInt32 m_salesTeamId;

		///<summary>
		/// SalesTeam	
		///</summary>
		protected string m_salesTeam;

		///<summary>
		/// StateId	
		///</summary>
		protected NullableInt32 m_stateId;

		///<summary>
		/// OnHoldReason	
		///</summary>
		protected string m_onHoldReason;

		///<summary>
		/// Fturnover	
		///</summary>
		protected NullableDecimal m_fturnover;

		///<summary>
		/// Rturnover	
		///</summary>
		protected NullableDecimal m_rturnover;

		///<summary>
		/// Dturnover	
		///</summary>
		protected NullableDateTime m_dturnover;

		///<summary>
		/// Cidturnover	
		///</summary>
		protected NullableInt32 m_cidturnover;

		#endregion



		// Constructor
		public Customer()
		{
		}




		#region Public Properties

		/// <summary>
		/// Plain int, so a customer whose id has not been assigned reads 0 rather than null;
		/// PrimaryKey below reads and writes this same value.
		/// </summary>
		public virtual int CustomerId
		{
			get { return m_customerId; }
			set { m_customerId = value; }
		}

		public virtual string CustomerName
		{
			// Trimming happens on every read, never on write: with "Acme Ltd   " stored this
			// returns "Acme Ltd", a value made only of spaces returns an empty string, and a null
			// field returns null without calling TrimEnd.
			get { return (null == m_customerName) ? null : m_customerName.TrimEnd(); }
			set { m_customerName = value; }
		}

		public virtual string Address1
		{
			// Address lines one to five are independent fields with no ordering or required-line
			// rule, so a gap such as Address2 empty between filled lines is stored as given; each
			// is trimmed on read like CustomerName.
			get { return (null == m_address1) ? null : m_address1.TrimEnd(); }
			set { m_address1 = value; }
		}

		public virtual string Address2
		{
			get { return (null == m_address2) ? null : m_address2.TrimEnd(); }
			set { m_address2 = value; }
		}

		public virtual string Address3
		{
			get { return (null == m_address3) ? null : m_address3.TrimEnd(); }
			set { m_address3 = value; }
		}

		public virtual string Address4
		{
			get { return (null == m_address4) ? null : m_address4.TrimEnd(); }
			set { m_address4 = value; }
		}

		public virtual string Address5
		{
			get { return (null == m_address5) ? null : m_address5.TrimEnd(); }
			set { m_address5 = value; }
		}

		public virtual string Phone
		{
			// Kept as free text, so formatting, extensions and leading zeros survive untouched;
			// only trailing whitespace is dropped when read.
			get { return (null == m_phone) ? null : m_phone.TrimEnd(); }
			set { m_phone = value; }
		}

		public virtual string Fax
		{
			get { return (null == m_fax) ? null : m_fax.TrimEnd(); }
			set { m_fax = value; }
		}

		public virtual string AccountNo
		{
			// Anything comparing this value sees the trimmed text, so a stored "A100 " and a
			// stored "A100" read back equal even though the fields differ.
			get { return (null == m_accountNo) ? null : m_accountNo.TrimEnd(); }
			set { m_accountNo = value; }
		}

		public virtual string WebAddress
		{
			get { return (null == m_webAddress) ? null : m_webAddress.TrimEnd(); }
			set { m_webAddress = value; }
		}

		public virtual string Ctype
		{
			get { return (null == m_ctype) ? null : m_ctype.TrimEnd(); }
			set { m_ctype = value; }
		}

		/// <summary>
		/// ShortDescription and LongDescription share the same read-time trim, and the class sets
		/// no length limit on either.
		/// </summary>
		public virtual string ShortDescription
		{
			get { return (null == m_shortDescription) ? null : m_shortDescription.TrimEnd(); }
			set { m_shortDescription = value; }
		}

		public virtual string LongDescription
		{
			get { return (null == m_longDescription) ? null : m_longDescription.TrimEnd(); }
			set { m_longDescription = value; }
		}

		public virtual byte[] Picture
		{
			// Returns the stored array itself, not a copy, so writing into the returned bytes
			// changes this customer's picture; null means no picture is held.
			get { return m_picture; }
			set { m_picture = value; }
		}

		public virtual string User0
		{
			// User0 to User9 are ten unvalidated text slots; each reads back trimmed, so trailing
			// padding never reaches a caller.
			get { return (null == m_user0) ? null : m_user0.TrimEnd(); }
			set { m_user0 = value; }
		}

		public virtual string User1
		{
			get { return (null == m_user1) ? null : m_user1.TrimEnd(); }
			set { m_user1 = value; }
		}

		public virtual string User2
		{
			get { return (null == m_user2) ? null : m_user2.TrimEnd(); }
			set { m_user2 = value; }
		}

		public virtual string User3
		{
			get { return (null == m_user3) ? null : m_user3.TrimEnd(); }
			set { m_user3 = value; }
		}

		public virtual string User4
		{
			get { return (null == m_user4) ? null : m_user4.TrimEnd(); }
			set { m_user4 = value; }
		}

		public virtual string User5
		{
			get { return (null == m_user5) ? null : m_user5.TrimEnd(); }
			set { m_user5 = value; }
		}

		public virtual string User6
		{
			get { return (null == m_user6) ? null : m_user6.TrimEnd(); }
			set { m_user6 = value; }
		}

		public virtual string User7
		{
			get { return (null == m_user7) ? null : m_user7.TrimEnd(); }
			set { m_user7 = value; }
		}

		public virtual string User8
		{
			get { return (null == m_user8) ? null : m_user8.TrimEnd(); }
			set { m_user8 = value; }
		}

		public virtual string User9
		{
			get { return (null == m_user9) ? null : m_user9.TrimEnd(); }
			set { m_user9 = value; }
		}

		public virtual string CreatedBy
		{
			get { return (null == m_createdBy) ? null : m_createdBy.TrimEnd(); }
			set { m_createdBy = value; }
		}

		public virtual string AmendedBy
		{
			get { return (null == m_amendedBy) ? null : m_amendedBy.TrimEnd(); }
			set { m_amendedBy = value; }
		}

		public virtual NullableDateTime CreatedDatetime
		{
			// NullableDateTime from the Nullables library lets the audit stamps be empty; nothing
			// in this class fills CreatedBy, AmendedBy or these two times, so whatever saves the
			// record has to assign them.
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
			// A nullable 16-bit code with no range check, so any Int16 or no value at all is
			// accepted.
			get { return m_status; }
			set { m_status = value; }
		}

		public virtual string Hold
		{
			// Text rather than a boolean; because the read trims, a padded flag value compares
			// equal to its unpadded form.
			get { return (null == m_hold) ? null : m_hold.TrimEnd(); }
			set { m_hold = value; }
		}

		public virtual NullableDateTime SundayStart
		{
			// The day fields come in start and end pairs from Sunday through Saturday, each a
			// NullableDateTime; nothing ties an end to its start, so an end earlier than the
			// start, or one side empty, is stored as given.
			get { return m_sundayStart; }
			set { m_sundayStart = value; }
		}

		public virtual NullableDateTime SundayEnd
		{
			get { return m_sundayEnd; }
			set { m_sundayEnd = value; }
		}

		public virtual NullableDateTime MondayStart
		{
			get { return m_mondayStart; }
			set { m_mondayStart = value; }
		}

		public virtual NullableDateTime MondayEnd
		{
			get { return m_mondayEnd; }
			set { m_mondayEnd = value; }
		}

		public virtual NullableDateTime TuesdayStart
		{
			get { return m_tuesdayStart; }
			set { m_tuesdayStart = value; }
		}

		public virtual NullableDateTime TuesdayEnd
		{
			get { return m_tuesdayEnd; }
			set { m_tuesdayEnd = value; }
		}

		public virtual NullableDateTime WednesdayStart
		{
			get { return m_wednesdayStart; }
			set { m_wednesdayStart = value; }
		}

		public virtual NullableDateTime WednesdayEnd
		{
			get { return m_wednesdayEnd; }
			set { m_wednesdayEnd = value; }
		}

		public virtual NullableDateTime ThursdayStart
		{
			get { return m_thursdayStart; }
			set { m_thursdayStart = value; }
		}

		public virtual NullableDateTime ThursdayEnd
		{
			get { return m_thursdayEnd; }
			set { m_thursdayEnd = value; }
		}

		public virtual NullableDateTime FridayStart
		{
			get { return m_fridayStart; }
			set { m_fridayStart = value; }
		}

		public virtual NullableDateTime FridayEnd
		{
			get { return m_fridayEnd; }
			set { m_fridayEnd = value; }
		}

		public virtual NullableDateTime SaturdayStart
		{
			get { return m_saturdayStart; }
			set { m_saturdayStart = value; }
		}

		public virtual NullableDateTime SaturdayEnd
		{
			get { return m_saturdayEnd; }
			set { m_saturdayEnd = value; }
		}

		/// <summary>
		/// Setting this id directly leaves the ServiceLevel object below untouched, so after
		/// ServiceLevelId = 5 the ServiceLevel property still returns whatever was last assigned to
		/// it.
		/// </summary>
		public virtual NullableInt32 ServiceLevelId
		{
			get { return m_serviceLevelId; }
			set { m_serviceLevelId = value; }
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
		/// Held as text with no object link; a comparison with another customer's AccountNo sees
		/// both values trimmed, since both getters trim.
		/// </summary>
		public virtual string BillToAccount
		{
			get { return (null == m_billToAccount) ? null : m_billToAccount.TrimEnd(); }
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

		public virtual string VatExempt
		{
			get { return (null == m_vatExempt) ? null : m_vatExempt.TrimEnd(); }
			set { m_vatExempt = value; }
		}

		public virtual NullableInt32 EmployeeNo
		{
			get { return m_employeeNo; }
			set { m_employeeNo = value; }
		}

		public virtual NullableInt32 CustomerTypeId
		{
			get { return m_customerTypeId; }
			set { m_customerTypeId = value; }
		}

		/// <summary>
		/// NullableDecimal keeps an absent turnover distinct from zero; Fturnover and Rturnover
		/// further down use the same type and are stored independently, with no total or relation
		/// computed between them.
		/// </summary>
		public virtual NullableDecimal Turnover
		{
			get { return m_turnover; }
			set { m_turnover = value; }
		}

		public virtual NullableInt32 CurrencyId
		{
			get { return m_currencyId; }
			set { m_currencyId = value; }
		}

		/// <summary>
		/// Isprospect and Iscustomer are separate text fields with no rule between them, so both,
		/// either or neither may be set.
		/// </summary>
		public virtual string Isprospect
		{
			get { return (null == m_isprospect) ? null : m_isprospect.TrimEnd(); }
			set { m_isprospect = value; }
		}

		public virtual string Iscustomer
		{
			get { return (null == m_iscustomer) ? null : m_iscustomer.TrimEnd(); }
			set { m_iscustomer = value; }
		}

		public virtual string OptimiseLevel
		{
			get { return (null == m_optimiseLevel) ? null : m_optimiseLevel.TrimEnd(); }
			set { m_optimiseLevel = value; }
		}

		public virtual NullableInt32 SalesTeamId
		{
			get { return m_salesTeamId; }
			set { m_salesTeamId = value; }
		}

		/// <summary>
		/// Held alongside SalesTeamId with nothing linking the two, so changing the id leaves this
		/// text as it was.
		/// </summary>
		public virtual string SalesTeam
		{
			get { return (null == m_salesTeam) ? null : m_salesTeam.TrimEnd(); }
			set { m_salesTeam = value; }
		}

		public virtual NullableInt32 StateId
		{
			get { return m_stateId; }
			set { m_stateId = value; }
		}

		public virtual string OnHoldReason
		{
			// Stored apart from Hold, so a reason stays in place after Hold changes and has to be
			// cleared on its own.
			get { return (null == m_onHoldReason) ? null : m_onHoldReason.TrimEnd(); }
			set { m_onHoldReason = value; }
		}

		public virtual NullableDecimal Fturnover
		{
			get { return m_fturnover; }
			set { m_fturnover = value; }
		}

		public virtual NullableDecimal Rturnover
		{
			get { return m_rturnover; }
			set { m_rturnover = value; }
		}

		public virtual NullableDateTime Dturnover
		{
			get { return m_dturnover; }
			set { m_dturnover = value; }
		}

		public virtual NullableInt32 Cidturnover
		{
			get { return m_cidturnover; }
			set { m_cidturnover = value; }
		}

		#endregion



		#region relationship protected initializations

		/// <summary>
		/// These backing lists stay null until their property is first read; being non-generic
		/// IList, they accept objects of any type, so readers must cast each item.
		/// </summary>
		protected IList m_serviceitems;
		protected IList m_serviceitemownerships;
		protected IList m_contacts;
		protected IList m_branches;

		#endregion

		#region Relationship member variables

		/// <summary>
		/// The first read creates an empty ArrayList and every later read returns that same
		/// instance, so items added through the returned list stay on this customer.
		/// </summary>
		public virtual IList ServiceItemOwnerships
		{
			get
			{
				if (null == m_serviceitemownerships)
					m_serviceitemownerships = new ArrayList();
				return m_serviceitemownerships;
			}
			// Stores the caller's list by reference; null is accepted, and the next read then
			// replaces it with a fresh empty list rather than returning null.
			set
			{
				m_serviceitemownerships = value;
			}
		}
		/// <summary>
		/// Same lazy pattern: a read alone on a new Customer allocates the list, so the backing
		/// field is non-null from then on.
		/// </summary>
		public virtual IList Contacts
		{
			get
			{
				if (null == m_contacts)
					m_contacts = new ArrayList();
				return m_contacts;
			}
			set
			{
				m_contacts = value;
			}
		}
		public virtual IList ServiceItems
		{
			get
			{
				if (null == m_serviceitems)
					m_serviceitems = new ArrayList();
				return m_serviceitems;
			}
			set
			{
				m_serviceitems = value;
			}
		}
		/// <summary>
		/// Branches follows the same rule, so code can call Add on it without checking for null
		/// first.
		/// </summary>
		public virtual IList Branches
		{
			get
			{
				if (null == m_branches)
					m_branches = new ArrayList();
				return m_branches;
			}
			set
			{
				m_branches = value;
			}
		}
		/// <summary>
		/// Private, unlike the other fields, so a subclass reaches the attached service level only
		/// through the virtual property.
		/// </summary>
		private ServiceLevel m_servicelevel;
		public virtual ServiceLevel ServiceLevel
		{
			get { return m_servicelevel; }
			// Stores the object first, then copies its id: assigning a level whose ServiceLevelId
			// is 7 sets ServiceLevelId to 7, and assigning null clears the id through
			// DBNull.Value, so detaching a level leaves no stale id behind.
			set
			{
			    m_servicelevel = value;
				if (null != value)
				     ServiceLevelId = value.ServiceLevelId;
					else
					  ServiceLevelId = System.DBNull.Value;
			}
		}
		#endregion


		#region IEntity Members
		public IPropertyIndexer GetAttributes()
		{
			throw new Exception("The method or operation is not implemented.");
		}
		public IPropertyIndexer GetRelations()
		{
			throw new Exception("The method or operation is not implemented.");
		}
		public object this[string propertyName]
		{
			get{ throw new Exception("The method or operation is not implemented.");}
			set{ throw new Exception("The method or operation is not implemented.");}
		}

		/// <summary>
		/// The getter boxes CustomerId; the setter unboxes with a direct int cast, so the value
		/// must be a boxed int: a boxed long, short or string throws InvalidCastException and null
		/// throws NullReferenceException.
		/// </summary>
		public  object PrimaryKey
		{			
			get	{ return CustomerId	;}	
			set	{ CustomerId = (int)value;}		
		}
		#endregion
	}
}
#endregion
