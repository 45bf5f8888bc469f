/*
 * Holds one notes type row with its audit columns, and also owns the list of notes that belong to
 * it. The scalar columns follow the same pattern as the other records: protected fields, virtual
 * properties, and trailing white space trimmed from text on read. The Notes list is created on
 * first read when none exists, so callers can add to it without a null check, and every read hands
 * out the same list object.
 */
using System;

namespace RALDEMEX.Ulysses5.DataModel
{
	/// <summary>
	/// DIOS GENERATED CLASS FOR MAPPING BEAN (NotesType)
	/// </summary>
	public class NotesType  
	{
		/** 
			Primary key. Identity database ID of the table.
		*/
		protected int m_notesTypeId;
		/** 
			Notes Type name by which the notesType is known.
		*/
		protected string m_notesType;
		/** 
			Colour RPG coding (this may change to a more understandable format OR could be tied in as a pre-defined record of the Core application).
		*/
		protected Nullables.NullableInt32 m_notesTypeColour;
		/** 
			Short description.
		*/
		protected string m_shortDescription;
		/** 
			This code column is not yet implemented. The status will determine how these Notes types may be used.
		*/
		protected Nullables.NullableInt16 m_status;
		/** 
			If this field is checked then no actions may be created using this micro notes type.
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
		/// This field is private, unlike the protected column fields, so subclasses reach the list
		/// only through the Notes property. The list is untyped, so nothing stops items of another
		/// type being added.
		/// </summary>
		private System.Collections.IList m_notes;//Notes::Notes []

		/// <summary>
		/// Default constructor.
		/// </summary>
		public NotesType()
		{
		}

		/// <summary>
		/// Primary key. Identity database ID of the table.
		/// </summary>
		public virtual int NotesTypeId 
		{
			// Plain int key that reads 0 until assigned.
			get { return m_notesTypeId; }
			set { m_notesTypeId = value; }
		}

		/// <summary>
		/// Notes Type name by which the notesType is known.
		/// </summary>
		public virtual string NotesTypeName 
		{
			// Trimmed on read, so names that differ only in trailing spaces read back alike.
			get { return m_notesType==null?null:m_notesType.TrimEnd(); }
			set { m_notesType = value; }
		}

		/// <summary>
		/// Colour RPG coding (this may change to a more understandable format OR could be tied in as a pre-defined record of the Core application).
		/// </summary>
		public virtual Nullables.NullableInt32 NotesTypeColour 
		{
			// The colour is held as a nullable int, with null meaning no colour is set; this class
			// does not convert it.
			get { return m_notesTypeColour; }
			set { m_notesTypeColour = value; }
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
		/// This code column is not yet implemented. The status will determine how these Notes types may be used.
		/// </summary>
		public virtual Nullables.NullableInt16 Status 
		{
			get { return m_status; }
			set { m_status = value; }
		}

		/// <summary>
		/// If this field is checked then no actions may be created using this micro notes type.
		/// </summary>
		public virtual string Hold 
		{
			// Hold is text, so callers compare the trimmed value that this getter returns.
			get { return m_hold==null?null:m_hold.TrimEnd(); }
			set { m_hold = value; }
		}

		/// <summary>
		/// Operator responsible for inputting the record.
		/// </summary>
		public virtual string CreatedBy 
		{
			// The audit names and times are not stamped here; the code that saves the record sets
			// them.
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

		/// <summary>
		/// This is the child collection of type 'Notes'
		/// </summary>
		public virtual System.Collections.IList Notes 
		{
			get 
			{ 
				// Lazy creation: the first read on an instance with no list builds an empty
				// ArrayList, so the getter never returns null. Setting Notes to null makes the
				// next read start a fresh empty list, which drops the old items from this object.
				if(null == m_notes) m_notes = new System.Collections.ArrayList();
				// Returns the stored list itself, not a copy, so adding or removing items through
				// the result changes this notes type's collection.
				return m_notes; 
			}
			// Replaces the whole list with whatever is passed; if that list is also held by
			// another caller, the two share it.
			set { m_notes = value; }
		}
	}
}
