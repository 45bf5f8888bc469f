/*
 * Carries only the int StaffRoleId, which reads 0 until assigned.
 */
using Nullables;
using RALDEMEX.Core;

namespace RALDEMEX.Ulysses5.DataModel
{
	public class StaffStaffRole
	{
		protected int m_staffRoleId;
  
		public StaffStaffRole ()
		{}

		public virtual int StaffRoleId 
		{
			get { return m_staffRoleId; }
			set { m_staffRoleId = value; }
		}
	}
}
