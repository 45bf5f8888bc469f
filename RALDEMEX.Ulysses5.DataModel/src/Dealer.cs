/*
 * Holds a dealer's details as plain values: name, descriptions, status and hold, audit values,
 * phone, fax, five address lines, e-mail, a rep id, a state id, and a sales team given both as an
 * id and as text. Every string getter returns null for null and otherwise returns the text with
 * trailing whitespace removed, while setters store exactly what they get. Nothing links
 * SalesTeamId to SalesTeam, or RepId and StateId to any object; each is set and read on its own.
 */
namespace RALDEMEX.Ulysses5.DataModel
{
	using System;

	using Nullables;

	public class Dealer
	{
		#region Private Members

		protected int m_dealerId;
		protected string m_dealer;
		protected string m_shortDescription;
		protected string m_longDescription;
		protected NullableInt16 m_status;
		protected string m_hold;
		protected string m_createdBy;
		protected string m_amendedBy;
		protected NullableDateTime m_createdDatetime;
		protected NullableDateTime m_amendedDatetime;
		/// <summary>
		/// Contact fields are free text with no format check; only trailing whitespace is altered,
		/// and only when read.
		/// </summary>
		protected string m_phone;
		protected string m_fax;
		/// <summary>
		/// Five separate address line fields, read through Address1 to Address5. An unused line may
		/// be null, which reads back as null, while a line holding only spaces reads as an empty
		/// string.
		/// </summary>
		protected string m_address1;
		protected string m_address2;
		protected string m_address3;
		protected string m_address4;
		protected string m_address5;
		protected string m_email;
		protected NullableInt32 m_repId;
		protected NullableInt32 m_salesTeamId;
		/// <summary>
		/// Text held next to SalesTeamId; assigning one does not update the other, so the two can
		/// disagree.
		/// </summary>
		protected string m_salesTeam;
		protected NullableInt32 m_stateId;
		#endregion

		#region Constructors

		public Dealer() {}
				
		#endregion
		
		#region Public Properties

		/// <summary>
		/// Key defaults to 0 on a new dealer until assigned.
		/// </summary>
		public virtual int DealerId
		{
			get { return m_dealerId; }
			set { m_dealerId = value; }
		}

		public virtual string DealerName
		{
			get { return (m_dealer == null) ? null : m_dealer.TrimEnd(); }
			set { m_dealer = value; }
		}

		public virtual string ShortDescription
		{
			get { return (m_shortDescription == null) ? null : m_shortDescription.TrimEnd(); }
			set { m_shortDescription = value; }
		}

		public virtual string LongDescription
		{
			get { return (m_longDescription == null) ? null : m_longDescription.TrimEnd(); }
			set { m_longDescription = value; }
		}

		public virtual NullableInt16 Status
		{
			get { return m_status; }
			set { m_status = value; }
		}

		public virtual string Hold
		{
			get { return (m_hold == null) ? null : m_hold.TrimEnd(); }
			set { m_hold = value; }
		}

		public virtual string CreatedBy
		{
			get { return (m_createdBy == null) ? null : m_createdBy.TrimEnd(); }
			set { m_createdBy = value; }
		}

		public virtual string AmendedBy
		{
			get { return (m_amendedBy == null) ? null : m_amendedBy.TrimEnd(); }
			set { m_amendedBy = value; }
		}

		public virtual NullableDateTime CreatedDatetime
		{
			get { return m_createdDatetime; }
			set { m_createdDatetime = value; }
		}

		public virtual NullableDateTime AmendedDatetime
		{
			get { return m_amendedDatetime; }
			set { m_amendedDatetime = value; }
		}

		public virtual string Phone
		{
			get { return (m_phone == null) ? null : m_phone.TrimEnd(); }
			set { m_phone = value; }
		}

		public virtual string Fax
		{
			get { return (m_fax == null) ? null : m_fax.TrimEnd(); }
			set { m_fax = value; }
		}

		public virtual string Address1
		{
			get { return (m_address1 == null) ? null : m_address1.TrimEnd(); }
			set { m_address1 = value; }
		}

		public virtual string Address2
		{
			get { return (m_address2 == null) ? null : m_address2.TrimEnd(); }
			set { m_address2 = value; }
		}

		public virtual string Address3
		{
			get { return (m_address3 == null) ? null : m_address3.TrimEnd(); }
			set { m_address3 = value; }
		}

		public virtual string Address4
		{
			get { return (m_address4 == null) ? null : m_address4.TrimEnd(); }
			set { m_address4 = value; }
		}

		public virtual string Address5
		{
			get { return (m_address5 == null) ? null : m_address5.TrimEnd(); }
			set { m_address5 = value; }
		}

		public virtual string Email
		{
			// Only the end is trimmed, so a leading space in a stored e-mail stays in the returned
			// value.
			get { return (m_email == null) ? null : m_email.TrimEnd(); }
			set { m_email = value; }
		}

		public virtual NullableInt32 RepId
		{
			get { return m_repId; }
			set { m_repId = value; }
		}

		public virtual NullableInt32 SalesTeamId
		{
			get { return m_salesTeamId; }
			set { m_salesTeamId = value; }
		}

		public virtual string SalesTeam
		{
			get { return (m_salesTeam == null) ? null : m_salesTeam.TrimEnd(); }
			set { m_salesTeam = value; }
		}

		public virtual NullableInt32 StateId
		{
			get { return m_stateId; }
			set { m_stateId = value; }
		}

		#endregion
	}
}
