/*
 * Carries one payment-terms record with its descriptions, flags and creation and amendment audit
 * columns, each a virtual property over a protected field. No property validates its input or
 * depends on another, so values come back exactly as set. The one exception is text: string
 * getters return a right-trimmed copy, or null for a null field, so callers never see trailing
 * padding that may be stored.
 */
using System;
using Nullables;
				
namespace RALDEMEX.Ulysses5.DataModel
{
	/// <summary>
	/// Represents a database table record
	/// </summary>
	public class Term 
	{
		#region Private Fields
			
		protected int m_termsId;
		protected string m_terms;
		/// <summary>
		/// Nullable so that an unset day count is not confused with 0 days.
		/// </summary>
		protected NullableInt32 m_days;
		protected string m_shortDescription;
		protected string m_longDescription;
		/// <summary>
		/// Status and hold are stored and returned as given; this class gives their values no
		/// meaning.
		/// </summary>
		protected NullableInt16 m_status;
		protected string m_hold;
		protected string m_createdBy;
		protected string m_amendedBy;
		protected NullableDateTime m_createdDatetime;
		protected NullableDateTime m_amendedDatetime;
		#endregion // Private Fields
		
		#region Public Properties
			
		public virtual int TermsId 
		{
			get { return this.m_termsId; }
			set { this.m_termsId = value; }
		}
		
		public virtual string TermsName 
		{
			// Trims on read only: setting "30 DAYS  " stores the spaces and the getter returns "30
			// DAYS"; an all-space value reads as an empty string, not null.
			get { return ( null == this.m_terms ? null : this.m_terms.TrimEnd( null ) ); }
			set { this.m_terms = value; }
		}
		
		public virtual NullableInt32 Days 
		{
			get { return this.m_days; }
			set { this.m_days = value; }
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
		#endregion // Public Properties
	}
}
