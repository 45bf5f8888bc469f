/*
 * Holds one sales sub category record: a name, descriptions, audit fields, status, hold text and a
 * nullable sales category id. Text properties trim trailing white space on read, and the rest are
 * returned exactly as set.
 */
using System;
using Nullables;

namespace RALDEMEX.Ulysses5.DataModel
{
	/// <summary>
	/// 
	///SALES_SUB_CATEGORY
	///
	///
	/// </summary>
	public class SalesSubCategory
	{
		#region Member Variables

		/// <summary>
		/// Int, so 0 on a new instance.
		/// </summary>
		protected int m_salesSubCategoryId;
		protected string m_salesSubCategory;
		protected string m_shortDescription;
		protected string m_longDescription;
		protected string m_createdBy;
		protected string m_amendedBy;
		protected NullableDateTime m_createdDatetime;
		protected NullableDateTime m_amendedDatetime;
		protected NullableInt16 m_status;
		protected string m_hold;
		/// <summary>
		/// Nullable, so a sub category may have no category id; the value is not checked against
		/// any category record here.
		/// </summary>
		protected NullableInt32 m_salesCategoryId;

		#endregion

		#region Constructors
		
		public SalesSubCategory()
		{
		}

		#endregion

		#region Public Properties

		
		public virtual int SalesSubCategoryId
		{
			get {return m_salesSubCategoryId;}
			set {m_salesSubCategoryId = value;}
		}
		
		public virtual string SalesSubCategoryName
		{
			// "Parts  " reads back as "Parts" and null as null; leading spaces are kept.
			get {return (m_salesSubCategory==null? null : m_salesSubCategory.TrimEnd());}
			set {m_salesSubCategory = value;}
		}
		
		public virtual string ShortDescription
		{
			get {return (m_shortDescription==null? null : m_shortDescription.TrimEnd());}
			set {m_shortDescription = value;}
		}
		
		public virtual string LongDescription
		{
			get {return (m_longDescription==null? null : m_longDescription.TrimEnd());}
			set {m_longDescription = value;}
		}
		
		public virtual string CreatedBy
		{
			get {return (m_createdBy==null? null : m_createdBy.TrimEnd());}
			set {m_createdBy = value;}
		}
		
		public virtual string AmendedBy
		{
			get {return (m_amendedBy==null? null : m_amendedBy.TrimEnd());}
			set {m_amendedBy = value;}
		}
		
		/// <summary>
		/// This class never stamps the audit dates; callers must set them.
		/// </summary>
		public virtual NullableDateTime CreatedDatetime
		{
			get {return m_createdDatetime;}
			set {m_createdDatetime = value;}
		}
		
		public virtual NullableDateTime AmendedDatetime
		{
			get {return m_amendedDatetime;}
			set {m_amendedDatetime = value;}
		}
		
		public virtual NullableInt16 Status
		{
			get {return m_status;}
			set {m_status = value;}
		}
		
		public virtual string Hold
		{
			get {return (m_hold==null? null : m_hold.TrimEnd());}
			set {m_hold = value;}
		}
		
		public virtual NullableInt32 SalesCategoryId
		{
			// Returned as stored; an empty value is not replaced by a default.
			get {return m_salesCategoryId;}
			set {m_salesCategoryId = value;}
		}

		#endregion		
	}
}
