/*
 * Stores one entry in a request's status history: the request, the job status it moved to, a pause
 * flag, the reason for the change, and audit stamps. The request id and job status id are
 * nullable, so an entry can exist without either link. Text fields are right-trimmed on read and
 * kept unchanged on write.
 */
using System;
using Nullables;

namespace RALDEMEX.Ulysses5.DataModel
{
	public class RequestStatus
	{
		#region Variables
		/// <summary>
		/// Plain int key; reads 0 on a new instance until one is assigned.
		/// </summary>
		protected int m_requestStatusId;
		protected Nullables.NullableInt32 m_requestId;
		protected Nullables.NullableInt32 m_jobstatusId;
		/// <summary>
		/// IsPause is text, not a bool, and its getter trims the value. A one-letter value padded
		/// with spaces therefore matches its unpadded form only when read through the property, not
		/// through this field.
		/// </summary>
		protected string m_isPause;
		protected string m_createdBy;
		protected Nullables.NullableDateTime m_createdDatetime;
		protected string m_amendedBy;
		protected Nullables.NullableDateTime m_amendedDatetime;
		/// <summary>
		/// Read through JobstatusChangeReason with trailing spaces removed; a null reason stays
		/// null.
		/// </summary>
		protected string m_jobstatusChangeReason;
		#endregion

		#region Contruction ( RequestStatus () )
		public RequestStatus ()
		{
		}
		#endregion

		#region Properties
		public virtual int RequestStatusId
		{
			get { return m_requestStatusId; }
			set { m_requestStatusId = value; }
		}
		public virtual Nullables.NullableInt32 RequestId
		{
			get { return m_requestId; }
			set { m_requestId = value; }
		}
		public virtual Nullables.NullableInt32 JobstatusId
		{
			get { return m_jobstatusId; }
			set { m_jobstatusId = value; }
		}
		public virtual string IsPause
		{
			get { return m_isPause == null ? (string)null : m_isPause.TrimEnd(); }
			set { m_isPause = value; }
		}
		public virtual string CreatedBy
		{
			get { return m_createdBy == null ? (string)null : m_createdBy.TrimEnd(); }
			set { m_createdBy = value; }
		}
		public virtual Nullables.NullableDateTime CreatedDatetime
		{
			get { return m_createdDatetime; }
			set { m_createdDatetime = value; }
		}
		public virtual string AmendedBy
		{
			get { return m_amendedBy == null ? (string)null : m_amendedBy.TrimEnd(); }
			set { m_amendedBy = value; }
		}
		public virtual Nullables.NullableDateTime AmendedDatetime
		{
			get { return m_amendedDatetime; }
			set { m_amendedDatetime = value; }
		}
		public virtual string JobstatusChangeReason
		{
			get { return m_jobstatusChangeReason == null ? (string)null : m_jobstatusChangeReason.TrimEnd(); }
			set { m_jobstatusChangeReason = value; }
		}
		#endregion
	} // End of Class
} // End of Namespace
