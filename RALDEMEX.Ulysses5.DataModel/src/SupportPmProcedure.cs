/*
 * Holds one procedure record: a name, descriptions, an optional picture as raw bytes, audit
 * fields, status, hold text and a nullable SupportPmScheduleId. Text is trimmed at its end on
 * read, and all other values pass through as stored.
 */
using System;
using Nullables;

namespace RALDEMEX.Ulysses5.DataModel
{
	/// <summary>
	/// 
	///SUPPORT_PM_PROCEDURE
	///
	///
	/// </summary>
	public class SupportPmProcedure
	{
		#region Member Variables

		protected int m_supportPmProcedureId;
		protected string m_supportPmProcedure;
		protected string m_shortDescription;
		protected string m_longDescription;
		/// <summary>
		/// Any bytes, or none; no image format is checked here.
		/// </summary>
		protected byte[] m_picture;
		protected string m_createdBy;
		protected string m_amendedBy;
		protected NullableDateTime m_createdDatetime;
		protected NullableDateTime m_amendedDatetime;
		protected NullableInt16 m_status;
		protected string m_hold;
		protected NullableInt32 m_supportPmScheduleId;

		#endregion

		#region Constructors
		
		public SupportPmProcedure()
		{
		}

		#endregion

		#region Public Properties

		
		public virtual int SupportPmProcedureId
		{
			get {return m_supportPmProcedureId;}
			set {m_supportPmProcedureId = value;}
		}
		
		public virtual string SupportPmProcedureName
		{
			// Trailing white space is removed only on read; null is returned as null.
			get {return (m_supportPmProcedure==null? null : m_supportPmProcedure.TrimEnd());}
			set {m_supportPmProcedure = value;}
		}
		
		public virtual string ShortDescription
		{
			get {return (m_shortDescription==null? null : m_shortDescription.TrimEnd());}
			set {m_shortDescription = value;}
		}
		
		public virtual string LongDescription
		{
			get {return (m_longDescription==null? null : m_longDescription.TrimEnd());}
			set {m_longDescription = value;}
		}
		
		public virtual byte[] Picture
		{
			// The stored array itself is returned, so edits through the caller's reference alter
			// this record.
			get {return m_picture;}
			set {m_picture = value;}
		}
		
		public virtual string CreatedBy
		{
			get {return (m_createdBy==null? null : m_createdBy.TrimEnd());}
			set {m_createdBy = value;}
		}
		
		public virtual string AmendedBy
		{
			get {return (m_amendedBy==null? null : m_amendedBy.TrimEnd());}
			set {m_amendedBy = value;}
		}
		
		public virtual NullableDateTime CreatedDatetime
		{
			get {return m_createdDatetime;}
			set {m_createdDatetime = value;}
		}
		
		public virtual NullableDateTime AmendedDatetime
		{
			get {return m_amendedDatetime;}
			set {m_amendedDatetime = value;}
		}
		
		public virtual NullableInt16 Status
		{
			get {return m_status;}
			set {m_status = value;}
		}
		
		public virtual string Hold
		{
			get {return (m_hold==null? null : m_hold.TrimEnd());}
			set {m_hold = value;}
		}
		
		/// <summary>
		/// Nullable, so a procedure can be held with no schedule id at all; the value is not
		/// checked against SupportPmSchedule records.
		/// </summary>
		public virtual NullableInt32 SupportPmScheduleId
		{
			get {return m_supportPmScheduleId;}
			set {m_supportPmScheduleId = value;}
		}

		#endregion		
	}
}
