/*
 * Holds one payment-type record as independent fields behind virtual get/set properties. There is
 * no validation, no shared state and no required call order; each object is filled field by field
 * after the parameterless constructor.
 */
using System;
using RALDEMEX.Ulysses5.DataModel;
using Nullables;
using RALDEMEX.Core.DataModel;

namespace RALDEMEX.Ulysses5.DataModel
{
	/// <summary>
	/// This object represents the properties and methods of a PaymentType.
	/// </summary>
	public class PaymentType
	{
		protected int m_paymentTypeId;
		protected string m_paymentType;
		/// <summary>
		/// A nullable 16-bit status, so values outside -32768 to 32767 cannot be stored, and an
		/// unset status is distinct from 0.
		/// </summary>
		protected Nullables.NullableInt16 m_status;
		protected string m_hold;
		protected string m_shortDescription;
		protected string m_longDescription;
		protected Nullables.NullableDateTime m_createdDatetime;
		protected Nullables.NullableDateTime m_amendedDatetime;
		protected string m_createdBy;
		protected string m_amendedBy;
		#region Constructors
		public PaymentType() { }
		#endregion	// Constructors
		#region Public Properties
		public virtual int PaymentTypeId
		{
			get{ return m_paymentTypeId; }
			set{ m_paymentTypeId = value; }
		}
		public virtual string PaymentTypeName
		{
			// Trimming happens in the getter, not the setter, so the value read can differ from
			// the value assigned. Setting "Cash  " reads back "Cash", and the field keeps the
			// padded text until it is assigned again.
			get{ return null == m_paymentType ? (string)null : m_paymentType.TrimEnd(null); }
			set{ m_paymentType = value; }
		}
		public virtual Nullables.NullableInt16 Status
		{
			get{ return m_status; }
			set{ m_status = value; }
		}
		/// <summary>
		/// Hold is free text, not a flag type. Its trailing blanks are dropped on read like the
		/// other strings, so "Y " and "Y" read the same, but case and leading blanks are kept.
		/// </summary>
		public virtual string Hold
		{
			get{ return null == m_hold ? (string)null : m_hold.TrimEnd(null); }
			set{ m_hold = value; }
		}
		public virtual string ShortDescription
		{
			get{ return null == m_shortDescription ? (string)null : m_shortDescription.TrimEnd(null); }
			set{ m_shortDescription = value; }
		}
		public virtual string LongDescription
		{
			get{ return null == m_longDescription ? (string)null : m_longDescription.TrimEnd(null); }
			set{ m_longDescription = value; }
		}
		public virtual Nullables.NullableDateTime CreatedDatetime
		{
			get{ return m_createdDatetime; }
			set{ m_createdDatetime = value; }
		}
		public virtual Nullables.NullableDateTime AmendedDatetime
		{
			get{ return m_amendedDatetime; }
			set{ m_amendedDatetime = value; }
		}
		public virtual string CreatedBy
		{
			get{ return null == m_createdBy ? (string)null : m_createdBy.TrimEnd(null); }
			set{ m_createdBy = value; }
		}
		public virtual string AmendedBy
		{
			get{ return null == m_amendedBy ? (string)null : m_amendedBy.TrimEnd(null); }
			set{ m_amendedBy = value; }
		}
		#endregion	// Public Properties
	}
}
