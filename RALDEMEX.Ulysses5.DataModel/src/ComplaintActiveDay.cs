/*
 * Holds per-complaint day counts as a plain record: a required int key plus optional links and
 * counts, each in a protected field behind a virtual property with no logic.
 */
using Nullables;

namespace RALDEMEX.Ulysses5.DataModel 
{
	public class ComplaintActiveDay 
	{
		public ComplaintActiveDay()
		{
		}
		
		protected int m_complaintActiveDaysId;
		public virtual int ComplaintActiveDaysId { get { return m_complaintActiveDaysId; } set { m_complaintActiveDaysId = value; } }
		
		protected NullableInt32 m_complaintId;
		public virtual NullableInt32 ComplaintId { get { return m_complaintId; } set { m_complaintId = value; } }
		
		protected NullableInt32 m_complaintIssueId;
		public virtual NullableInt32 ComplaintIssueId { get { return m_complaintIssueId; } set { m_complaintIssueId = value; } }
		
		protected NullableInt32 m_activityId;
		public virtual NullableInt32 ActivityId { get { return m_activityId; } set { m_activityId = value; } }
		
		protected NullableInt32 m_daysActive;
		/// <summary>
		/// DaysActive and DaysOpened are stored, not computed; nothing here derives either from
		/// dates or checks that active days stay within opened days.
		/// </summary>
		public virtual NullableInt32 DaysActive { get { return m_daysActive; } set { m_daysActive = value; } }
		
		protected NullableInt32 m_daysOpened;
		public virtual NullableInt32 DaysOpened { get { return m_daysOpened; } set { m_daysOpened = value; } }
	}
}
