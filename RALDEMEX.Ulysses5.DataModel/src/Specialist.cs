/*
 * Represents a specialist with names, contact numbers, descriptions, ten user text slots, audit
 * fields, contractor and location links, work targets and web login fields. Like the other
 * records, string getters trim trailing padding and return null unchanged. Numeric and date values
 * use Nullables wrappers, so missing column values remain null. Unlike the other records it
 * declares IEntity, and its PrimaryKey maps straight onto SpecialistId, so the two always read the
 * same value.
 */
#region Using directives

using System;

using RALDEMEX.Core.Entities;
using Nullables;


#endregion

namespace RALDEMEX.Ulysses5.DataModel
{
	/// <summary>
	/// Represents a Specialist.
	/// </summary>
	public class Specialist : IEntity
	{
		//PK specialist_id integer NOT NULL ,
			//firstname char(15) NULL ,
			//surname char(15) NULL ,
			//title char(4) NULL ,
			//email char(240) NULL ,
			//phone char(35) NULL ,
			//pager char(35) NULL ,
			//fax char(35) NULL ,
			//short_description char(40) NULL ,
			//long_description text NULL ,
			//user0 char(20) NULL ,
			//user1 char(20) NULL ,
			//user2 char(20) NULL ,
			//user3 char(20) NULL ,
			//user4 char(20) NULL ,
			//user5 char(20) NULL ,
			//user6 char(20) NULL ,
			//user7 char(20) NULL ,
			//user8 char(20) NULL ,
			//user9 char(20) NULL ,
			//created_by char(35) NULL ,
			//amended_by char(35) NULL ,
			//created_datetime datetime NULL ,
			//amended_datetime datetime NULL ,
			//status smallint NULL ,
			//hold char(1) NULL ,
			//contractor_id integer NULL ,
			//contractor char(10) NULL ,
			//location_id integer NULL ,
			//work_target integer NULL ,
			//target decimal(10,2) NULL ,
			//web_login char(20) NULL ,
			//web_password char(30) NULL ,
			//web_user_flag char(1) NULL ,
		protected int m_specialistId;
		/// <summary>
		/// The firstname and surname columns are char(15), so short names come padded: "ABC" is
		/// held as "ABC" plus twelve spaces and read back as "ABC".
		/// </summary>
		protected string m_firstname;
		protected string m_surname;
		protected string m_title;
		/// <summary>
		/// Email is char(240); no format check is made on set or on get.
		/// </summary>
		protected string m_email;
		protected string m_phone;
		protected string m_pager;
		protected string m_fax;
		protected string m_shortDescription;
		protected string m_longDescription;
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
		protected NullableDateTime m_createdDatetime;
		protected NullableDateTime m_amendedDatetime;
		/// <summary>
		/// Status is a nullable smallint, so an unset status reads as null, not as zero.
		/// </summary>
		protected NullableInt16 m_status;
		protected string m_hold;
		/// <summary>
		/// ContractorId and Contractor are separate fields and are not kept in step here: setting
		/// one does not change the other.
		/// </summary>
		protected NullableInt32 m_contractorId;
		protected string m_contractor;
		protected NullableInt32 m_locationId;
		/// <summary>
		/// WorkTarget is a whole number, while Target is decimal(10,2), which allows up to eight
		/// digits before the point and two after, as in 12345678.99. Nothing here checks that a
		/// value fits before it is stored.
		/// </summary>
		protected NullableInt32 m_workTarget;
		protected NullableDecimal m_target;
		/// <summary>
		/// The three web fields follow the same trim-on-read rule as the other text; their char
		/// widths are 20, 30 and 1.
		/// </summary>
		protected string m_webLogin;
		protected string m_webPassword;
		protected string m_webUserFlag;


		/// <summary>
		/// SpecialistId.
		/// </summary>
		virtual public int SpecialistId
		{
			// Uses the same backing field as PrimaryKey, so setting either one updates both.
			get { return m_specialistId; }
			set { m_specialistId = value; }
		}
		
		/// <summary>
		/// Firstname.
		/// </summary>
		virtual public string Firstname
		{
			// The null check comes first, so TrimEnd is never called on a null field; null reads
			// back as null rather than as the empty string.
			get { return m_firstname==null ? null : m_firstname.TrimEnd(); }
			set { m_firstname = value; }
		}
		
