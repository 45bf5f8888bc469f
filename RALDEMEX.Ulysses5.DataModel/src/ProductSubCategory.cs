/*
 * Holds one product subcategory record: its key and name, a short description, an optional link to
 * a product category, status and hold values, and audit stamps. Properties are virtual wrappers
 * over protected fields. Text getters return the stored string with trailing whitespace removed
 * and leave null as null.
 */
using System;
using Nullables;

namespace RALDEMEX.Ulysses5.DataModel
{
	/// <summary>
	/// Object representation of ProductSubCategory
	/// </summary>
	public class ProductSubCategory
	{
		#region MemberVariables
		protected int m_productSubCategoryId;
		/// <summary>
		/// Backs ProductSubCategoryName; the property name differs from the field name, and direct
		/// field access sees the untrimmed value.
		/// </summary>
		protected string m_productSubCategory;
		protected string m_shortDescription;
		/// <summary>
		/// Nullable link to a product category, so the object can hold no parent link at all, which
		/// is distinct from a key of 0.
		/// </summary>
		protected NullableInt32 m_productCategoryId;
		protected NullableInt16 m_status;
		protected string m_hold;
		protected string m_createdBy;
		protected string m_amendedBy;
		protected NullableDateTime m_createdDatetime;
		protected NullableDateTime m_amendedDatetime;
		#endregion
		#region MemberProperties
		public virtual int ProductSubCategoryId { get { return m_productSubCategoryId; } set { m_productSubCategoryId = value; } }
		/// <summary>
		/// Trims trailing whitespace on read only; the setter keeps the raw value, and a value of
		/// only spaces reads back as an empty string.
		/// </summary>
		public virtual string ProductSubCategoryName { get { return m_productSubCategory == null ? null : m_productSubCategory.TrimEnd(); } set { m_productSubCategory = value; } }
		public virtual string ShortDescription { get { return m_shortDescription == null ? null : m_shortDescription.TrimEnd(); } set { m_shortDescription = value; } }
		public virtual NullableInt32 ProductCategoryId { get { return m_productCategoryId; } set { m_productCategoryId = value; } }
		public virtual NullableInt16 Status { get { return m_status; } set { m_status = value; } }
		public virtual string Hold { get { return m_hold == null ? null : m_hold.TrimEnd(); } set { m_hold = value; } }
		public virtual string CreatedBy { get { return m_createdBy == null ? null : m_createdBy.TrimEnd(); } set { m_createdBy = value; } }
		public virtual string AmendedBy { get { return m_amendedBy == null ? null : m_amendedBy.TrimEnd(); } set { m_amendedBy = value; } }
		public virtual NullableDateTime CreatedDatetime { get { return m_createdDatetime; } set { m_createdDatetime = value; } }
		public virtual NullableDateTime AmendedDatetime { get { return m_amendedDatetime; } set { m_amendedDatetime = value; } }
		#endregion
	}
}
