/*
 * Holds one sales rep record: name and contact details, descriptions, ten free-form user text
 * slots, a sales target with its period and cycle, and a rep code. Each value sits in a protected
 * field behind a virtual property with no validation. Strings come back with trailing whitespace
 * removed, and absent numbers and dates are carried by the Nullables structs. Nothing ties the
 * fields together and no field is required.
 */
using System;
using RALDEMEX.Core;
using Nullables;

namespace RALDEMEX.Ulysses5.DataModel
{
	public class Rep
	{
		#region Member Variables

		/// <summary>
		/// Plain int key, reading 0 on a new instance until assigned.
		/// </summary>
		protected int m_repId;
		/// <summary>
		/// First name and surname are kept apart, and no combined name is built here.
		/// </summary>
		protected string m_firstname;
		protected string m_surname;
		protected string m_phone;
		protected string m_fax;
		protected string m_location;
		protected string m_email;
		protected string m_shortDescription;
		protected string m_longDescription;
		/// <summary>
		/// User0 to User9 are ten interchangeable text slots. This class gives them no meaning, so
		/// what each holds is decided by the code that reads and writes it.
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
		/// The target fields are stored independently: nothing here checks that TargetPeriodStart
		/// comes before TargetPeriodEnd, or works out a period from TargetCycle.
		/// </summary>
		protected NullableDecimal m_targetValue;
		protected string m_targetType;
		protected NullableDateTime m_targetPeriodStart;
		protected NullableDateTime m_targetPeriodEnd;
		protected NullableInt32 m_targetCycle;
		protected string m_repCode;
		/// <summary>
		/// FtargetValue, RtargetValue, DtargetValue and CidtargetValue pair with TargetValue in a
		/// decimal, decimal, date, int layout, and each is set on its own.
		/// </summary>
		protected NullableDecimal m_ftargetValue;
		protected NullableDecimal m_rtargetValue;
		protected NullableDateTime m_dtargetValue;
		protected NullableInt32 m_cidtargetValue;

		#endregion Member Variables

		#region Constructors

		public Rep()
		{
		}

		#endregion Constructors

		#region Public Properties

		public virtual int RepId
		{
			get { return m_repId; }
			set { m_repId = value; }
		}

		public virtual string Firstname
		{
			// Only the end is trimmed: " Ann  " reads back as " Ann", with its leading space kept.
			get { return ((m_firstname != null) ? m_firstname.TrimEnd() : null); }
			set { m_firstname = value; }
		}

		public virtual string Surname
		{
			get { return ((m_surname != null) ? m_surname.TrimEnd() : null); }
			set { m_surname = value; }
		}

		public virtual string Phone
		{
			get { return ((m_phone != null) ? m_phone.TrimEnd() : null); }
			set { m_phone = value; }
		}

		public virtual string Fax
		{
			get { return ((m_fax != null) ? m_fax.TrimEnd() : null); }
			set { m_fax = value; }
		}

		public virtual string Location
		{
			get { return ((m_location != null) ? m_location.TrimEnd() : null); }
			set { m_location = value; }
		}

		public virtual string Email
		{
			// No format check is made on the address. Whatever is set is stored, and only trailing
			// whitespace is removed on read.
			get { return ((m_email != null) ? m_email.TrimEnd() : null); }
			set { m_email = value; }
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

		public virtual string User0
		{
			get { return ((m_user0 != null) ? m_user0.TrimEnd() : null); }
			set { m_user0 = value; }
		}

		public virtual string User1
		{
			get { return ((m_user1 != null) ? m_user1.TrimEnd() : null); }
			set { m_user1 = value; }
		}

		public virtual string User2
		{
			get { return ((m_user2 != null) ? m_user2.TrimEnd() : null); }
			set { m_user2 = value; }
		}

		public virtual string User3
		{
			get { return ((m_user3 != null) ? m_user3.TrimEnd() : null); }
			set { m_user3 = value; }
		}

		public virtual string User4
		{
			get { return ((m_user4 != null) ? m_user4.TrimEnd() : null); }
			set { m_user4 = value; }
		}

		public virtual string User5
		{
			get { return ((m_user5 != null) ? m_user5.TrimEnd() : null); }
			set { m_user5 = value; }
		}

		public virtual string User6
		{
			get { return ((m_user6 != null) ? m_user6.TrimEnd() : null); }
			set { m_user6 = value; }
		}

		public virtual string User7
		{
			get { return ((m_user7 != null) ? m_user7.TrimEnd() : null); }
			set { m_user7 = value; }
		}

		public virtual string User8
		{
			get { return ((m_user8 != null) ? m_user8.TrimEnd() : null); }
			set { m_user8 = value; }
		}

		public virtual string User9
		{
			get { return ((m_user9 != null) ? m_user9.TrimEnd() : null); }
			set { m_user9 = value; }
		}

		/// <summary>
		/// The audit fields CreatedBy, AmendedBy and their datetimes are plain values. Nothing here
		/// stamps them, so they stay empty unless a caller sets them.
		/// </summary>
		public virtual string CreatedBy
		{
			get { return ((m_createdBy != null) ? m_createdBy.TrimEnd() : null); }
			set { m_createdBy = value; }
		}

		public virtual string AmendedBy
		{
			get { return ((m_amendedBy != null) ? m_amendedBy.TrimEnd() : null); }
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

		public virtual NullableInt16 Status
		{
			get { return m_status; }
			set { m_status = value; }
		}

		public virtual string Hold
		{
			get { return ((m_hold != null) ? m_hold.TrimEnd() : null); }
			set { m_hold = value; }
		}

		public virtual NullableDecimal TargetValue
		{
			get { return m_targetValue; }
			set { m_targetValue = value; }
		}

		public virtual string TargetType
		{
			// Text rather than a number, so comparisons against TargetType see the trimmed value
			// without trailing padding.
			get { return ((m_targetType != null) ? m_targetType.TrimEnd() : null); }
			set { m_targetType = value; }
		}

		public virtual NullableDateTime TargetPeriodStart
		{
			get { return m_targetPeriodStart; }
			set { m_targetPeriodStart = value; }
		}

		public virtual NullableDateTime TargetPeriodEnd
		{
			get { return m_targetPeriodEnd; }
			set { m_targetPeriodEnd = value; }
		}

		public virtual NullableInt32 TargetCycle
		{
			get { return m_targetCycle; }
			set { m_targetCycle = value; }
		}

		public virtual string RepCode
		{
			// Trimmed on read like every string here, so a padded code matches the same code
			// without padding when compared.
			get { return ((m_repCode != null) ? m_repCode.TrimEnd() : null); }
			set { m_repCode = value; }
		}

		public virtual NullableDecimal FtargetValue
		{
			get { return m_ftargetValue; }
			set { m_ftargetValue = value; }
		}

		public virtual NullableDecimal RtargetValue
		{
			get { return m_rtargetValue; }
			set { m_rtargetValue = value; }
		}

		public virtual NullableDateTime DtargetValue
		{
			get { return m_dtargetValue; }
			set { m_dtargetValue = value; }
		}

		/// <summary>
		/// Last of the target companions. Like the others it is a plain pass-through with no link
		/// to TargetValue.
		/// </summary>
		public virtual NullableInt32 CidtargetValue
		{
			get { return m_cidtargetValue; }
			set { m_cidtargetValue = value; }
		}
		
		
		#endregion Public Properties
		
	}
}
