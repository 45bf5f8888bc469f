/*
 * Holds one warranty record as virtual get/set properties over protected fields, for a data layer
 * to fill and read. Text properties return the stored text with trailing white space removed, or
 * null when none is stored, while the fields keep the raw value. Numbers and dates use the
 * Nullables wrappers, so a missing column value stays distinct from zero. Nothing is checked or
 * derived between properties, so any order of sets is accepted.
 */
using System;
using Nullables;

namespace RALDEMEX.Ulysses5.DataModel
{
	/// <summary>
	/// Represents a database table record
	/// </summary>
	public class Warranty 
	{
		#region Private Fields
			
		/// <summary>
		/// Plain int key: it cannot be null and reads 0 until assigned.
		/// </summary>
		protected int m_warrantyId;
		protected string m_warranty;
		protected NullableInt32 m_duration;
		protected string m_shortDescription;
		protected string m_longDescription;
		protected string m_createdBy;
		protected string m_amendedBy;
		protected NullableDateTime m_createdDatetime;
		protected NullableDateTime m_amendedDatetime;
		protected NullableInt16 m_status;
		protected string m_hold;
		#endregion // Private Fields
		
		#region Public Properties
			
		public virtual int WarrantyId 
		{
			get { return this.m_warrantyId; }
			set { this.m_warrantyId = value; }
		}
		
		public virtual string WarrantyName 
		{
			// TrimEnd(null) strips trailing white space on every read, so a stored "Gold   " reads
			// as "Gold", while m_warranty keeps the padding.
			get { return ( null == this.m_warranty ? null : this.m_warranty.TrimEnd( null ) ); }
			set { this.m_warranty = value; }
		}
		
		public virtual NullableInt32 Duration 
		{
			get { return this.m_duration; }
			set { this.m_duration = value; }
		}
		
		public virtual string ShortDescription 
		{
			get { return ( null == this.m_shortDescription ? null : this.m_shortDescription.TrimEnd( null ) ); }
			set { this.m_shortDescription = value; }
		}
		
		public virtual string LongDescription 
		{
			get { return ( null == this.m_longDescription ? null : this.m_longDescription.TrimEnd( null ) ); }
			set { this.m_longDescription = value; }
		}
		
		public virtual string CreatedBy 
		{
			get { return ( null == this.m_createdBy ? null : this.m_createdBy.TrimEnd( null ) ); }
			set { this.m_createdBy = value; }
		}
		
		public virtual string AmendedBy 
		{
			get { return ( null == this.m_amendedBy ? null : this.m_amendedBy.TrimEnd( null ) ); }
			set { this.m_amendedBy = value; }
		}
		
		public virtual NullableDateTime CreatedDatetime 
		{
			get { return this.m_createdDatetime; }
			set { this.m_createdDatetime = value; }
		}
		
		public virtual NullableDateTime AmendedDatetime 
		{
			get { return this.m_amendedDatetime; }
			set { this.m_amendedDatetime = value; }
		}
		
		public virtual NullableInt16 Status 
		{
			get { return this.m_status; }
			set { this.m_status = value; }
		}
		
		public virtual string Hold 
		{
			get { return ( null == this.m_hold ? null : this.m_hold.TrimEnd( null ) ); }
			set { this.m_hold = value; }
		}
		#endregion // Public Properties
	}
}
