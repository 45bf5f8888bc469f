/*
 * Holds one asset schedule row: an int key and optional links, a start time and a duration, each
 * stored in a protected field behind a virtual property with no checks.
 */
using Nullables;

namespace RALDEMEX.Ulysses5.DataModel 
{
	public class AssetPm 
	{
		public AssetPm()
		{
		}
		
		protected int m_assetPmId;
		public virtual int AssetPmId { get { return m_assetPmId; } set { m_assetPmId = value; } }
		
		protected NullableInt32 m_assetId;
		public virtual NullableInt32 AssetId { get { return m_assetId; } set { m_assetId = value; } }
		
		protected NullableInt32 m_supportPmScheduleId;
		public virtual NullableInt32 SupportPmScheduleId { get { return m_supportPmScheduleId; } set { m_supportPmScheduleId = value; } }
		
		protected NullableInt32 m_supportPmProcedureId;
		public virtual NullableInt32 SupportPmProcedureId { get { return m_supportPmProcedureId; } set { m_supportPmProcedureId = value; } }
		
		protected NullableInt32 m_contractorId;
		public virtual NullableInt32 ContractorId { get { return m_contractorId; } set { m_contractorId = value; } }
		
		protected NullableDateTime m_startDatetime;
		public virtual NullableDateTime StartDatetime { get { return m_startDatetime; } set { m_startDatetime = value; } }
		
		protected NullableDecimal m_pmDuration;
		/// <summary>
		/// Stored as a decimal, so fractional durations are possible; no end time is derived here
		/// from StartDatetime and this value.
		/// </summary>
		public virtual NullableDecimal PmDuration { get { return m_pmDuration; } set { m_pmDuration = value; } }
	}
}
