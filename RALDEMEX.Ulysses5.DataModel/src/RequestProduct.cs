/*
 * Holds one request-product row as separate mutable fields behind virtual get/set properties, with
 * no logic linking the fields. Values go in through the setters and come out through the getters,
 * and no call order is required. An object made by the parameterless constructor has every field
 * at its type default: 0 for the id and null for the strings.
 */
using System;
using RALDEMEX.Ulysses5.DataModel;
using Nullables;
using RALDEMEX.Core.DataModel;

namespace RALDEMEX.Ulysses5.DataModel
{
	/// <summary>
	/// This object represents the properties and methods of a RequestProduct.
	/// </summary>
	public class RequestProduct
	{
		/// <summary>
		/// A plain int rather than a nullable type, so it reads as 0 until set, and nothing here
		/// stops two objects from carrying the same id.
		/// </summary>
		protected int m_requestProductId;
		protected string m_requestProduct;
		protected Nullables.NullableInt32 m_sparePartId;
		protected Nullables.NullableInt32 m_requestId;
		protected string m_shortDescription;
		protected string m_createdBy;
		protected string m_amendedBy;
		protected Nullables.NullableDateTime m_createdDatetime;
		protected Nullables.NullableDateTime m_amendedDatetime;
		protected string m_paramNo;
		protected Nullables.NullableInt32 m_quantity;
		#region Constructors
		public RequestProduct() { }
		#endregion	// Constructors
		#region Public Properties
		public virtual int RequestProductId
		{
			get{ return m_requestProductId; }
			set{ m_requestProductId = value; }
		}
		public virtual string RequestProductName
		{
			// TrimEnd(null) strips trailing white space, including tabs and line breaks, on every
			// read, while the field keeps exactly what was set. "Pump \t" comes back as "Pump", an
			// all-blank value comes back as an empty string, and null comes back as null.
			get{ return null == m_requestProduct ? (string)null : m_requestProduct.TrimEnd(null); }
			set{ m_requestProduct = value; }
		}
		public virtual Nullables.NullableInt32 SparePartId
		{
			get{ return m_sparePartId; }
			set{ m_sparePartId = value; }
		}
		public virtual Nullables.NullableInt32 RequestId
		{
			get{ return m_requestId; }
			set{ m_requestId = value; }
		}
		public virtual string ShortDescription
		{
			get{ return null == m_shortDescription ? (string)null : m_shortDescription.TrimEnd(null); }
			set{ m_shortDescription = value; }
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
		public virtual string ParamNo
		{
			get{ return null == m_paramNo ? (string)null : m_paramNo.TrimEnd(null); }
			set{ m_paramNo = value; }
		}
		public virtual Nullables.NullableInt32 Quantity
		{
			get{ return m_quantity; }
			set{ m_quantity = value; }
		}
		#endregion	// Public Properties
	}
}
