/*
 * Holds one activity type row: id, name, description, status, hold flag, audit fields, an optional
 * reminder id and an optional default duration, with text values trimmed at the end on read.
 */
using System;
using RALDEMEX.Core;
using Nullables;

namespace RALDEMEX.Ulysses5.DataModel
{
	/// <summary>
	/// There is no documentation for this table in SQL Server
	/// </summary>
	public class ActivityType
	{
		#region Attributes
		/// <summary>
		/// Plain int key, 0 until assigned.
		/// </summary>
		protected int m_activityTypeId;
		/// <summary>
		/// Read and written as ActivityTypeName, because C# bars a member from using its enclosing
		/// class's name.
		/// </summary>
		protected string m_activityType;
		protected string m_shortDescription;
		protected NullableInt16 m_status;
		protected string m_hold;
		protected string m_createdBy;
		protected string m_amendedBy;
		protected NullableDateTime m_createdDatetime;
		protected NullableDateTime m_amendedDatetime;
		/// <summary>
		/// A bare reminder id; no reminder object is loaded here.
		/// </summary>
		protected NullableInt32 m_reminderId;
		/// <summary>
		/// DefaultDuration is a nullable int whose unit this class does not define; an unset value
		/// stays unset, not 0.
		/// </summary>
		protected NullableInt32 m_defaultDuration;


		#endregion
		// Default constructor
		public ActivityType() {}

		#region Public Properties

		public virtual int ActivityTypeId  
		{
			get { return m_activityTypeId; }
			set { m_activityTypeId = value; }
		}

		public virtual string ActivityTypeName 
		{
			get
			{
				if (m_activityType == null)
					return null;
     			// Trailing white space is cut on read, so "Call  " returns "Call" and an all-space
     			// name returns an empty string.
     			return m_activityType.TrimEnd(null);
			}
			set
			{
				// Stored unchanged; trimming happens only in the getter.
				m_activityType = value;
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

		/// <summary>
		/// Status passes through unchanged with no range check.
		/// </summary>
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

		public virtual NullableInt32 ReminderId 
		{
			get
			{
				return m_reminderId;
			}
			set
			{
				m_reminderId = value;
			} 
		}

		public virtual NullableInt32 DefaultDuration 
		{
			get
			{
				return m_defaultDuration;
			}
			set
			{
				m_defaultDuration = value;
			} 
		}


		#endregion
	}

}
