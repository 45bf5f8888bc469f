/*
 * Holds one maintenance procedure record: name, short and long descriptions, an optional picture,
 * audit stamps, status, hold flag and an optional schedule id. Text values are stored as given and
 * have trailing white space removed when read, with null passed through unchanged. The schedule is
 * held only as a number, with no object reference to keep in step.
 */
using System;
using System.Runtime.Serialization.Formatters.Soap;
using Nullables;
using System.Xml.Serialization;

using RALDEMEX.Ulysses5.DataModel;

namespace RALDEMEX.Ulysses5.DataModel
{
    /// <summary>
    /// There are no comments for RALDEMEX.Ulysses5.DataModel.PmProcedure in the schema.
    /// </summary>
	public class PmProcedure
	{	
		// Member Variables	
		protected int m_pmProcedureId;
		protected string m_pmProcedure;
		protected string m_shortDescription;
		protected string m_longDescription;
		/// <summary>
		/// Raw picture bytes; the property hands out this same array, not a copy.
		/// </summary>
		protected byte[] m_picture;
		protected string m_createdBy;
		protected string m_amendedBy;
		protected NullableDateTime m_createdDatetime;
		protected NullableDateTime m_amendedDatetime;
		protected NullableInt16 m_status;
		protected string m_hold;
		/// <summary>
		/// May be empty; nothing here checks that the id refers to an existing schedule.
		/// </summary>
		protected NullableInt32 m_pmScheduleId;

		// Constructors
		public PmProcedure()
		{
		
		}

		// Properties 
        /// <summary>
        /// There are no comments for PmProcedureId in the schema.
        /// </summary>
		public virtual int PmProcedureId
		{
			get 
			{
				return m_pmProcedureId;
			}
			set 
			{
				m_pmProcedureId = value; 
			}
		}

        /// <summary>
        /// There are no comments for PmProcedure in the schema.
        /// </summary>
		public virtual string PmProcedureName
		{
			get 
			{
				// A stored "Grease bearings  " reads back as "Grease bearings"; null reads back as
				// null.
				return (null == m_pmProcedure) ? (string) null : m_pmProcedure.TrimEnd();
			}
			set 
			{
				m_pmProcedure = value; 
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
        /// There are no comments for LongDescription in the schema.
        /// </summary>
		public virtual string LongDescription
		{
			get 
			{
				// TrimEnd with no arguments removes every trailing white-space character,
				// including line breaks, so a description ending in a newline loses it while line
				// breaks inside it are kept.
				return (null == m_longDescription) ? (string) null : m_longDescription.TrimEnd();
			}
			set 
			{
				m_longDescription = value; 
			}
		}

        /// <summary>
        /// There are no comments for Picture in the schema.
        /// </summary>
		public virtual byte[] Picture
		{
			get 
			{
				// The same array is returned, so a caller that changes its bytes changes the
				// picture held by this record.
				return m_picture;
			}
			set 
			{
				// Null is accepted and stored; the getter then returns null.
				m_picture = value; 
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
        /// There are no comments for Status in the schema.
        /// </summary>
		public virtual NullableInt16 Status
		{
			get 
			{
				// Status is a NullableInt16 and is returned without checking its value.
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
        /// There are no comments for PmScheduleId in the schema.
        /// </summary>
		public virtual NullableInt32 PmScheduleId
		{
			get 
			{
				return m_pmScheduleId;
			}
			set 
			{
				m_pmScheduleId = value; 
			}
		}


	} // End class PmProcedure
} // End namespace
