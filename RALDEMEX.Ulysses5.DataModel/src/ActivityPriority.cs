/*
 * Holds one activity-priority record as independent fields behind virtual get/set properties, with
 * no checks and no required call order. Strings are end-trimmed when read, and the other values
 * come back as stored.
 */
using System;
using RALDEMEX.Ulysses5.DataModel;
using Nullables;
using RALDEMEX.Core.DataModel;

namespace RALDEMEX.Ulysses5.DataModel
{
	/// <summary>
	/// This object represents the properties and methods of a ActivityPriority.
	/// </summary>
	public class ActivityPriority
	{
		protected int m_activityPriorityId;
		protected string m_activityPriority;
		protected string m_shortDescription;
		protected string m_longDescription;
		/// <summary>
		/// Status is a nullable 16-bit number, so an unset status is distinct from 0.
		/// </summary>
		protected Nullables.NullableInt16 m_status;
		protected string m_hold;
		/// <summary>
		/// WarningColour is stored as a nullable 32-bit integer rather than a colour type, so any
		/// int can be assigned and this class does no colour conversion.
		/// </summary>
		protected Nullables.NullableInt32 m_warningColour;
		protected string m_createdBy;
		protected Nullables.NullableDateTime m_createdDatetime;
		protected string m_amendedBy;
		protected Nullables.NullableDateTime m_amendedDatetime;
		#region Constructors
		public ActivityPriority() { }
		#endregion	// Constructors
		#region Public Properties
		public virtual int ActivityPriorityId
		{
			get{ return m_activityPriorityId; }
			set{ m_activityPriorityId = value; }
		}
		public virtual string ActivityPriorityName
		{
			// On read, "High   " becomes "High", "   " becomes an empty string, and null stays
			// null.
			get{ return null == m_activityPriority ? (string)null : m_activityPriority.TrimEnd(null); }
			set{ m_activityPriority = value; }
		}
		public virtual string ShortDescription
		{
			get{ return null == m_shortDescription ? (string)null : m_shortDescription.TrimEnd(null); }
			set{ m_shortDescription = value; }
		}
		public virtual string LongDescription
		{
			get{ return null == m_longDescription ? (string)null : m_longDescription.TrimEnd(null); }
			set{ m_longDescription = value; }
		}
		public virtual Nullables.NullableInt16 Status
		{
			get{ return m_status; }
			set{ m_status = value; }
		}
		public virtual string Hold
		{
			// Hold is text, so only its trailing blanks are normalised on read, while case and
			// leading blanks are kept.
			get{ return null == m_hold ? (string)null : m_hold.TrimEnd(null); }
			set{ m_hold = value; }
		}
		public virtual Nullables.NullableInt32 WarningColour
		{
			get{ return m_warningColour; }
			set{ m_warningColour = value; }
		}
		public virtual string CreatedBy
		{
			get{ return null == m_createdBy ? (string)null : m_createdBy.TrimEnd(null); }
			set{ m_createdBy = value; }
		}
		public virtual Nullables.NullableDateTime CreatedDatetime
		{
			get{ return m_createdDatetime; }
			set{ m_createdDatetime = value; }
		}
		public virtual string AmendedBy
		{
			get{ return null == m_amendedBy ? (string)null : m_amendedBy.TrimEnd(null); }
			set{ m_amendedBy = value; }
		}
		public virtual Nullables.NullableDateTime AmendedDatetime
		{
			get{ return m_amendedDatetime; }
			set{ m_amendedDatetime = value; }
		}
		#endregion	// Public Properties
	}
}
