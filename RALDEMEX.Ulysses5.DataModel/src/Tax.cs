/*
 * Models one tax-rate record, including the tax code used by the accounting package, as virtual
 * properties over protected fields. Values go in and out unchanged except text, which is
 * right-trimmed on every read and stays null when unset. The rate is a nullable decimal and the
 * code a nullable short, so a row missing either can be held without a placeholder number.
 */
using System;
using Nullables;

namespace RALDEMEX.Ulysses5.DataModel
{
	/// <summary>
	/// Represents a database table record
	/// </summary>
	public class Tax 
	{
		#region Private Fields
			
		protected int m_taxId;
		protected string m_tax;
		/// <summary>
		/// Decimal keeps the rate exact; no range or scale is enforced here, so whatever the caller
		/// assigns is returned.
		/// </summary>
		protected NullableDecimal m_taxRate;
		protected string m_shortDescription;
		protected string m_longDescription;
		protected string m_createdBy;
		protected string m_amendedBy;
		protected NullableDateTime m_createdDatetime;
		protected NullableDateTime m_amendedDatetime;
		protected NullableInt16 m_status;
		protected string m_hold;
		/// <summary>
		/// Held as a nullable 16-bit number, so codes outside -32768 to 32767 cannot be stored.
		/// </summary>
		protected NullableInt16 m_sageTaxCode;
		#endregion // Private Fields
		
		#region Public Properties
			
		public virtual int TaxId 
		{
			get { return this.m_taxId; }
			set { this.m_taxId = value; }
		}
		
		public virtual string TaxName 
		{
			// Reads trim trailing white space, e.g. "VAT  " returns "VAT"; the padded text stays
			// in m_tax.
			get { return ( null == this.m_tax ? null : this.m_tax.TrimEnd( null ) ); }
			set { this.m_tax = value; }
		}
		
		public virtual NullableDecimal TaxRate 
		{
			get { return this.m_taxRate; }
			set { this.m_taxRate = value; }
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
		
		public virtual NullableInt16 SageTaxCode 
		{
			get { return this.m_sageTaxCode; }
			set { this.m_sageTaxCode = value; }
		}
		#endregion // Public Properties
	}
}
