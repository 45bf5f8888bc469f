/*
 * Describes one fault record: a name, short and long descriptions, a picture held as raw bytes,
 * status and hold values, product, category and sub-category ids, an estimated duration and audit
 * values. The Requests list holds related items and is created empty the first time it is read.
 * Ids here are bare numbers, so no product or category object is loaded or kept in step with them.
 */
namespace RALDEMEX.Ulysses5.DataModel
{
	using System;
	using System.Collections;

	using Nullables;

	public class Fault
	{
		#region Private Members

		protected int m_faultId;
		protected string m_fault;
		protected string m_shortDescription;
		protected string m_longDescription;
		/// <summary>
		/// Picture bytes are held by reference. The getter returns this same array, so changes a
		/// caller makes to its elements change the fault's picture too.
		/// </summary>
		protected byte[] m_picture;
		protected NullableInt16 m_status;
		protected string m_hold;
		protected string m_createdBy;
		protected string m_amendedBy;
		protected NullableDateTime m_createdDatetime;
		protected NullableDateTime m_amendedDatetime;
		protected NullableInt32 m_productId;
		protected NullableInt32 m_subCategoryId;
		protected NullableInt32 m_categoryId;
		/// <summary>
		/// Nullable, so an unknown duration can be told apart from zero.
		/// </summary>
		protected NullableInt32 m_estimatedDuration;
		
			
		protected IList m_requests;
		
		#endregion
		
		#region Constructors

		public Fault() {}
		
		#endregion
		
		#region Public Properties

		public virtual int FaultId
		{
			get { return m_faultId; }
			set { m_faultId = value; }
		}

		public virtual string FaultName
		{
			// Trailing whitespace is cut on read only; the stored field keeps it.
			get { return (m_fault == null) ? null : m_fault.TrimEnd(); }
			set { m_fault = value; }
		}

		public virtual string ShortDescription
		{
			get { return (m_shortDescription == null) ? null : m_shortDescription.TrimEnd(); }
			set { m_shortDescription = value; }
		}

		public virtual string LongDescription
		{
			get { return (m_longDescription == null) ? null : m_longDescription.TrimEnd(); }
			set { m_longDescription = value; }
		}

		public virtual byte[] Picture
		{
			get { return m_picture; }
			set { m_picture = value; }
		}

		public virtual NullableInt16 Status
		{
			get { return m_status; }
			set { m_status = value; }
		}

		public virtual string Hold
		{
			get { return (m_hold == null) ? null : m_hold.TrimEnd(); }
			set { m_hold = value; }
		}

		public virtual string CreatedBy
		{
			get { return (m_createdBy == null) ? null : m_createdBy.TrimEnd(); }
			set { m_createdBy = value; }
		}

		public virtual string AmendedBy
		{
			get { return (m_amendedBy == null) ? null : m_amendedBy.TrimEnd(); }
			set { m_amendedBy = value; }
		}

		public virtual NullableDateTime CreatedDatetime
		{
			get { return m_createdDatetime; }
			set { m_createdDatetime = value; }
		}

		public virtual NullableDateTime AmendedDatetime
		{
			get { return m_amendedDatetime; }
			set { m_amendedDatetime = value; }
		}

		public virtual NullableInt32 ProductId
		{
			get { return m_productId; }
			set { m_productId = value; }
		}

		public virtual NullableInt32 SubCategoryId
		{
			get { return m_subCategoryId; }
			set { m_subCategoryId = value; }
		}

		public virtual NullableInt32 CategoryId
		{
			get { return m_categoryId; }
			set { m_categoryId = value; }
		}

		public virtual NullableInt32 EstimatedDuration
		{
			get { return m_estimatedDuration; }
			set { m_estimatedDuration = value; }
		}

		#endregion

		#region Associations
		
		/// <summary>
		/// One-to-many
		/// </summary>
		public virtual IList Requests 
		{
			get 
			{
				// A null list, whether never set or set to null, is replaced with a new empty
				// ArrayList on read, so Requests never returns null.
				if (null == m_requests)
					m_requests = new ArrayList();
				return m_requests; 
			}
			set { m_requests = value; }
		}
		
		
		#endregion

	}
}