		/// <summary>
		/// Surname.
		/// </summary>
		virtual public string Surname
		{
			get { return m_surname==null ? null : m_surname.TrimEnd(); }
			set { m_surname = value; }
		}
		
		/// <summary>
		/// Title.
		/// </summary>
		virtual public string Title
		{
			// Title is only char(4) wide, so a value such as "DR" arrives as "DR" plus two spaces
			// and reads back as "DR".
			get { return m_title==null ? null : m_title.TrimEnd(); }
			set { m_title = value; }
		}
		
		/// <summary>
		/// Email.
		/// </summary>
		virtual public string Email
		{
			// Trailing padding from the 240-wide column is removed on read, so a short address
			// matches the trimmed input only through this property, not through m_email.
			get { return m_email==null ? null : m_email.TrimEnd(); }
			set { m_email = value; }
		}
		
		/// <summary>
		/// Phone.
		/// </summary>
		virtual public string Phone
		{
			// Phone, pager and fax share the char(35) width and are kept as free text, so numbers
			// are stored with whatever spacing or symbols were given; only trailing white space is
			// dropped on read.
			get { return m_phone==null ? null : m_phone.TrimEnd(); }
			set { m_phone = value; }
		}
		
		/// <summary>
		/// Pager.
		/// </summary>
		virtual public string Pager
		{
			get { return m_pager==null ? null : m_pager.TrimEnd(); }
			set { m_pager = value; }
		}
		
		/// <summary>
		/// Fax.
		/// </summary>
		virtual public string Fax
		{
			get { return m_fax==null ? null : m_fax.TrimEnd(); }
			set { m_fax = value; }
		}
		
		/// <summary>
		/// ShortDescription.
		/// </summary>
		virtual public string ShortDescription
		{
			get { return m_shortDescription==null ? null : m_shortDescription.TrimEnd(); }
			set { m_shortDescription = value; }
		}
		
		/// <summary>
		/// LongDescription.
		/// </summary>
		virtual public string LongDescription
		{
			get { return m_longDescription==null ? null : m_longDescription.TrimEnd(); }
			set { m_longDescription = value; }
		}
		
		/// <summary>
		/// User0.
		/// </summary>
		virtual public string User0
		{
			// The ten user slots match those on the lookup record: each is char(20) and all use
			// the same trim-on-read getter.
			get { return m_user0==null ? null : m_user0.TrimEnd(); }
			set { m_user0 = value; }
		}
		
		/// <summary>
		/// User1.
		/// </summary>
		virtual public string User1
		{
			get { return m_user1==null ? null : m_user1.TrimEnd(); }
			set { m_user1 = value; }
		}
		
		/// <summary>
		/// User2.
		/// </summary>
		virtual public string User2
		{
			get { return m_user2==null ? null : m_user2.TrimEnd(); }
			set { m_user2 = value; }
		}
		
		/// <summary>
		/// User3.
		/// </summary>
		virtual public string User3
		{
			get { return m_user3==null ? null : m_user3.TrimEnd(); }
			set { m_user3 = value; }
		}
		
		/// <summary>
		/// User4.
		/// </summary>
		virtual public string User4
		{
			get { return m_user4==null ? null : m_user4.TrimEnd(); }
			set { m_user4 = value; }
		}
		
		/// <summary>
		/// User5.
		/// </summary>
		virtual public string User5
		{
			get { return m_user5==null ? null : m_user5.TrimEnd(); }
			set { m_user5 = value; }
		}
		
		/// <summary>
		/// User6.
		/// </summary>
		virtual public string User6
		{
			get { return m_user6==null ? null : m_user6.TrimEnd(); }
			set { m_user6 = value; }
		}
		
		/// <summary>
		/// User7.
		/// </summary>
		virtual public string User7
		{
			get { return m_user7==null ? null : m_user7.TrimEnd(); }
			set { m_user7 = value; }
		}
		
		/// <summary>
		/// User8.
		/// </summary>
		virtual public string User8
		{
			get { return m_user8==null ? null : m_user8.TrimEnd(); }
			set { m_user8 = value; }
		}
		
