/*
 * Holds one currency row: id, name, code, audit fields, a rate from the euro, status flags,
 * descriptions, ten spare text columns and a format string. Every property is a plain accessor.
 * Only the text getters do any work, returning null for null and otherwise trimming trailing white
 * space.
 */
using System;
using RALDEMEX.Core;
using Nullables;

namespace RALDEMEX.Ulysses5.DataModel
{
	/// <summary>
	/// There is no documentation for this table in SQL Server
	/// </summary>
	public class Currency
	{
		#region Attributes
		/// <summary>
		/// Plain int key; a new object reads 0 until it is assigned.
		/// </summary>
		protected int m_currencyId;
		protected string m_currencyName;
		/// <summary>
		/// The code is trimmed only on read, so "EUR " and "EUR" compare equal through the getter
		/// but not in the field.
		/// </summary>
		protected string m_currencyCode;
		protected string m_createdBy;
		protected string m_amendedBy;
		protected NullableDateTime m_createdDatetime;
		protected NullableDateTime m_amendedDatetime;
		/// <summary>
		/// Stored as given. The class does no conversion and no check for zero or negative rates,
		/// so code dividing by it must handle an unset or zero value itself.
		/// </summary>
		protected NullableDecimal m_euroToCurrencyRate;
		/// <summary>
		/// Status is a nullable short whose meanings are not defined in this class.
		/// </summary>
		protected NullableInt16 m_status;
		protected string m_hold;
		protected string m_shortDescription;
		protected string m_longDescription;
		/// <summary>
		/// Ten free text columns, User0 to User9, each trimmed on read like the other strings; the
		/// class gives them no fixed meaning.
		/// </summary>
		protected string m_user0;
		protected string m_user1;
		protected string m_user2;
		protected string m_user3;
		protected string m_user4;
		protected string m_user5;
		protected string m_user6;
		protected string m_user7;
		protected string m_user8;
		protected string m_user9;
		/// <summary>
		/// The format text is returned trimmed and never parsed here; whatever reads it decides its
		/// layout.
		/// </summary>
		protected string m_formatInfo;


		#endregion
		// Default constructor
		public Currency() {}

		#region Public Properties

		public virtual int CurrencyId  
		{
			get { return m_currencyId; }
			set { m_currencyId = value; }
		}

		public virtual string CurrencyName 
		{
			get
			{
				// A null field returns null instead of calling TrimEnd, which would throw on a
				// null reference.
				if (m_currencyName == null)
					return null;
     			return m_currencyName.TrimEnd(null);
			}
			set
			{
				// The setter keeps the value as given, including any trailing spaces.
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

		public virtual string AmendedBy 
		{
			get
			{
				if (m_amendedBy == null)
					return null;
     			return m_amendedBy.TrimEnd(null);
			}
			set
			{
				m_amendedBy = value;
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

		public virtual NullableDateTime AmendedDatetime 
		{
			get
			{
				return m_amendedDatetime;
			}
			set
			{
				m_amendedDatetime = value;
			} 
		}

		public virtual NullableDecimal EuroToCurrencyRate 
		{
			// Returned as stored; an unset rate stays unset rather than turning into zero.
			get
			{
				return m_euroToCurrencyRate;
			}
			set
			{
				m_euroToCurrencyRate = value;
			} 
		}

		public virtual NullableInt16 Status 
		{
			get
			{
				return m_status;
			}
			set
			{
				m_status = value;
			} 
		}

		public virtual string Hold 
		{
			get
			{
				if (m_hold == null)
					return null;
     			return m_hold.TrimEnd(null);
			}
			set
			{
				m_hold = value;
			} 
		}

		public virtual string ShortDescription 
		{
			get
			{
				if (m_shortDescription == null)
					return null;
     			return m_shortDescription.TrimEnd(null);
			}
			set
			{
				m_shortDescription = value;
			} 
		}

		public virtual string LongDescription 
		{
			get
			{
				if (m_longDescription == null)
					return null;
     			return m_longDescription.TrimEnd(null);
			}
			set
			{
				m_longDescription = value;
			} 
		}

		public virtual string User0 
		{
			get
			{
				if (m_user0 == null)
					return null;
     			// For a value of only spaces this returns an empty string, not null.
     			return m_user0.TrimEnd(null);
			}
			set
			{
				m_user0 = value;
			} 
		}

		public virtual string User1 
		{
			get
			{
				if (m_user1 == null)
					return null;
     			return m_user1.TrimEnd(null);
			}
			set
			{
				m_user1 = value;
			} 
		}

		public virtual string User2 
		{
			get
			{
				if (m_user2 == null)
					return null;
     			return m_user2.TrimEnd(null);
			}
			set
			{
				m_user2 = value;
			} 
		}

		public virtual string User3 
		{
			get
			{
				if (m_user3 == null)
					return null;
     			return m_user3.TrimEnd(null);
			}
			set
			{
				m_user3 = value;
			} 
		}

		public virtual string User4 
		{
			get
			{
				if (m_user4 == null)
					return null;
     			return m_user4.TrimEnd(null);
			}
			set
			{
				m_user4 = value;
			} 
		}

		public virtual string User5 
		{
			get
			{
				if (m_user5 == null)
					return null;
     			return m_user5.TrimEnd(null);
			}
			set
			{
				m_user5 = value;
			} 
		}

		public virtual string User6 
		{
			get
			{
				if (m_user6 == null)
					return null;
     			return m_user6.TrimEnd(null);
			}
			set
			{
				m_user6 = value;
			} 
		}

		public virtual string User7 
		{
			get
			{
				if (m_user7 == null)
					return null;
     			return m_user7.TrimEnd(null);
			}
			set
			{
				m_user7 = value;
			} 
		}

		public virtual string User8 
		{
			get
			{
				if (m_user8 == null)
					return null;
     			return m_user8.TrimEnd(null);
			}
			set
			{
				m_user8 = value;
			} 
		}

		public virtual string User9 
		{
			get
			{
				if (m_user9 == null)
					return null;
     			return m_user9.TrimEnd(null);
			}
			set
			{
				m_user9 = value;
			} 
		}

		public virtual string FormatInfo 
		{
			get
			{
				if (m_formatInfo == null)
					return null;
     			// Only the end is trimmed, so leading spaces in a format string are kept.
     			return m_formatInfo.TrimEnd(null);
			}
			set
			{
				m_formatInfo = value;
			} 
		}


		#endregion
	}

}
