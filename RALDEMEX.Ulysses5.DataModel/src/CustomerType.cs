/*
 * Holds one customer type row: a key, a name, short and long descriptions, a nullable status, hold
 * text and the audit columns. Each column sits in a protected field behind a public virtual
 * property. Text is trimmed of trailing white space on read and stored unchanged on write, and
 * nothing checks the values or keeps the fields consistent.
 */
using System;

namespace RALDEMEX.Ulysses5.DataModel
{
	/// <summary>
	/// DIOS GENERATED CLASS FOR MAPPING BEAN (CustomerType)
	/// </summary>
	public class CustomerType  
	{
		/** 
			Primary key. Identity database ID of the table.
		*/
		protected int m_customerTypeId;
		/** 
			customerType name by which the customerType is known.
		*/
		protected string m_customerType;
		/** 
			Short description.
		*/
		protected string m_shortDescription;
		/** 
			Long description background information.
		*/
		protected string m_longDescription;
		/** 
			This column is not yet implemented. The status will determine how this customerType may be used within the X5 environment.
		*/
		protected Nullables.NullableInt16 m_status;
		/** 
			If this field is checked no actions or functions may be created against this customerType.
		*/
		protected string m_hold;
		/** 
			Operator responsible for inputting the record.
		*/
		protected string m_createdBy;
		/** 
			Time and date the record was created.
		*/
		protected Nullables.NullableDateTime m_createdDatetime;
		/** 
			Operator responsible for amending an existing record.
		*/
		protected string m_amendedBy;
		/** 
			Time and date of the last amendment to the record.
		*/
		protected Nullables.NullableDateTime m_amendedDatetime;		

		/// <summary>
		/// Default constructor.
		/// </summary>
		public CustomerType()
		{
		}

		/// <summary>
		/// Primary key. Identity database ID of the table.
		/// </summary>
		public virtual int CustomerTypeId 
		{
			// Plain int key that reads 0 until assigned.
			get { return m_customerTypeId; }
			set { m_customerTypeId = value; }
		}

		/// <summary>
		/// customerType name by which the customerType is known.
		/// </summary>
		public virtual string CustomerTypeName 
		{
			// Trimmed on read, so a stored "Trade   " comes back as "Trade"; a null field stays
			// null.
			get { return m_customerType==null?null:m_customerType.TrimEnd(); }
			set { m_customerType = value; }
		}

		/// <summary>
		/// Short description.
		/// </summary>
		public virtual string ShortDescription 
		{
			get { return m_shortDescription==null?null:m_shortDescription.TrimEnd(); }
			set { m_shortDescription = value; }
		}

		/// <summary>
		/// Long description background information.
		/// </summary>
		public virtual string LongDescription 
		{
			// Trailing newlines and spaces in the long text are removed on read.
			get { return m_longDescription==null?null:m_longDescription.TrimEnd(); }
			set { m_longDescription = value; }
		}

		/// <summary>
		/// This column is not yet implemented. The status will determine how this customerType may be used within the X5 environment.
		/// </summary>
		public virtual Nullables.NullableInt16 Status 
		{
			// A nullable short, so null stays apart from 0, and values outside the short range
			// cannot be held.
			get { return m_status; }
			set { m_status = value; }
		}

		/// <summary>
		/// If this field is checked no actions or functions may be created against this customerType.
		/// </summary>
		public virtual string Hold 
		{
			// Hold is text, so callers compare the trimmed value.
			get { return m_hold==null?null:m_hold.TrimEnd(); }
			set { m_hold = value; }
		}

		/// <summary>
		/// Operator responsible for inputting the record.
		/// </summary>
		public virtual string CreatedBy 
		{
			// The audit fields are not stamped by this class; the code that saves the record sets
			// them.
			get { return m_createdBy==null?null:m_createdBy.TrimEnd(); }
			set { m_createdBy = value; }
		}

		/// <summary>
		/// Time and date the record was created.
		/// </summary>
		public virtual Nullables.NullableDateTime CreatedDatetime 
		{
			// The created and amended times are not checked against each other.
			get { return m_createdDatetime; }
			set { m_createdDatetime = value; }
		}

		/// <summary>
		/// Operator responsible for amending an existing record.
		/// </summary>
		public virtual string AmendedBy 
		{
			get { return m_amendedBy==null?null:m_amendedBy.TrimEnd(); }
			set { m_amendedBy = value; }
		}

		/// <summary>
		/// Time and date of the last amendment to the record.
		/// </summary>
		public virtual Nullables.NullableDateTime AmendedDatetime 
		{
			get { return m_amendedDatetime; }
			set { m_amendedDatetime = value; }
		}
	}
}
