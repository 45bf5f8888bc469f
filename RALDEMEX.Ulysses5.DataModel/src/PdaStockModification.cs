/*
 * Records one stock change event: which spare part, at which location and when, under its own
 * integer key. The part, location and date are all nullable and stored as given, with no checks
 * between them.
 */
using System;
using Nullables;

namespace RALDEMEX.Ulysses5.DataModel
{
	/// <summary>
	/// Object representation of PdaStockModification
	/// </summary>
	public class PdaStockModification
	{
		#region MemberVariables
		protected int m_pdaStockModificationId;
		protected NullableInt32 m_sparePartId;
		protected NullableInt32 m_locationId;
		protected NullableDateTime m_modificationDate;
		#endregion
		#region MemberProperties
		public virtual int PdaStockModificationId { get { return m_pdaStockModificationId; } set { m_pdaStockModificationId = value; } }
		public virtual NullableInt32 SparePartId { get { return m_sparePartId; } set { m_sparePartId = value; } }
		public virtual NullableInt32 LocationId { get { return m_locationId; } set { m_locationId = value; } }
		public virtual NullableDateTime ModificationDate { get { return m_modificationDate; } set { m_modificationDate = value; } }
		#endregion
	}
}
