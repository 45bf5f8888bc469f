/*
 * Records one change of a currency's rate: the old and new rate, who made the change and when,
 * plus the currency's id, name and code as fields of their own.
 */
using System;
using RALDEMEX.Core;
using Nullables;

namespace RALDEMEX.Ulysses5.DataModel
{
	/// <summary>
	/// There is no documentation for this table in SQL Server
	/// </summary>
	public class CurrencyHistory
	{
		#region Attributes
		protected int m_currencyHistoryId;
		protected NullableInt32 m_currencyId;
		/// <summary>
		/// Name and code are stored here as separate strings, not read through a Currency object,
		/// so they keep whatever was written when the row was made.
		/// </summary>
		protected string m_currencyName;
		protected string m_currencyCode;
		/// <summary>
		/// Both rates are NullableDecimal and independent; no difference or ratio between them is
		/// worked out here.
		/// </summary>
		protected NullableDecimal m_oldRate;
		protected NullableDecimal m_newRate;
		protected string m_createdBy;
		protected NullableDateTime m_createdDatetime;


		#endregion
		// Default constructor
		public CurrencyHistory() {}

		#region Public Properties

		public virtual int CurrencyHistoryId  
		{
			get { return m_currencyHistoryId; }
			set { m_currencyHistoryId = value; }
		}

		public virtual NullableInt32 CurrencyId 
		{
			get
			{
				return m_currencyId;
			}
			set
			{
				m_currencyId = value;
			} 
		}

		public virtual string CurrencyName 
		{
			get
			{
				if (m_currencyName == null)
					return null;
     			// Trailing spaces are cut on read, so "US Dollar " becomes "US Dollar".
     			return m_currencyName.TrimEnd(null);
			}
			set
			{
				m_currencyName = value;
			} 
		}

		public virtual string CurrencyCode 
		{
			get
			{
				if (m_currencyCode == null)
					return null;
     			return m_currencyCode.TrimEnd(null);
			}
			set
			{
				m_currencyCode = value;
			} 
		}

		public virtual NullableDecimal OldRate 
		{
			get
			{
				return m_oldRate;
			}
			set
			{
				m_oldRate = value;
			} 
		}

		public virtual NullableDecimal NewRate 
		{
			get
			{
				return m_newRate;
			}
			set
			{
				m_newRate = value;
			} 
		}

		public virtual string CreatedBy 
		{
			get
			{
				if (m_createdBy == null)
					return null;
     			return m_createdBy.TrimEnd(null);
			}
			set
			{
				m_createdBy = value;
			} 
		}

		public virtual NullableDateTime CreatedDatetime 
		{
			get
			{
				return m_createdDatetime;
			}
			set
			{
				m_createdDatetime = value;
			} 
		}


		#endregion
	}

}
