/*
 * Holds one supplier row as changeable state. Each column lives in a protected field behind a
 * public virtual property with a plain getter and setter, and the default constructor leaves every
 * field at its default. Text properties remove trailing white space when read but store whatever
 * is assigned, so a field can keep padding that its property hides. The state, status, currency
 * and audit date columns use the Nullables types, so an unset column is kept apart from zero or
 * any real date. No property checks ranges, uniqueness or links to other tables; values pass
 * straight through.
 */
using System;

namespace RALDEMEX.Ulysses5.DataModel
{
	/// <summary>
	/// DIOS GENERATED CLASS FOR MAPPING BEAN (Supplier)
	/// </summary>
	public class Supplier  
	{
		/** 
			Primary key. Identity database ID of the table.:
		*/
		protected int m_supplierId;
		/** 
			Name by which the supplier company is known.:
		*/
		protected string m_supplier;
		/** 
			A unique identifier for the company Generated automatically at installation using the 'supplier number' function.:
		*/
		protected string m_supplierNo;
		/** 
			Company main contact number.:
		*/
		protected string m_phone;
		/** 
			Company FAX contact number.:
		*/
		protected string m_fax;
		/** 
			Level 1 delivery address (Ulysses will generate an address/Label format from the micro table address): 
		*/
		protected string m_address1;
		/** 
			Level 2 delivery address:
		*/
		protected string m_address2;
		/** 
			Level 3 delivery address:
		*/
		protected string m_address3;
		/** 
			Level 4 delivery address:
		*/
		protected string m_address4;
		/** 
			Level 5 delivery address:
		*/
		protected string m_address5;
		/** 
			State in which the company is situated. :
		*/
		protected Nullables.NullableInt32 m_stateId;
		/** 
			Companies email address. May be printed on documentation.:
		*/
		protected string m_email;
		/** 
			Account code for the company.:
		*/
		protected string m_account;
		/** 
			Short description.:
		*/
		protected string m_shortDescription;
		/** 
			Long description. Provides background information.:
		*/
		protected string m_longDescription;
		/** 
			This field will contain the free type information entered in response to setting up User Fields.:
		*/
		protected string m_user0;
		/** 
			This field will contain the free type information entered in response to setting up User Fields.:
		*/
		protected string m_user1;
		/** 
			This field will contain the free type information entered in response to setting up User Fields.:
		*/
		protected string m_user2;
		/** 
			This field will contain the free type information entered in response to setting up User Fields.:
		*/
		protected string m_user3;
		/** 
			This field will contain the free type information entered in response to setting up User Fields.:
		*/
		protected string m_user4;
		/** 
			This field will contain the free type information entered in response to setting up User Fields.:
		*/
		protected string m_user5;
		/** 
			This field will contain the free type information entered in response to setting up User Fields.:
		*/
		protected string m_user6;
		/** 
			This field will contain the free type information entered in response to setting up User Fields.:
		*/
		protected string m_user7;
		/** 
			This field will contain the free type information entered in response to setting up User Fields.:
		*/
		protected string m_user8;
		/** 
			This field will contain the free type information entered in response to setting up User Fields.:
		*/
		protected string m_user9;
		/** 
			Operator responsible for inputting the record.:
		*/
		protected string m_createdBy;
		/** 
			Operator responsible for amending an existing record.:
		*/
		protected string m_amendedBy;
		/** 
			Time and date the record was created.:
		*/
		protected Nullables.NullableDateTime m_createdDatetime;
		/** 
			Time and date of the last amendment to the record.:
		*/
		protected Nullables.NullableDateTime m_amendedDatetime;
		/** 
			This column is not yet implemented. The 'Supplier' status will determine how this supplier may be used within the Ulysses environment Active, InActive or Prospective.:
		*/
		protected Nullables.NullableInt16 m_status;
		/** 
			If this field is checked no actions or functions may be created against this supplier.:
		*/
		protected string m_hold;
		/** 
			Main contact name.:
		*/
		protected string m_contact;
		/** 
			Id value of the currency assigned to the supplier.:		
		*/
		protected Nullables.NullableInt32 m_currencyId;		

		/// <summary>
		/// Leaves the key at 0, every string at null and the other fields at their type defaults,
		/// so an instance only becomes meaningful once its properties are assigned.
		/// </summary>
		public Supplier()
		{
		}

