/*
 * Represents one support status entry with a name, descriptions, audit fields, hold text and a
 * colour value. String getters trim trailing white space, and everything else is a direct field
 * read and write.
 */
using System;
using Nullables;

namespace RALDEMEX.Ulysses5.DataModel
{
	/// <summary>
	/// 
	///SUPPORT_STATUS
	///
	///
	/// </summary>
	public class SupportStatus
	{
		#region Member Variables

		/// <summary>
		/// Int id, so an unsaved instance reports 0 rather than null.
		/// </summary>
		protected int m_supportStatusId;
		protected string m_supportStatus;
		protected string m_shortDescription;
		protected string m_longDescription;
		protected string m_createdBy;
		protected string m_amendedBy;
		protected NullableDateTime m_createdDatetime;
		protected NullableDateTime m_amendedDatetime;
		protected NullableInt16 m_status;
		protected string m_hold;
		/// <summary>
		/// Stored as a nullable 32-bit integer; no conversion to a colour type happens here.
		/// </summary>
		protected NullableInt32 m_warningColour;

		#endregion

		#region Constructors
		
		public SupportStatus()
		{
		}

		#endregion

		#region Public Properties

		
		public virtual int SupportStatusId
		{
			get {return m_supportStatusId;}
			set {m_supportStatusId = value;}
		}
		
		public virtual string SupportStatusName
		{
			// Reads "OPEN  " as "OPEN" and null as null; the stored field keeps the spaces.
			get {return (m_supportStatus==null? null : m_supportStatus.TrimEnd());}
			set {m_supportStatus = value;}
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
		
		/// <summary>
		/// Nullable, so an unset status stays distinct from status 0.
		/// </summary>
		public virtual NullableInt16 Status
		{
			get {return m_status;}
			set {m_status = value;}
		}
		
		public virtual string Hold
		{
			// Hold is plain text trimmed like the others; this class gives it no meaning.
			get {return (m_hold==null? null : m_hold.TrimEnd());}
			set {m_hold = value;}
		}
		
		public virtual NullableInt32 WarningColour
		{
			get {return m_warningColour;}
			set {m_warningColour = value;}
		}

		#endregion		
	}
}
