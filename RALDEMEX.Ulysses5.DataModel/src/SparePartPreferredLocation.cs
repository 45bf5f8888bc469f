/*
 * Records one preferred stock location entry for a spare part: the part id, a sequence number, the
 * date stock was last received, and created/amended audit stamps. Only the two user-name strings
 * are trimmed on read. Ids and dates are returned as stored, and the Nullables types allow the
 * sequence number and receipt date to be absent.
 */
using System;
using Nullables;

namespace RALDEMEX.Ulysses5.DataModel
{
	public class SparePartPreferredLocation
	{
		#region Variables
		/// <summary>
		/// Not nullable, so an unset part id reads 0, whereas SequenceNo can hold no value at all.
		/// </summary>
		protected int m_sparePartId;
		protected Nullables.NullableInt32 m_sequenceNo;
		protected Nullables.NullableDateTime m_lastReceived;
		protected string m_createdBy;
		protected Nullables.NullableDateTime m_createdDatetime;
		protected string m_amendedBy;
		protected Nullables.NullableDateTime m_amendedDatetime;
		#endregion

		#region Contruction ( SparePartPreferredLocation () )
		public SparePartPreferredLocation ()
		{
		}
		#endregion

		#region Properties
		public virtual int SparePartId
		{
			get { return m_sparePartId; }
			set { m_sparePartId = value; }
		}
		public virtual Nullables.NullableInt32 SequenceNo
		{
			get { return m_sequenceNo; }
			set { m_sequenceNo = value; }
		}
		public virtual Nullables.NullableDateTime LastReceived
		{
			get { return m_lastReceived; }
			set { m_lastReceived = value; }
		}
		public virtual string CreatedBy
		{
			// Null stays null; any other value loses its trailing spaces, so "abc  " reads as
			// "abc".
			get { return m_createdBy == null ? (string)null : m_createdBy.TrimEnd(); }
			set { m_createdBy = value; }
		}
		public virtual Nullables.NullableDateTime CreatedDatetime
		{
			get { return m_createdDatetime; }
			set { m_createdDatetime = value; }
		}
		public virtual string AmendedBy
		{
			get { return m_amendedBy == null ? (string)null : m_amendedBy.TrimEnd(); }
			set { m_amendedBy = value; }
		}
		public virtual Nullables.NullableDateTime AmendedDatetime
		{
			get { return m_amendedDatetime; }
			set { m_amendedDatetime = value; }
		}
		#endregion
	} // End of Class
} // End of Namespace
