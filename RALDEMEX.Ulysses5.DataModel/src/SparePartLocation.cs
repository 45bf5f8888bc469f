/*
 * Pairs a spare part key with its stock on hand; StockOnHand is nullable, so an unknown count
 * reads as null rather than 0.
 */
using System;
using Nullables;

namespace RALDEMEX.Ulysses5.DataModel
{
	/// <summary>
	/// Object representation of SparePartLocation
	/// </summary>
	public class SparePartLocation
	{
		#region MemberVariables
		protected int m_sparePartId;
		protected NullableInt32 m_stockOnHand;
		#endregion
		#region MemberProperties
		public virtual int SparePartId { get { return m_sparePartId; } set { m_sparePartId = value; } }
		public virtual NullableInt32 StockOnHand { get { return m_stockOnHand; } set { m_stockOnHand = value; } }
		#endregion
	}
}
