/*
 * Represents one service status entry. Text getters cut trailing white space, and the id, status,
 * timestamps and colour are plain field accesses.
 */
using System;
using Nullables;

namespace RALDEMEX.Ulysses5.DataModel
{
	/// <summary>
	/// 
	///SERVICESTATUS
	///
	///
	/// </summary>
	public class Servicestatus
	{
		#region Member Variables

		/// <summary>
		/// Plain int, so 0 until assigned.
		/// </summary>
		protected int m_servicestatusId;
		protected string m_servicestatus;
		protected string m_shortDescription;
		/// <summary>
		/// Backs CrearedBy, the creator text for this class; unlike the other records there is no
		/// CreatedBy property here, so callers must use this exact name.
		/// </summary>
		protected string m_crearedBy;
		protected string m_amendedBy;
		protected NullableDateTime m_createdDatetime;
		protected NullableDateTime m_amendedDatetime;
		/// <summary>
		/// Nullable, keeping "no status" apart from 0.
		/// </summary>
		protected NullableInt16 m_status;
		protected string m_hold;
		/// <summary>
		/// Nullable 32-bit integer with no conversion or range check.
		/// </summary>
		protected NullableInt32 m_warningColour;

		#endregion

		#region Constructors
		
		public Servicestatus()
		{
		}

		#endregion

		#region Public Properties

		
		public virtual int ServicestatusId
		{
			get {return m_servicestatusId;}
			set {m_servicestatusId = value;}
		}
		
		public virtual string ServicestatusName
		{
			// "Done  " reads back as "Done"; a null field reads back as null.
			get {return (m_servicestatus==null? null : m_servicestatus.TrimEnd());}
			set {m_servicestatus = value;}
		}
		
		public virtual string ShortDescription
		{
			get {return (m_shortDescription==null? null : m_shortDescription.TrimEnd());}
			set {m_shortDescription = value;}
		}
		
		public virtual string CrearedBy
		{
			// Trimmed on read like every other text value here.
			get {return (m_crearedBy==null? null : m_crearedBy.TrimEnd());}
			set {m_crearedBy = value;}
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
		
		public virtual NullableInt32 WarningColour
		{
			get {return m_warningColour;}
			set {m_warningColour = value;}
		}

		#endregion		
	}
}
