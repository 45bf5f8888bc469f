/*
 * Holds one sales-target history row: a rep reference, a period start and end, a target value with
 * its type, and the actual value reached. Both TargetValue and ActualTargetValue carry a group of
 * f, r, d and cid companions: two decimals, a date and an int. Only TargetType is text and is
 * trimmed at the end on read. Nothing here checks that the period end follows its start or
 * compares the actual value with the target.
 */
using System;
using Nullables;

namespace RALDEMEX.Ulysses5.DataModel
{
	/// <summary>
	/// Object representation of TargetHistory
	/// </summary>
	public class TargetHistory
	{

		#region Private Members
		
		/// <summary>
		/// TargetHistoryId is the only non-nullable member and holds 0 on a new instance.
		/// </summary>
		protected int  m_targetHistoryId;
		protected NullableInt32  m_repId;
		protected NullableDateTime m_targetPeriodStart;
		protected NullableDateTime m_targetPeriodEnd;
		protected NullableDecimal  m_targetValue;
		protected string  m_targetType;
		/// <summary>
		/// ActualTargetValue is stored as given and is never derived from TargetValue or the period
		/// dates.
		/// </summary>
		protected NullableDecimal   m_actualTargetValue;
		/// <summary>
		/// Start of the TargetValue companion group, which ends at CidtargetValue; the
		/// ActualTargetValue group that follows repeats the same types in the same order.
		/// </summary>
		protected NullableDecimal   m_ftargetValue;
		protected NullableDecimal   m_rtargetValue;
		protected NullableDateTime m_dtargetValue;
		protected NullableInt32  m_cidtargetValue;
		protected NullableDecimal   m_factualTargetValue;
		protected NullableDecimal   m_ractualTargetValue;
		protected NullableDateTime m_dactualTargetValue;
		protected NullableInt32  m_cidactualTargetValue;		
		#endregion
		#region Public Properties
		public virtual int TargetHistoryId
		{
			get {return m_targetHistoryId; }
			set {m_targetHistoryId = value;}
		}
		public virtual NullableInt32 RepId
		{
			get {return m_repId; }
			set {m_repId = value;}
		}
		public virtual NullableDateTime TargetPeriodStart
		{
			get {return m_targetPeriodStart; }
			set {m_targetPeriodStart = value;}
		}
		public virtual NullableDateTime TargetPeriodEnd
		{
			get {return m_targetPeriodEnd; }
			set {m_targetPeriodEnd = value;}
		}
		public virtual NullableDecimal TargetValue
		{
			get {return m_targetValue; }
			set {m_targetValue = value;}
		}
		public virtual string TargetType
		{
			// A stored type of "Monthly  " reads back as "Monthly", while the field keeps the
			// padding.
			get {return m_targetType==null?null:m_targetType.TrimEnd(); }
			set {m_targetType = value;}
		}
		public virtual NullableDecimal ActualTargetValue
		{
			get {return m_actualTargetValue; }
			set {m_actualTargetValue = value;}
		}
		public virtual NullableDecimal FtargetValue
		{
			get {return m_ftargetValue; }
			set {m_ftargetValue = value;}
		}
		public virtual NullableDecimal RtargetValue
		{
			get {return m_rtargetValue; }
			set {m_rtargetValue = value;}
		}
		public virtual NullableDateTime DtargetValue
		{
			get {return m_dtargetValue; }
			set {m_dtargetValue = value;}
		}
		public virtual NullableInt32 CidtargetValue
		{
			get {return m_cidtargetValue; }
			set {m_cidtargetValue = value;}
		}
		public virtual NullableDecimal FactualTargetValue
		{
			get {return m_factualTargetValue; }
			set {m_factualTargetValue = value;}
		}
		public virtual NullableDecimal RactualTargetValue
		{
			get {return m_ractualTargetValue; }
			set {m_ractualTargetValue = value;}
		}
		public virtual NullableDateTime DactualTargetValue
		{
			get {return m_dactualTargetValue; }
			set {m_dactualTargetValue = value;}
		}
		public virtual NullableInt32 CidactualTargetValue
		{
			get {return m_cidactualTargetValue; }
			set {m_cidactualTargetValue = value;}
		}		
		#endregion


}
}
