/*
 * Holds one involvement row: a key, a name, a nullable status, hold text, short and long
 * descriptions, and the audit columns. Each column sits in a protected field behind a public
 * virtual property. Text properties drop trailing white space on read, while the setters keep
 * exactly what is given. No rule links the fields, and nothing is checked.
 */
using System;

namespace RALDEMEX.Ulysses5.DataModel
{
	/// <summary>
	/// DIOS GENERATED CLASS FOR MAPPING BEAN (Involvement)
	/// </summary>
	public class Involvement  
	{
		/** 
			Primary key. Identity database ID of the table.
		*/
		protected int m_involvementId;
		/** 
			Involvement name by which the Involvement is known.
		*/
		protected string m_involvement;
		/** 
			This column is not yet implemented. The status will determine how this Involvement may be used within the codeUlysses/code environment.
		*/
		protected Nullables.NullableInt16 m_status;
		/** 
			If this field is checked no actions or functions may be created against this Involvement.
		*/
		protected string m_hold;
		/** 
			Operator responsible for inputting the record.
		*/
		protected string m_createdBy;
		/** 
			Operator responsible for amending an existing record.
		*/
		protected string m_amendedBy;
		/** 
			Time and date the record was created.
		*/
		protected Nullables.NullableDateTime m_createdDatetime;
		/** 
			Time and date of the last amendment to the record.
		*/
		protected Nullables.NullableDateTime m_amendedDatetime;
		/** 
			Short description.
		*/
		protected string m_shortDescription;
		/** 
			Long description. Provides background information.
		*/
		protected string m_longDescription;		

		/// <summary>
		/// Default constructor.
		/// </summary>
		public Involvement()
		{
		}

		/// <summary>
		/// Primary key. Identity database ID of the table.
		/// </summary>
		public virtual int InvolvementId 
		{
			// Plain int key that reads 0 until assigned.
			get { return m_involvementId; }
			set { m_involvementId = value; }
		}

		/// <summary>
		/// Involvement name by which the Involvement is known.
		/// </summary>
		public virtual string InvolvementName 
		{
			// A name made only of spaces reads back as an empty string, and a null name stays
			// null.
			get { return m_involvement==null?null:m_involvement.TrimEnd(); }
			set { m_involvement = value; }
		}

		/// <summary>
		/// This column is not yet implemented. The status will determine how this Involvement may be used within the codeUlysses/code environment.
		/// </summary>
		public virtual Nullables.NullableInt16 Status 
		{
			// A nullable short, so null stays apart from 0.
			get { return m_status; }
			set { m_status = value; }
		}

		/// <summary>
		/// If this field is checked no actions or functions may be created against this Involvement.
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
			// This class does not stamp the audit fields; the code that saves the record sets
			// them.
			get { return m_createdBy==null?null:m_createdBy.TrimEnd(); }
			set { m_createdBy = value; }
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
		/// Time and date the record was created.
		/// </summary>
		public virtual Nullables.NullableDateTime CreatedDatetime 
		{
			// There is no check that the amended time comes after the created time.
			get { return m_createdDatetime; }
			set { m_createdDatetime = value; }
		}

		/// <summary>
		/// Time and date of the last amendment to the record.
		/// </summary>
		public virtual Nullables.NullableDateTime AmendedDatetime 
		{
			get { return m_amendedDatetime; }
			set { m_amendedDatetime = value; }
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
		/// Long description. Provides background information.
		/// </summary>
		public virtual string LongDescription 
		{
			// Long text loses trailing spaces and newlines on read, since TrimEnd counts both as
			// white space.
			get { return m_longDescription==null?null:m_longDescription.TrimEnd(); }
			set { m_longDescription = value; }
		}

	}
}
