/*
 * Holds one row linking a support contract to a maintenance schedule, procedure and contractor,
 * with a start time and a duration. Each value sits in a protected field behind a virtual property
 * that stores and returns it unchanged. No value is derived from another, so the class never works
 * out an end time from StartDatetime and PmDuration, and none of the links is checked.
 */
using Nullables;


namespace RALDEMEX.Ulysses5.DataModel
{
	/// <summary>
	/// There is no description for this table in the database
	/// </summary>
	public class ContractPm 
	{
		/// <summary>
		/// This is a plain int, so it reads 0 until an id is assigned.
		/// </summary>
		protected int m_contractPmId;
		protected NullableInt32 m_supportContractId;
		protected NullableInt32 m_supportPmScheduleId;
		protected NullableInt32 m_supportPmProcedureId;
		protected NullableInt32 m_contractorId;
		protected NullableDateTime m_startDatetime;
		/// <summary>
		/// This class fixes no unit for the duration, and any decimal, including zero or a negative
		/// value, is kept exactly as given.
		/// </summary>
		protected NullableDecimal m_pmDuration;

		public ContractPm() {}

				/// <summary>
		/// No description available in the database
		/// </summary>
		public virtual int ContractPmId 
		{
			set {m_contractPmId = value;}
			get {return m_contractPmId;}
		}

				/// <summary>
		/// No description available in the database
		/// </summary>
		public virtual NullableInt32 SupportContractId 
		{
			set {m_supportContractId = value;}
			get {return m_supportContractId;}
		}

				/// <summary>
		/// No description available in the database
		/// </summary>
		public virtual NullableInt32 SupportPmScheduleId 
		{
			set {m_supportPmScheduleId = value;}
			get {return m_supportPmScheduleId;}
		}

				/// <summary>
		/// No description available in the database
		/// </summary>
		public virtual NullableInt32 SupportPmProcedureId 
		{
			set {m_supportPmProcedureId = value;}
			get {return m_supportPmProcedureId;}
		}

				/// <summary>
		/// No description available in the database
		/// </summary>
		public virtual NullableInt32 ContractorId 
		{
			set {m_contractorId = value;}
			get {return m_contractorId;}
		}

				/// <summary>
		/// No description available in the database
		/// </summary>
		public virtual NullableDateTime StartDatetime 
		{
			set {m_startDatetime = value;}
			get {return m_startDatetime;}
		}

				/// <summary>
		/// No description available in the database
		/// </summary>
		public virtual NullableDecimal PmDuration 
		{
			set {m_pmDuration = value;}
			get {return m_pmDuration;}
		}
	}
}
