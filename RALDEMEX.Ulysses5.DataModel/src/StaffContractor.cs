/*
 * Wraps a single staff id in a virtual get/set property; a new object reads StaffId as 0 until it
 * is assigned.
 */
using RALDEMEX.Ulysses5.DataModel;
using Nullables;
using RALDEMEX.Core.DataModel;

namespace RALDEMEX.Ulysses5.DataModel
{
	/// <summary>
	/// This object represents the properties and methods of a StaffContractor.
	/// </summary>
	public class StaffContractor
	{
		protected int m_staffId;
		#region Constructors
		public StaffContractor() { }
		#endregion	// Constructors
		#region Public Properties
		public virtual int StaffId
		{
			get{ return m_staffId; }
			set{ m_staffId = value; }
		}
		#endregion	// Public Properties
	}
}
