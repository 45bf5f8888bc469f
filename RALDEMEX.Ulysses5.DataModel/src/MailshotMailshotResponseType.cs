/*
 * Pairs a mailshot id with a nullable sequence number that orders entries for display. It has no
 * audit columns and no text properties, so nothing is trimmed.
 */
namespace RALDEMEX.Ulysses5.DataModel
{
	/// <summary>
	/// DIOS GENERATED CLASS FOR MAPPING BEAN (MailshotMailshotResponseType)
	/// </summary>
	public class MailshotMailshotResponseType  
	{
		/** 
			identity value of Mailshot (Mic_1)
		*/
		protected int m_mailshotId;
		/** 
			Sequence number for display purposes
		*/
		protected Nullables.NullableInt32 m_sequenceNo;		

		/// <summary>
		/// Default constructor.
		/// </summary>
		public MailshotMailshotResponseType()
		{
		}

		/// <summary>
		/// identity value of Mailshot (Mic_1)
		/// </summary>
		public virtual int MailshotId 
		{
			// Plain int, which reads 0 until assigned.
			get { return m_mailshotId; }
			set { m_mailshotId = value; }
		}

		/// <summary>
		/// Sequence number for display purposes
		/// </summary>
		public virtual Nullables.NullableInt32 SequenceNo 
		{
			// Null means no order has been set, so callers sorting by it must decide where null
			// entries fall.
			get { return m_sequenceNo; }
			set { m_sequenceNo = value; }
		}
	}
}
