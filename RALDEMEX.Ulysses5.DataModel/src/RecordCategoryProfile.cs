/*
 * Pairs a record category id with a CanEdit text value, each in a protected field behind a virtual
 * property. CanEdit is returned with trailing white space trimmed and is not parsed into a bool
 * here.
 */
using System;


namespace RALDEMEX.Ulysses5.DataModel
{
	/// <summary>
	/// There is no description for this table in the database
	/// </summary>
	public class RecordCategoryProfile 
	{
		protected int m_recordCategoryId;
		protected string m_canEdit;

		public RecordCategoryProfile() {}

				/// <summary>
		/// No description available in the database
		/// </summary>
		public virtual int RecordCategoryId 
		{
			set {m_recordCategoryId = value;}
			get {return m_recordCategoryId;}
		}

				/// <summary>
		/// No description available in the database
		/// </summary>
		public virtual string CanEdit 
		{
			set {m_canEdit = value;}
			get {return m_canEdit == null ? null : m_canEdit.TrimEnd();}
		}
	}
}