		/** 
			Primary key. Identity database ID of the table.:
		*/
		public virtual int SupplierId 
		{
			// The key is a plain int, so it cannot be null and reads 0 until it is assigned.
			get { return m_supplierId; }
			set { m_supplierId = value; }
		}

		/** 
			Name by which the supplier company is known.:
		*/
		public virtual string SupplierName 
		{
			// TrimEnd with no argument removes every trailing white-space character, not just
			// spaces, and keeps leading ones. For example, a stored "Acme Ltd   " reads back as
			// "Acme Ltd", and a null field reads null instead of throwing.
			get { return m_supplier==null?null:m_supplier.TrimEnd(); }
			// The value is stored exactly as given, padding included, so setting "Acme   " and
			// reading it back yields "Acme". Code that works on the protected field directly still
			// sees the padding.
			set { m_supplier = value; }
		}

		/** 
			A unique identifier for the company Generated automatically at installation using the 'supplier number' function.:
		*/
		public virtual string SupplierNo 
		{
			// Because of the trim, two numbers that differ only in trailing spaces read back as
			// equal; nothing in this class checks that the number is unique.
			get { return m_supplierNo==null?null:m_supplierNo.TrimEnd(); }
			set { m_supplierNo = value; }
		}

		/** 
			Company main contact number.:
		*/
		public virtual string Phone 
		{
			// The same trim-on-read rule applies here: a value made only of spaces reads back as
			// an empty string, not as null.
			get { return m_phone==null?null:m_phone.TrimEnd(); }
			set { m_phone = value; }
		}

		/** 
			Company FAX contact number.:
		*/
		public virtual string Fax 
		{
			get { return m_fax==null?null:m_fax.TrimEnd(); }
			set { m_fax = value; }
		}

		/** 
			Level 1 delivery address (Ulysses will generate an address/Label format from the micro table address): 
		*/
		public virtual string Address1 
		{
			// The five address lines are independent fields. This class does not join them or skip
			// blank ones, so any label building is left to callers.
			get { return m_address1==null?null:m_address1.TrimEnd(); }
			set { m_address1 = value; }
		}

		/** 
			Level 2 delivery address:
		*/
		public virtual string Address2 
		{
			get { return m_address2==null?null:m_address2.TrimEnd(); }
			set { m_address2 = value; }
		}

		/** 
			Level 3 delivery address:
		*/
		public virtual string Address3 
		{
			get { return m_address3==null?null:m_address3.TrimEnd(); }
			set { m_address3 = value; }
		}

		/** 
			Level 4 delivery address:
		*/
		public virtual string Address4 
		{
			get { return m_address4==null?null:m_address4.TrimEnd(); }
			set { m_address4 = value; }
		}

		/** 
			Level 5 delivery address:
		*/
		public virtual string Address5 
		{
			get { return m_address5==null?null:m_address5.TrimEnd(); }
			set { m_address5 = value; }
		}

		/** 
			State in which the company is situated. :
		*/
		public virtual Nullables.NullableInt32 StateId 
		{
			// NullableInt32 lets a supplier have no state at all, which a plain int could only
			// show with a sentinel value such as 0.
			get { return m_stateId; }
			set { m_stateId = value; }
		}

		/** 
			Companies email address. May be printed on documentation.:
		*/
		public virtual string Email 
		{
			get { return m_email==null?null:m_email.TrimEnd(); }
			set { m_email = value; }
		}

		/** 
			Account code for the company.:
		*/
		public virtual string Account 
		{
			// The account code is trimmed on read like the other text columns, and no format is
			// checked.
			get { return m_account==null?null:m_account.TrimEnd(); }
			set { m_account = value; }
		}

		/** 
			Short description.:
		*/
		public virtual string ShortDescription 
		{
			get { return m_shortDescription==null?null:m_shortDescription.TrimEnd(); }
			set { m_shortDescription = value; }
		}

		/** 
			Long description. Provides background information.:
		*/
		public virtual string LongDescription 
		{
			get { return m_longDescription==null?null:m_longDescription.TrimEnd(); }
			set { m_longDescription = value; }
		}

		/** 
			This field will contain the free type information entered in response to setting up User Fields.:
		*/
		public virtual string User0 
		{
			// The ten user fields, User0 to User9, share one pattern: free text, trimmed on read,
			// stored unchanged on write, with no meaning fixed by this class.
			get { return m_user0==null?null:m_user0.TrimEnd(); }
			set { m_user0 = value; }
		}

