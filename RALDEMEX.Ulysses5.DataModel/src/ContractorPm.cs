/*
 * Holds a support contractor id paired with an optional start date-time, with no text fields and
 * no logic beyond plain accessors.
 */
using RALDEMEX.Core;
using Nullables;

namespace RALDEMEX.Ulysses5.DataModel
{
	/// <summary>
	/// There is no documentation for this table in SQL Server
	/// </summary>
	public class ContractorPm
	{
		#region Attributes
		/// <summary>
		/// Non-nullable int, so an unset id reads 0.
		/// </summary>
		protected int m_supportContractorId;
		protected NullableDateTime m_startDatetime;


		#endregion
		// Default constructor
		public ContractorPm() {}

		#region Public Properties

		public virtual int SupportContractorId  
		{
			get { return m_supportContractorId; }
			set { m_supportContractorId = value; }
		}

		public virtual NullableDateTime StartDatetime 
		{
			get
			{
				return m_startDatetime;
			}
			set
			{
				m_startDatetime = value;
			} 
		}


		#endregion
	}

}