		/// <summary>
		/// User9.
		/// </summary>
		virtual public string User9
		{
			get { return m_user9==null ? null : m_user9.TrimEnd(); }
			set { m_user9 = value; }
		}
		
		/// <summary>
		/// CreatedBy.
		/// </summary>
		virtual public string CreatedBy
		{
			get { return m_createdBy==null ? null : m_createdBy.TrimEnd(); }
			set { m_createdBy = value; }
		}
		
		/// <summary>
		/// AmendedBy.
		/// </summary>
		virtual public string AmendedBy
		{
			get { return m_amendedBy==null ? null : m_amendedBy.TrimEnd(); }
			set { m_amendedBy = value; }
		}
		
		/// <summary>
		/// CreatedDatetime.
		/// </summary>
		virtual public NullableDateTime CreatedDatetime
		{
			get { return m_createdDatetime; }
			set { m_createdDatetime = value; }
		}
		
		/// <summary>
		/// AmendedDatetime.
		/// </summary>
		virtual public NullableDateTime AmendedDatetime
		{
			get { return m_amendedDatetime; }
			set { m_amendedDatetime = value; }
		}
		
		/// <summary>
		/// Status.
		/// </summary>
		virtual public NullableInt16 Status
		{
			get { return m_status; }
			set { m_status = value; }
		}
		
		/// <summary>
		/// Hold.
		/// </summary>
		virtual public string Hold
		{
			get { return m_hold==null ? null : m_hold.TrimEnd(); }
			set { m_hold = value; }
		}
		
		/// <summary>
		/// ContractorId.
		/// </summary>
		virtual public NullableInt32 ContractorId
		{
			// The nullable wrapper keeps "no contractor" distinct from an id of 0.
			get { return m_contractorId; }
			set { m_contractorId = value; }
		}
		
		/// <summary>
		/// Contractor.
		/// </summary>
		virtual public string Contractor
		{
			get { return m_contractor==null ? null : m_contractor.TrimEnd(); }
			set { m_contractor = value; }
		}
		
		/// <summary>
		/// LocationId.
		/// </summary>
		virtual public NullableInt32 LocationId
		{
			// Like ContractorId, a missing location reads as null rather than as 0.
			get { return m_locationId; }
			set { m_locationId = value; }
		}
		
		/// <summary>
		/// WorkTarget.
		/// </summary>
		virtual public NullableInt32 WorkTarget
		{
			get { return m_workTarget; }
			set { m_workTarget = value; }
		}
		
		/// <summary>
		/// Target.
		/// </summary>
		virtual public NullableDecimal Target
		{
			// NullableDecimal carries the value unchanged; no rounding to two decimal places
			// happens here.
			get { return m_target; }
			set { m_target = value; }
		}
		
		/// <summary>
		/// WebLogin.
		/// </summary>
		virtual public string WebLogin
		{
			get { return m_webLogin==null ? null : m_webLogin.TrimEnd(); }
			set { m_webLogin = value; }
		}
		
		/// <summary>
		/// WebPassword.
		/// </summary>
		virtual public string WebPassword
		{
			get { return m_webPassword==null ? null : m_webPassword.TrimEnd(); }
			set { m_webPassword = value; }
		}
		
		/// <summary>
		/// WebUserFlag.
		/// </summary>
		virtual public string WebUserFlag
		{
			// WebUserFlag is a char(1) column, so a blank flag reads back as the empty string.
			get { return m_webUserFlag==null ? null : m_webUserFlag.TrimEnd(); }
			set { m_webUserFlag = value; }
		}

		// Implements IEntity interface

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
			get
			{
				throw new Exception("The method or operation is not implemented.");
			}
			set { throw new Exception("The method or operation is not implemented.");}
		}

		/// <summary>
		/// PrimaryKey boxes SpecialistId on read. The setter unboxes with a direct int cast, so the
		/// value must be a boxed int: null or a boxed long such as 5L throws rather than being
		/// converted.
		/// </summary>
		public object PrimaryKey
		{
			get { return SpecialistId; }
			set { SpecialistId = (int) value; }
		}

	}
}
