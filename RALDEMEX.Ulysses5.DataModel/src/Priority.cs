/*
 * Holds one support priority record: its name, descriptions, status and hold flags, audit stamps,
 * service level link, time threshold, warning colour, escalation addresses and a level number.
 * Each text property stores exactly what it is given and strips trailing white space only when
 * read. The ServiceLevel property and ServiceLevelId are linked one way: assigning the object also
 * sets the id, but assigning the id leaves the object reference unchanged. Every property is
 * virtual, so a subclass can override it.
 */
using System;
using System.Runtime.Serialization.Formatters.Soap;
using Nullables;
using System.Xml.Serialization;

using RALDEMEX.Ulysses5.DataModel;

namespace RALDEMEX.Ulysses5.DataModel
{
    /// <summary>
    /// There are no comments for RALDEMEX.Ulysses5.DataModel.Priority in the schema.
    /// </summary>
	public class Priority
	{	
		// Member Variables	
		protected int m_priorityId;
		/// <summary>
		/// Holds the untrimmed name; PriorityName trims only on the way out, so subclass code
		/// reading this field directly may still see the trailing padding.
		/// </summary>
		protected string m_priority;
		protected string m_shortDescription;
		/// <summary>
		/// Status is a NullableInt16 here, so it can be empty as well as hold a number.
		/// </summary>
		protected NullableInt16 m_status;
		protected string m_hold;
		protected string m_createdBy;
		protected string m_amendedBy;
		protected NullableDateTime m_createdDatetime;
		protected NullableDateTime m_amendedDatetime;
		/// <summary>
		/// The ServiceLevel setter writes this id; code that assigns ServiceLevelId directly can
		/// make it disagree with m_servicelevel.
		/// </summary>
		protected NullableInt32 m_serviceLevelId;
		protected NullableDecimal m_timeThreshold;
		protected NullableInt32 m_warningColour;
		protected string m_escalationEmails;
		protected NullableInt32 m_priorityLevel;
		/// <summary>
		/// Unlike the other fields this one has no access modifier, so it is private and a subclass
		/// can reach it only through the ServiceLevel property.
		/// </summary>
		ServiceLevel m_servicelevel;

		// Constructors
		public Priority()
		{
		
		}

		// Properties 
        /// <summary>
        /// There are no comments for PriorityId in the schema.
        /// </summary>
		public virtual int PriorityId
		{
			get 
			{
				return m_priorityId;
			}
			set 
			{
				m_priorityId = value; 
			}
		}

        /// <summary>
        /// There are no comments for Priority in the schema.
        /// </summary>
		public virtual string PriorityName
		{
			get 
			{
				// A null name comes back as null instead of throwing; a stored "Urgent   " comes
				// back as "Urgent", and an all-space value comes back as an empty string.
				return (null == m_priority) ? (string) null : m_priority.TrimEnd();
			}
			set 
			{
				m_priority = value; 
			}
		}

        /// <summary>
        /// There are no comments for ShortDescription in the schema.
        /// </summary>
		public virtual string ShortDescription
		{
			get 
			{
				return (null == m_shortDescription) ? (string) null : m_shortDescription.TrimEnd();
			}
			set 
			{
				m_shortDescription = value; 
			}
		}

        /// <summary>
        /// There are no comments for Status in the schema.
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

        /// <summary>
        /// There are no comments for Hold in the schema.
        /// </summary>
		public virtual string Hold
		{
			get 
			{
				return (null == m_hold) ? (string) null : m_hold.TrimEnd();
			}
			set 
			{
				m_hold = value; 
			}
		}

        /// <summary>
        /// There are no comments for CreatedBy in the schema.
        /// </summary>
		public virtual string CreatedBy
		{
			get 
			{
				return (null == m_createdBy) ? (string) null : m_createdBy.TrimEnd();
			}
			set 
			{
				m_createdBy = value; 
			}
		}

        /// <summary>
        /// There are no comments for AmendedBy in the schema.
        /// </summary>
		public virtual string AmendedBy
		{
			get 
			{
				return (null == m_amendedBy) ? (string) null : m_amendedBy.TrimEnd();
			}
			set 
			{
				m_amendedBy = value; 
			}
		}

        /// <summary>
        /// There are no comments for CreatedDatetime in the schema.
        /// </summary>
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

        /// <summary>
        /// There are no comments for AmendedDatetime in the schema.
        /// </summary>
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

        /// <summary>
        /// There are no comments for ServiceLevelId in the schema.
        /// </summary>
		public virtual NullableInt32 ServiceLevelId
		{
			get 
			{
				return m_serviceLevelId;
			}
			set 
			{
				m_serviceLevelId = value; 
			}
		}

        /// <summary>
        /// There are no comments for TimeThreshold in the schema.
        /// </summary>
		public virtual NullableDecimal TimeThreshold
		{
			get 
			{
				// The threshold is a NullableDecimal and is returned as stored; nothing here
				// checks its sign or range.
				return m_timeThreshold;
			}
			set 
			{
				m_timeThreshold = value; 
			}
		}

        /// <summary>
        /// There are no comments for WarningColour in the schema.
        /// </summary>
		public virtual NullableInt32 WarningColour
		{
			get 
			{
				return m_warningColour;
			}
			set 
			{
				m_warningColour = value; 
			}
		}

        /// <summary>
        /// There are no comments for EscalationEmails in the schema.
        /// </summary>
		public virtual string EscalationEmails
		{
			get 
			{
				// Only trailing white space is removed, so any separators and leading spaces
				// inside the address list are returned exactly as set.
				return (null == m_escalationEmails) ? (string) null : m_escalationEmails.TrimEnd();
			}
			set 
			{
				m_escalationEmails = value; 
			}
		}

        /// <summary>
        /// There are no comments for PriorityLevel in the schema.
        /// </summary>
		public virtual NullableInt32 PriorityLevel
		{
			get 
			{
				return m_priorityLevel;
			}
			set 
			{
				m_priorityLevel = value; 
			}
		}


		// Relations

    /// <summary>
    /// There are no comments for ServiceLevel in the schema.
    /// </summary>
		public virtual ServiceLevel ServiceLevel
		{
			get
			{
				return m_servicelevel;
			}
			set
			{
				// The reference is stored before the id is updated, so both fields change in the
				// same call.
				m_servicelevel = value;
                // A null service level clears the id by assigning DBNull.Value, which has to
                // convert to NullableInt32's empty value; a non-null one copies that object's
                // ServiceLevelId, for example 7 if the linked level has id 7.
                if (null != value)
					ServiceLevelId = value.ServiceLevelId;
                else 
					ServiceLevelId = System.DBNull.Value;
			}
		}

	} // End class Priority
} // End namespace
