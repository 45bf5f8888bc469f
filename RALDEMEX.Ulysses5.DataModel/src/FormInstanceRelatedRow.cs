/*
 * Pairs a form-instance id with IsPrimaryRelatedRow, which is kept as a string rather than a bool,
 * so callers compare text values.
 */
using System;
using RALDEMEX.Ulysses5.DataModel;
using Nullables;
using RALDEMEX.Core.DataModel;

namespace RALDEMEX.Ulysses5.DataModel
{
	/// <summary>
	/// This object represents the properties and methods of a FormInstanceRelatedRow.
	/// </summary>
	public class FormInstanceRelatedRow
	{
		protected int m_formInstanceId;
		protected string m_isPrimaryRelatedRow;
		#region Constructors
		public FormInstanceRelatedRow() { }
		#endregion	// Constructors
		#region Public Properties
		public virtual int FormInstanceId
		{
			get{ return m_formInstanceId; }
			set{ m_formInstanceId = value; }
		}
		public virtual string IsPrimaryRelatedRow
		{
			// A marker of "Y  " reads as "Y", while a null marker stays null rather than becoming
			// empty.
			get{ return null == m_isPrimaryRelatedRow ? (string)null : m_isPrimaryRelatedRow.TrimEnd(null); }
			set{ m_isPrimaryRelatedRow = value; }
		}
		#endregion	// Public Properties
	}
}
