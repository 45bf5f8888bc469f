/*
 * Holds only a staff identifier: one integer that the field list marks as both the primary key and
 * a foreign key.
 */
#region Using directives


#endregion

namespace RALDEMEX.Ulysses5.DataModel
{
	/// <summary>
	/// Represents a StaffSupportContract.
	/// </summary>
	public class StaffSupportContract
	{
		//PK,FK1,FK2 staff_id integer NOT NULL ,
		protected int m_staffId;

		/// <summary>
		/// StaffId.
		/// </summary>
		virtual public int StaffId
		{
			get { return m_staffId; }
			set { m_staffId = value; }
		}
	}
}
