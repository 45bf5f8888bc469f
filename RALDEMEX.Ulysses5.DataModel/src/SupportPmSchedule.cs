/*
 * Describes one schedule record as settable data: a name, an interval, descriptions, ten free text
 * user slots, audit data, a status and two optional ids. Text getters return the stored string
 * with trailing white space trimmed, and numeric and date properties are returned unchanged. No
 * method ties the fields together, so callers can fill them in any order and nothing is checked.
 */
using System;
using Nullables;

namespace RALDEMEX.Ulysses5.DataModel
{
	/// <summary>
	/// 
	///SUPPORT_PM_SCHEDULE
	///
	///
	/// </summary>
	public class SupportPmSchedule
	{
		#region Member Variables

		/// <summary>
		/// Non-nullable, so 0 until set.
		/// </summary>
		protected int m_supportPmScheduleId;
		protected string m_supportPmSchedule;
		/// <summary>
		/// A nullable 16-bit value, so it can be absent and is limited to -32768 to 32767; no unit
		/// or range check is applied here.
		/// </summary>
		protected NullableInt16 m_pmInterval;
		protected string m_shortDescription;
		protected string m_longDescription;
		/// <summary>
		/// The ten User slots are stored and trimmed identically and never read by each other.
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
		protected string m_createdBy;
		protected string m_amendedBy;
		protected NullableDateTime m_createdDatetime;
		protected NullableDateTime m_amendedDatetime;
		protected NullableInt16 m_status;
		protected string m_hold;
		/// <summary>
		/// Both ids are nullable, so a schedule can exist with neither set; this class does not
		/// check that they match any existing record.
		/// </summary>
		protected NullableInt32 m_supportgroupId;
		protected NullableInt32 m_specialistId;

		#endregion

		#region Constructors
		
		public SupportPmSchedule()
		{
		}

		#endregion

		#region Public Properties

		
		public virtual int SupportPmScheduleId
		{
			get {return m_supportPmScheduleId;}
			set {m_supportPmScheduleId = value;}
		}
		
		public virtual string SupportPmScheduleName
		{
			// Null stays null; otherwise trailing white space is cut on each read, so "Weekly  "
			// comes back as "Weekly".
			get {return (m_supportPmSchedule==null? null : m_supportPmSchedule.TrimEnd());}
			set {m_supportPmSchedule = value;}
		}
		
		public virtual NullableInt16 PmInterval
		{
			get {return m_pmInterval;}
			// Hands back the NullableInt16 as stored; no default interval is supplied when it is
			// empty.
			set {m_pmInterval = value;}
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
		
		public virtual string User0
		{
			get {return (m_user0==null? null : m_user0.TrimEnd());}
			set {m_user0 = value;}
		}
		
		public virtual string User1
		{
			get {return (m_user1==null? null : m_user1.TrimEnd());}
			set {m_user1 = value;}
		}
		
		public virtual string User2
		{
			get {return (m_user2==null? null : m_user2.TrimEnd());}
			set {m_user2 = value;}
		}
		
		public virtual string User3
		{
			get {return (m_user3==null? null : m_user3.TrimEnd());}
			set {m_user3 = value;}
		}
		
		public virtual string User4
		{
			get {return (m_user4==null? null : m_user4.TrimEnd());}
			set {m_user4 = value;}
		}
		
		public virtual string User5
		{
			get {return (m_user5==null? null : m_user5.TrimEnd());}
			set {m_user5 = value;}
		}
		
		public virtual string User6
		{
			get {return (m_user6==null? null : m_user6.TrimEnd());}
			set {m_user6 = value;}
		}
		
		public virtual string User7
		{
			get {return (m_user7==null? null : m_user7.TrimEnd());}
			set {m_user7 = value;}
		}
		
		public virtual string User8
		{
			get {return (m_user8==null? null : m_user8.TrimEnd());}
			set {m_user8 = value;}
		}
		
		public virtual string User9
		{
			get {return (m_user9==null? null : m_user9.TrimEnd());}
			set {m_user9 = value;}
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
		
		public virtual NullableInt32 SupportgroupId
		{
			get {return m_supportgroupId;}
			set {m_supportgroupId = value;}
		}
		
		/// <summary>
		/// Independent of SupportgroupId; setting one never changes the other.
		/// </summary>
		public virtual NullableInt32 SpecialistId
		{
			get {return m_specialistId;}
			set {m_specialistId = value;}
		}

		#endregion		
	}
}
