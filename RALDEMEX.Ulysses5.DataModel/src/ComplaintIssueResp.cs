/*
 * Records one share of responsibility for a complaint issue. It points to the issue, and
 * optionally to a facility, department and staff member, by id, with a decimal Responsibility
 * amount and descriptions. Every value is a virtual pass-through with no checks, and strings read
 * back with trailing whitespace removed.
 */
using System;
using RALDEMEX.Core;
using Nullables;

namespace RALDEMEX.Ulysses5.DataModel
{
	public class ComplaintIssueResp
	{
		#region Member Variables

		/// <summary>
		/// Plain int key that reads 0 on a new instance until assigned.
		/// </summary>
		protected int m_complaintIssueRespId;
		/// <summary>
		/// All links are nullable ids rather than object references, so an entry can name just a
		/// facility, just a department or just a staff member. Nothing here requires any of them to
		/// be set, including the issue itself.
		/// </summary>
		protected NullableInt32 m_complaintIssueId;
		protected NullableInt32 m_facilityId;
		protected NullableInt32 m_departmentId;
		protected NullableInt32 m_staffId;
		protected string m_createdBy;
		protected NullableDateTime m_createdDatetime;
		protected string m_amendedBy;
		protected NullableDateTime m_amendedDatetime;
		protected string m_shortDescription;
		protected string m_longDescription;
		/// <summary>
		/// No range check or sum is applied here, so any value, including a negative one, is stored
		/// as given.
		/// </summary>
		protected NullableDecimal m_responsibility;

		#endregion Member Variables

		#region Constructors

		public ComplaintIssueResp()
		{
		}

		#endregion Constructors

		#region Public Properties

		public virtual int ComplaintIssueRespId
		{
			get { return m_complaintIssueRespId; }
			set { m_complaintIssueRespId = value; }
		}

		public virtual NullableInt32 ComplaintIssueId
		{
			get { return m_complaintIssueId; }
			set { m_complaintIssueId = value; }
		}

		public virtual NullableInt32 FacilityId
		{
			get { return m_facilityId; }
			set { m_facilityId = value; }
		}

		public virtual NullableInt32 DepartmentId
		{
			get { return m_departmentId; }
			set { m_departmentId = value; }
		}

		public virtual NullableInt32 StaffId
		{
			get { return m_staffId; }
			set { m_staffId = value; }
		}

		public virtual string CreatedBy
		{
			get { return ((m_createdBy != null) ? m_createdBy.TrimEnd() : null); }
			set { m_createdBy = value; }
		}

		public virtual NullableDateTime CreatedDatetime
		{
			get { return m_createdDatetime; }
			set { m_createdDatetime = value; }
		}

		public virtual string AmendedBy
		{
			get { return ((m_amendedBy != null) ? m_amendedBy.TrimEnd() : null); }
			set { m_amendedBy = value; }
		}

		public virtual NullableDateTime AmendedDatetime
		{
			get { return m_amendedDatetime; }
			set { m_amendedDatetime = value; }
		}

		public virtual string ShortDescription
		{
			get { return ((m_shortDescription != null) ? m_shortDescription.TrimEnd() : null); }
			set { m_shortDescription = value; }
		}

		public virtual string LongDescription
		{
			get { return ((m_longDescription != null) ? m_longDescription.TrimEnd() : null); }
			set { m_longDescription = value; }
		}

		public virtual NullableDecimal Responsibility
		{
			get { return m_responsibility; }
			set { m_responsibility = value; }
		}
		
		
		#endregion Public Properties
		
	}
}
