/*
 * Holds one history row for a service agreement: a start and end date, a period value and cost,
 * and the id of the agreement it belongs to. Every property is a virtual pass-through to a
 * protected field with no checks, so an end date before the start date, or a missing agreement id,
 * is stored as given. Unlike the other entities here it has no string properties, so no trimming
 * takes place.
 */
using RALDEMEX.Core;
using Nullables;

namespace RALDEMEX.Ulysses5.DataModel
{
	public class ServiceAgreementHistory 
	{
		#region Member Variables

		/// <summary>
		/// A plain int key that reads 0 on a new instance, while the link to the owning agreement
		/// at ServiceAgreementId is nullable and may be left unset.
		/// </summary>
		protected int m_historyId;
		protected NullableDateTime m_startDate;
		protected NullableDateTime m_endDate;
		protected NullableDecimal m_periodValue;
		protected NullableDecimal m_periodCost;
		protected NullableInt32 m_serviceAgreementId;
		/// <summary>
		/// The Fperiod, Rperiod, Dperiod and Cidperiod fields pair with both PeriodValue and
		/// PeriodCost in a decimal, decimal, date, int layout. Each is set on its own and none is
		/// derived here.
		/// </summary>
		protected NullableDecimal m_fperiodValue;
		protected NullableDecimal m_rperiodValue;
		protected NullableDateTime m_dperiodValue;
		protected NullableInt32 m_cidperiodValue;
		protected NullableDecimal m_fperiodCost;
		protected NullableDecimal m_rperiodCost;
		protected NullableDateTime m_dperiodCost;
		protected NullableInt32 m_cidperiodCost;

		#endregion Member Variables

		#region Constructors

		public ServiceAgreementHistory()
		{
		}

		#endregion Constructors

		#region Public Properties

		public virtual int HistoryId
		{
			get { return m_historyId; }
			set { m_historyId = value; }
		}

		public virtual NullableDateTime StartDate
		{
			get { return m_startDate; }
			set { m_startDate = value; }
		}

		public virtual NullableDateTime EndDate
		{
			get { return m_endDate; }
			set { m_endDate = value; }
		}

		public virtual NullableDecimal PeriodValue
		{
			get { return m_periodValue; }
			set { m_periodValue = value; }
		}

		public virtual NullableDecimal PeriodCost
		{
			get { return m_periodCost; }
			set { m_periodCost = value; }
		}

		public virtual NullableInt32 ServiceAgreementId
		{
			get { return m_serviceAgreementId; }
			set { m_serviceAgreementId = value; }
		}

		public virtual NullableDecimal FperiodValue
		{
			get { return m_fperiodValue; }
			set { m_fperiodValue = value; }
		}

		public virtual NullableDecimal RperiodValue
		{
			get { return m_rperiodValue; }
			set { m_rperiodValue = value; }
		}

		public virtual NullableDateTime DperiodValue
		{
			get { return m_dperiodValue; }
			set { m_dperiodValue = value; }
		}

		public virtual NullableInt32 CidperiodValue
		{
			get { return m_cidperiodValue; }
			set { m_cidperiodValue = value; }
		}

		public virtual NullableDecimal FperiodCost
		{
			get { return m_fperiodCost; }
			set { m_fperiodCost = value; }
		}

		public virtual NullableDecimal RperiodCost
		{
			get { return m_rperiodCost; }
			set { m_rperiodCost = value; }
		}

		public virtual NullableDateTime DperiodCost
		{
			get { return m_dperiodCost; }
			set { m_dperiodCost = value; }
		}

		public virtual NullableInt32 CidperiodCost
		{
			get { return m_cidperiodCost; }
			set { m_cidperiodCost = value; }
		}
		
		
		#endregion Public Properties
		
	}
}
