/*
 * Holds one field-level entry of a change log: which field changed, its type, and the before and
 * after values. The values sit in separate nullable slots for text, int, date-time and decimal.
 * Entries point to a log header through LogHeaderId.
 */
using System;
using RALDEMEX.Core;
using Nullables;

namespace RALDEMEX.Ulysses5.DataModel
{
	/// <summary>
	/// There is no documentation for this table in SQL Server
	/// </summary>
	public class LogDetail
	{
		#region Attributes
		protected int m_logDetailId;
		/// <summary>
		/// A bare nullable id; the header object itself is never held or loaded here.
		/// </summary>
		protected NullableInt32 m_logHeaderId;
		protected string m_fieldName;
		/// <summary>
		/// FieldType is only trimmed text. Nothing in the class uses it to choose which value pair
		/// is filled, so all eight value properties can be set together.
		/// </summary>
		protected string m_fieldType;
		protected string m_oldvalue;
		protected string m_newvalue;
		protected NullableInt32 m_oldvalueint;
		protected NullableInt32 m_newvalueint;
		protected NullableDateTime m_oldvaluetime;
		protected NullableDateTime m_newvaluetime;
		/// <summary>
		/// The float pair is typed as NullableDecimal, so values keep decimal precision rather than
		/// binary floating point.
		/// </summary>
		protected NullableDecimal m_oldvaluefloat;
		protected NullableDecimal m_newvaluefloat;


		#endregion
		// Default constructor
		public LogDetail() {}

		#region Public Properties

		public virtual int LogDetailId  
		{
			get { return m_logDetailId; }
			set { m_logDetailId = value; }
		}

		public virtual NullableInt32 LogHeaderId 
		{
			get
			{
				return m_logHeaderId;
			}
			set
			{
				m_logHeaderId = value;
			} 
		}

		public virtual string FieldName 
		{
			get
			{
				if (m_fieldName == null)
					return null;
     			return m_fieldName.TrimEnd(null);
			}
			set
			{
				m_fieldName = value;
			} 
		}

		public virtual string FieldType 
		{
			get
			{
				if (m_fieldType == null)
					return null;
     			return m_fieldType.TrimEnd(null);
			}
			set
			{
				m_fieldType = value;
			} 
		}

		public virtual string Oldvalue 
		{
			get
			{
				if (m_oldvalue == null)
					return null;
     			// Trailing white space is dropped on read, so an old value of "Open  " reads back
     			// as "Open" even though the field keeps the spaces.
     			return m_oldvalue.TrimEnd(null);
			}
			set
			{
				m_oldvalue = value;
			} 
		}

		public virtual string Newvalue 
		{
			get
			{
				if (m_newvalue == null)
					return null;
     			return m_newvalue.TrimEnd(null);
			}
			set
			{
				m_newvalue = value;
			} 
		}

		public virtual NullableInt32 Oldvalueint 
		{
			get
			{
				return m_oldvalueint;
			}
			set
			{
				m_oldvalueint = value;
			} 
		}

		public virtual NullableInt32 Newvalueint 
		{
			get
			{
				return m_newvalueint;
			}
			set
			{
				m_newvalueint = value;
			} 
		}

		public virtual NullableDateTime Oldvaluetime 
		{
			get
			{
				return m_oldvaluetime;
			}
			set
			{
				m_oldvaluetime = value;
			} 
		}

		public virtual NullableDateTime Newvaluetime 
		{
			get
			{
				return m_newvaluetime;
			}
			set
			{
				m_newvaluetime = value;
			} 
		}

		public virtual NullableDecimal Oldvaluefloat 
		{
			get
			{
				return m_oldvaluefloat;
			}
			set
			{
				m_oldvaluefloat = value;
			} 
		}

		public virtual NullableDecimal Newvaluefloat 
		{
			get
			{
				return m_newvaluefloat;
			}
			set
			{
				m_newvaluefloat = value;
			} 
		}


		#endregion
	}

}
