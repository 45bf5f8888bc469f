/*
 * Holds one sales loss reason row as protected fields behind virtual properties, with no
 * validation and no value derived from another. Text getters return the field with trailing white
 * space removed, while the field keeps the raw value. Numbers and dates come back exactly as they
 * were set.
 */
using System;
using Nullables;


namespace RALDEMEX.Ulysses5.DataModel
{
	/// <summary>
	/// There is no description for this table in the database
	/// </summary>
	public class SalesLossReason 
	{
		/// <summary>
		/// This is a plain int, so a new object reads 0 until an id is assigned.
		/// </summary>
		protected int m_salesLossReasonId;
		/// <summary>
		/// This field backs SalesLossReasonName rather than a property named SalesLossReason,
		/// because C# does not allow a member to share its enclosing class's name.
		/// </summary>
		protected string m_salesLossReason;
		protected NullableInt16 m_status;
		protected string m_hold;
		protected string m_shortDescription;
		/// <summary>
		/// WarningColour is stored as a NullableInt32 and is not interpreted as any colour format
		/// here, so any int, including a negative one, is kept.
		/// </summary>
		protected NullableInt32 m_warningColour;
		protected string m_createdBy;
		protected NullableDateTime m_createdDatetime;
		protected string m_amendedBy;
		protected NullableDateTime m_amendedDatetime;

		public SalesLossReason() {}

				/// <summary>
		/// No description available in the database
		/// </summary>
		public virtual int SalesLossReasonId 
		{
			set {m_salesLossReasonId = value;}
			get {return m_salesLossReasonId;}
		}

				/// <summary>
		/// No description available in the database
		/// </summary>
		public virtual string SalesLossReasonName 
		{
			set {m_salesLossReason = value;}
			// Only the end is trimmed, so "Price  " reads as "Price" and "   " reads as an empty
			// string. The null check returns null instead of calling TrimEnd on null.
			get {return m_salesLossReason == null ? null : m_salesLossReason.TrimEnd();}
		}

				/// <summary>
		/// No description available in the database
		/// </summary>
		public virtual NullableInt16 Status 
		{
			set {m_status = value;}
			get {return m_status;}
		}

				/// <summary>
		/// No description available in the database
		/// </summary>
		public virtual string Hold 
		{
			set {m_hold = value;}
			get {return m_hold == null ? null : m_hold.TrimEnd();}
		}

				/// <summary>
		/// No description available in the database
		/// </summary>
		public virtual string ShortDescription 
		{
			set {m_shortDescription = value;}
			get {return m_shortDescription == null ? null : m_shortDescription.TrimEnd();}
		}

				/// <summary>
		/// No description available in the database
		/// </summary>
		public virtual NullableInt32 WarningColour 
		{
			set {m_warningColour = value;}
			get {return m_warningColour;}
		}

				/// <summary>
		/// No description available in the database
		/// </summary>
		public virtual string CreatedBy 
		{
			set {m_createdBy = value;}
			// The created and amended stamps are never set automatically; they hold whatever a
			// caller assigned.
			get {return m_createdBy == null ? null : m_createdBy.TrimEnd();}
		}

				/// <summary>
		/// No description available in the database
		/// </summary>
		public virtual NullableDateTime CreatedDatetime 
		{
			set {m_createdDatetime = value;}
			get {return m_createdDatetime;}
		}

				/// <summary>
		/// No description available in the database
		/// </summary>
		public virtual string AmendedBy 
		{
			set {m_amendedBy = value;}
			get {return m_amendedBy == null ? null : m_amendedBy.TrimEnd();}
		}

				/// <summary>
		/// No description available in the database
		/// </summary>
		public virtual NullableDateTime AmendedDatetime 
		{
			set {m_amendedDatetime = value;}
			get {return m_amendedDatetime;}
		}
	}
}
