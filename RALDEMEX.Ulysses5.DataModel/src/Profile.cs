/*
 * Holds one profile row: a key, a name, a short description, hold text, a nullable status, a
 * nullable issue-class link and the four audit columns. Each column is a protected field behind a
 * public virtual property. Text is trimmed of trailing white space on read but stored as given,
 * and nothing is checked.
 */
using System;

namespace RALDEMEX.Ulysses5.DataModel
{
	/// <summary>
	/// DIOS GENERATED CLASS FOR MAPPING BEAN (Profile)
	/// </summary>
	public class Profile  
	{
		/** 
			Identity database ID of the table.
		*/
		protected int m_profileId;
		/** 
			Profile description
		*/
		protected string m_profileName;
		/** 
			Short description of facts
		*/
		protected string m_shortDescription;
		/** 
			Status - Not implemented yet
		*/
		protected Nullables.NullableInt16 m_status;
		/** 
			Hold status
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
			Uses Micro type issueProfile  - mdl_4
		*/
		protected Nullables.NullableInt32 m_complaintIssueClassId;		

		/// <summary>
		/// Default constructor.
		/// </summary>
		public Profile()
		{
		}

		/// <summary>
		/// Identity database ID of the table.
		/// </summary>
		public virtual int ProfileId 
		{
			// Plain int key that reads 0 until assigned.
			get { return m_profileId; }
			set { m_profileId = value; }
		}

		/// <summary>
		/// Profile description
		/// </summary>
		public virtual string ProfileName 
		{
			// Trimmed on read, so a stored "Standard   " reads "Standard"; a null field stays
			// null.
			get { return m_profileName==null?null:m_profileName.TrimEnd(); }
			set { m_profileName = value; }
		}

		/// <summary>
		/// Short description of facts
		/// </summary>
		public virtual string ShortDescription 
		{
			get { return m_shortDescription==null?null:m_shortDescription.TrimEnd(); }
			set { m_shortDescription = value; }
		}

		/// <summary>
		/// Status - Not implemented yet
		/// </summary>
		public virtual Nullables.NullableInt16 Status 
		{
			// A nullable short, so null stays apart from 0.
			get { return m_status; }
			set { m_status = value; }
		}

		/// <summary>
		/// Hold status
		/// </summary>
		public virtual string Hold 
		{
			// Hold is text, so callers compare its trimmed value.
			get { return m_hold==null?null:m_hold.TrimEnd(); }
			set { m_hold = value; }
		}

		/// <summary>
		/// Operator responsible for inputting the record.
		/// </summary>
		public virtual string CreatedBy 
		{
			// This class never stamps the audit fields itself; the code that saves the record sets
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
			// Nothing here orders the created and amended times.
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
		/// Uses Micro type issueProfile  - mdl_4
		/// </summary>
		public virtual Nullables.NullableInt32 ComplaintIssueClassId 
		{
			// Holds only the id link; no class record is looked up or checked.
			get { return m_complaintIssueClassId; }
			set { m_complaintIssueClassId = value; }
		}

	}
}
