/*
 * Holds one named setting that can carry a numeric value, a text value or both, with a type tag
 * telling which one applies, plus a description and audit columns. The class stores both value
 * fields side by side and never checks the tag against them, so callers read the one that matches
 * Ptype. Unlike the other records it has no integer key; Name identifies a setting.
 */
using System;

namespace RALDEMEX.Ulysses5.DataModel
{
	/// <summary>
	/// DIOS GENERATED CLASS FOR MAPPING BEAN (CustomParam)
	/// </summary>
	public class CustomParam  
	{
		/** 
			Name field uniqueness built into stored procedure  core_cparm_sp 
		*/
		protected string m_name;
		/** 
			Used if value of data type is numeric
		*/
		protected Nullables.NullableDouble m_numValue;
		/** 
			Used if program type is varchar
		*/
		protected string m_stringValue;
		/** 
			Data type of program (corresponds to tags in file application.properties)
		*/
		protected string m_ptype;
		/** 
			Descriptive remarks
		*/
		protected string m_shortDescription;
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
		public CustomParam()
		{
		}

		/// <summary>
		/// Name field uniqueness built into stored procedure  core_cparm_sp 
		/// </summary>
		public virtual string Name 
		{
			// Unlike the other text properties, Name is returned exactly as stored, trailing
			// spaces included, so a padded name does not compare equal to its unpadded form.
			get { return m_name==null?null:m_name; }
			set { m_name = value; }
		}

		/// <summary>
		/// Used if value of data type is numeric
		/// </summary>
		public virtual Nullables.NullableDouble NumValue 
		{
			// A nullable double, where null means no numeric value is set, distinct from 0.0.
			get { return m_numValue; }
			set { m_numValue = value; }
		}

		/// <summary>
		/// Used if program type is varchar
		/// </summary>
		public virtual string StringValue 
		{
			// Trailing white space is dropped on read, so a value that really ends in spaces loses
			// them.
			get { return m_stringValue==null?null:m_stringValue.TrimEnd(); }
			set { m_stringValue = value; }
		}

		/// <summary>
		/// Data type of program (corresponds to tags in file application.properties)
		/// </summary>
		public virtual string Ptype 
		{
			// The tag is trimmed here, so callers can compare it against their type names without
			// dealing with padding.
			get { return m_ptype==null?null:m_ptype.TrimEnd(); }
			set { m_ptype = value; }
		}

		/// <summary>
		/// Descriptive remarks
		/// </summary>
		public virtual string ShortDescription 
		{
			get { return m_shortDescription==null?null:m_shortDescription.TrimEnd(); }
			set { m_shortDescription = value; }
		}

		/// <summary>
		/// Operator responsible for inputting the record.
		/// </summary>
		public virtual string CreatedBy 
		{
			// The audit names and times are not stamped by this class.
			get { return m_createdBy==null?null:m_createdBy.TrimEnd(); }
			set { m_createdBy = value; }
		}

		/// <summary>
		/// Time and date the record was created.
		/// </summary>
		public virtual Nullables.NullableDateTime CreatedDatetime 
		{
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
