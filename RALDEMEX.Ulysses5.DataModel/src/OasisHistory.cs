/*
 * Holds one outgoing message record: the payload, subject, sender and recipient, when it was sent,
 * any response, and text flags for whether it was answered and succeeded. It also carries optional
 * links to a request, a task, and the FsrPartId, FsrTravelId and FsrLabourId keys. Status, hold
 * and audit fields follow the same pattern as the other record classes. Text getters trim trailing
 * whitespace and pass null through.
 */
using System;
using Nullables;

namespace RALDEMEX.Ulysses5.DataModel
{
	/// <summary>
	/// Object representation of OasisHistory
	/// </summary>
	public class OasisHistory
	{
		#region MemberVariables
		protected int m_oasisHistoryId;
		/// <summary>
		/// Payload and Response are trimmed on read like every text field here, so trailing spaces
		/// or line breaks at the end of a message body are dropped from what callers see.
		/// </summary>
		protected string m_payload;
		protected string m_subject;
		protected string m_sentFrom;
		protected string m_recipient;
		protected NullableDateTime m_sentDate;
		protected string m_response;
		/// <summary>
		/// Responded and Success are strings, not booleans; their accepted values are not checked
		/// here.
		/// </summary>
		protected string m_responded;
		protected string m_success;
		/// <summary>
		/// Each link key is nullable and independent, so one record can point to any combination of
		/// them or to none.
		/// </summary>
		protected NullableInt32 m_requestId;
		protected NullableInt32 m_taskId;
		protected NullableInt32 m_fsrPartId;
		protected NullableInt32 m_fsrTravelId;
		protected NullableInt32 m_fsrLabourId;
		protected NullableInt16 m_status;
		protected string m_hold;
		protected string m_createdBy;
		protected string m_amendedBy;
		protected NullableDateTime m_createdDatetime;
		protected NullableDateTime m_amendedDatetime;
		#endregion
		#region MemberProperties
		/// <summary>
		/// Virtual property over the protected field; a new object reads 0 until assigned.
		/// </summary>
		public virtual int OasisHistoryId { get { return m_oasisHistoryId; } set { m_oasisHistoryId = value; } }
		public virtual string Payload { get { return m_payload == null ? null : m_payload.TrimEnd(); } set { m_payload = value; } }
		public virtual string Subject { get { return m_subject == null ? null : m_subject.TrimEnd(); } set { m_subject = value; } }
		public virtual string SentFrom { get { return m_sentFrom == null ? null : m_sentFrom.TrimEnd(); } set { m_sentFrom = value; } }
		public virtual string Recipient { get { return m_recipient == null ? null : m_recipient.TrimEnd(); } set { m_recipient = value; } }
		public virtual NullableDateTime SentDate { get { return m_sentDate; } set { m_sentDate = value; } }
		public virtual string Response { get { return m_response == null ? null : m_response.TrimEnd(); } set { m_response = value; } }
		public virtual string Responded { get { return m_responded == null ? null : m_responded.TrimEnd(); } set { m_responded = value; } }
		public virtual string Success { get { return m_success == null ? null : m_success.TrimEnd(); } set { m_success = value; } }
		public virtual NullableInt32 RequestId { get { return m_requestId; } set { m_requestId = value; } }
		public virtual NullableInt32 TaskId { get { return m_taskId; } set { m_taskId = value; } }
		public virtual NullableInt32 FsrPartId { get { return m_fsrPartId; } set { m_fsrPartId = value; } }
		public virtual NullableInt32 FsrTravelId { get { return m_fsrTravelId; } set { m_fsrTravelId = value; } }
		public virtual NullableInt32 FsrLabourId { get { return m_fsrLabourId; } set { m_fsrLabourId = value; } }
		public virtual NullableInt16 Status { get { return m_status; } set { m_status = value; } }
		public virtual string Hold { get { return m_hold == null ? null : m_hold.TrimEnd(); } set { m_hold = value; } }
		public virtual string CreatedBy { get { return m_createdBy == null ? null : m_createdBy.TrimEnd(); } set { m_createdBy = value; } }
		public virtual string AmendedBy { get { return m_amendedBy == null ? null : m_amendedBy.TrimEnd(); } set { m_amendedBy = value; } }
		public virtual NullableDateTime CreatedDatetime { get { return m_createdDatetime; } set { m_createdDatetime = value; } }
		public virtual NullableDateTime AmendedDatetime { get { return m_amendedDatetime; } set { m_amendedDatetime = value; } }
		#endregion
	}
}