		/** 
			This field will contain the free type information entered in response to setting up User Fields.:
		*/
		public virtual string User1 
		{
			get { return m_user1==null?null:m_user1.TrimEnd(); }
			set { m_user1 = value; }
		}

		/** 
			This field will contain the free type information entered in response to setting up User Fields.:
		*/
		public virtual string User2 
		{
			get { return m_user2==null?null:m_user2.TrimEnd(); }
			set { m_user2 = value; }
		}

		/** 
			This field will contain the free type information entered in response to setting up User Fields.:
		*/
		public virtual string User3 
		{
			get { return m_user3==null?null:m_user3.TrimEnd(); }
			set { m_user3 = value; }
		}

		/** 
			This field will contain the free type information entered in response to setting up User Fields.:
		*/
		public virtual string User4 
		{
			get { return m_user4==null?null:m_user4.TrimEnd(); }
			set { m_user4 = value; }
		}

		/** 
			This field will contain the free type information entered in response to setting up User Fields.:
		*/
		public virtual string User5 
		{
			get { return m_user5==null?null:m_user5.TrimEnd(); }
			set { m_user5 = value; }
		}

		/** 
			This field will contain the free type information entered in response to setting up User Fields.:
		*/
		public virtual string User6 
		{
			get { return m_user6==null?null:m_user6.TrimEnd(); }
			set { m_user6 = value; }
		}

		/** 
			This field will contain the free type information entered in response to setting up User Fields.:
		*/
		public virtual string User7 
		{
			get { return m_user7==null?null:m_user7.TrimEnd(); }
			set { m_user7 = value; }
		}

		/** 
			This field will contain the free type information entered in response to setting up User Fields.:
		*/
		public virtual string User8 
		{
			get { return m_user8==null?null:m_user8.TrimEnd(); }
			set { m_user8 = value; }
		}

		/** 
			This field will contain the free type information entered in response to setting up User Fields.:
		*/
		public virtual string User9 
		{
			get { return m_user9==null?null:m_user9.TrimEnd(); }
			set { m_user9 = value; }
		}

		/** 
			Operator responsible for inputting the record.:
		*/
		public virtual string CreatedBy 
		{
			// This class never fills in CreatedBy, AmendedBy or the two audit datetimes itself, so
			// whatever code saves the record must set them.
			get { return m_createdBy==null?null:m_createdBy.TrimEnd(); }
			set { m_createdBy = value; }
		}

		/** 
			Operator responsible for amending an existing record.:
		*/
		public virtual string AmendedBy 
		{
			get { return m_amendedBy==null?null:m_amendedBy.TrimEnd(); }
			set { m_amendedBy = value; }
		}

		/** 
			Time and date the record was created.:
		*/
		public virtual Nullables.NullableDateTime CreatedDatetime 
		{
			// Nothing here orders the two audit datetimes, so an amended time earlier than the
			// created time is accepted.
			get { return m_createdDatetime; }
			set { m_createdDatetime = value; }
		}

		/** 
			Time and date of the last amendment to the record.:
		*/
		public virtual Nullables.NullableDateTime AmendedDatetime 
		{
			get { return m_amendedDatetime; }
			set { m_amendedDatetime = value; }
		}

		/** 
			This column is not yet implemented. The 'Supplier' status will determine how this supplier may be used within the Ulysses environment Active, InActive or Prospective.:
		*/
		public virtual Nullables.NullableInt16 Status 
		{
			// Status is a nullable 16-bit value, so only values in the short range fit, and null
			// is kept apart from 0.
			get { return m_status; }
			set { m_status = value; }
		}

		/** 
			If this field is checked no actions or functions may be created against this supplier.:
		*/
		public virtual string Hold 
		{
			// Hold is a string rather than a boolean, so callers test its text. A stored flag with
			// trailing padding reads back without it.
			get { return m_hold==null?null:m_hold.TrimEnd(); }
			set { m_hold = value; }
		}

		/** 
			Main contact name.:
		*/
		public virtual string Contact 
		{
			get { return m_contact==null?null:m_contact.TrimEnd(); }
			set { m_contact = value; }
		}

		/** 
			Id value of the currency assigned to the supplier.:
		*/
		public virtual Nullables.NullableInt32 CurrencyId 
		{
			// Holds only the link value; no currency record is loaded or checked here.
			get { return m_currencyId; }
			set { m_currencyId = value; }
		}

	}
}
