/*
 * Holds one staff row: contact details, organisation links, login data and ten user text slots,
 * each behind a protected field and a public virtual property. Setters keep values as given.
 * String getters strip trailing white space on read, while the byte array, the int key and the
 * Nullables-typed columns are returned exactly as stored. No member checks a value against another
 * member or another table.
 */
using System;
using Nullables;
namespace RALDEMEX.Ulysses5.DataModel
{
	/// <summary>
	///Represents table staff
	///</summary>
	public class Staff
	{
		#region Protected member variables
		/// <summary>
		/// A plain int key that reads 0 until set. Username.StaffId refers to staff through a
		/// NullableInt32 instead, so the two types differ when matching.
		/// </summary>
		protected int m_staffId;
		protected string m_salutation;
		protected string m_gender;
		protected string m_title;
		protected string m_phone;
		protected string m_fax;
		protected string m_location;
		protected string m_floor;
		protected string m_email;
		protected string m_stype;
		protected string m_shortDescription;
		protected string m_longDescription;
		/// <summary>
		/// The picture bytes are held by reference; the same array goes in and comes out without a
		/// copy.
		/// </summary>
		protected byte[] m_picture;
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
		/// <summary>
		/// NullableInt16 lets the status be absent, and no range of allowed values is enforced
		/// here.
		/// </summary>
		protected NullableInt16 m_status;
		protected string m_hold;
		protected string m_mobilePhone;
		protected string m_pagerNo;
		protected string m_altPhone;
		protected NullableInt32 m_facilityId;
		protected NullableInt32 m_departmentId;
		protected NullableInt32 m_calendarId;
		/// <summary>
		/// Login and LoginPassword are plain strings trimmed on read like the rest, and nothing
		/// here links them to the Username class.
		/// </summary>
		protected string m_login;
		protected string m_loginPassword;
		protected NullableInt32 m_serviceLevelId;
		#endregion

		#region Public properties
		public virtual int StaffId
		{
			get { return m_staffId; }
			set { m_staffId = value; }
		}
		public virtual string Salutation
		{
			// A stored "Dr " reads as "Dr", and null stays null.
			get { return m_salutation == null ? null : m_salutation.TrimEnd(null); }
			set { m_salutation = value; }
		}
		public virtual string Gender
		{
			get { return m_gender == null ? null : m_gender.TrimEnd(null); }
			set { m_gender = value; }
		}
		public virtual string Title
		{
			get { return m_title == null ? null : m_title.TrimEnd(null); }
			set { m_title = value; }
		}
		public virtual string Phone
		{
			// Only trailing white space goes, so "0123 456  " reads as "0123 456" with the inner
			// space kept.
			get { return m_phone == null ? null : m_phone.TrimEnd(null); }
			set { m_phone = value; }
		}
		public virtual string Fax
		{
			get { return m_fax == null ? null : m_fax.TrimEnd(null); }
			set { m_fax = value; }
		}
		public virtual string Location
		{
			get { return m_location == null ? null : m_location.TrimEnd(null); }
			set { m_location = value; }
		}
		public virtual string Floor
		{
			get { return m_floor == null ? null : m_floor.TrimEnd(null); }
			set { m_floor = value; }
		}
		public virtual string Email
		{
			get { return m_email == null ? null : m_email.TrimEnd(null); }
			set { m_email = value; }
		}
		public virtual string Stype
		{
			get { return m_stype == null ? null : m_stype.TrimEnd(null); }
			set { m_stype = value; }
		}
		public virtual string ShortDescription
		{
			get { return m_shortDescription == null ? null : m_shortDescription.TrimEnd(null); }
			set { m_shortDescription = value; }
		}
		public virtual string LongDescription
		{
			get { return m_longDescription == null ? null : m_longDescription.TrimEnd(null); }
			set { m_longDescription = value; }
		}
		public virtual byte[] Picture
		{
			// Returns the stored array itself, or null if none was set, with no trimming.
			get { return m_picture; }
			set { m_picture = value; }
		}
		public virtual string User0
		{
			get { return m_user0 == null ? null : m_user0.TrimEnd(null); }
			set { m_user0 = value; }
		}
		public virtual string User1
		{
			get { return m_user1 == null ? null : m_user1.TrimEnd(null); }
			set { m_user1 = value; }
		}
		public virtual string User2
		{
			get { return m_user2 == null ? null : m_user2.TrimEnd(null); }
			set { m_user2 = value; }
		}
		public virtual string User3
		{
			get { return m_user3 == null ? null : m_user3.TrimEnd(null); }
			set { m_user3 = value; }
		}
		public virtual string User4
		{
			get { return m_user4 == null ? null : m_user4.TrimEnd(null); }
			set { m_user4 = value; }
		}
		public virtual string User5
		{
			get { return m_user5 == null ? null : m_user5.TrimEnd(null); }
			set { m_user5 = value; }
		}
		public virtual string User6
		{
			get { return m_user6 == null ? null : m_user6.TrimEnd(null); }
			set { m_user6 = value; }
		}
		public virtual string User7
		{
			get { return m_user7 == null ? null : m_user7.TrimEnd(null); }
			set { m_user7 = value; }
		}
		public virtual string User8
		{
			get { return m_user8 == null ? null : m_user8.TrimEnd(null); }
			set { m_user8 = value; }
		}
		public virtual string User9
		{
			get { return m_user9 == null ? null : m_user9.TrimEnd(null); }
			set { m_user9 = value; }
		}
		public virtual string CreatedBy
		{
			get { return m_createdBy == null ? null : m_createdBy.TrimEnd(null); }
			set { m_createdBy = value; }
		}
		public virtual string AmendedBy
		{
			get { return m_amendedBy == null ? null : m_amendedBy.TrimEnd(null); }
			set { m_amendedBy = value; }
		}
		public virtual NullableDateTime CreatedDatetime
		{
			get { return m_createdDatetime; }
			// Timestamps are set and returned as given; this setter does not stamp or adjust them.
			set { m_createdDatetime = value;}
		}
		public virtual NullableDateTime AmendedDatetime
		{
			get { return m_amendedDatetime; }
			set { m_amendedDatetime = value;}
		}
		public virtual NullableInt16 Status
		{
			get { return m_status; }
			set { m_status = value;}
		}
		public virtual string Hold
		{
			// Hold is text like the others, so "   " reads as the empty string.
			get { return m_hold == null ? null : m_hold.TrimEnd(null); }
			set { m_hold = value; }
		}
		public virtual string MobilePhone
		{
			get { return m_mobilePhone == null ? null : m_mobilePhone.TrimEnd(null); }
			set { m_mobilePhone = value; }
		}
		public virtual string PagerNo
		{
			get { return m_pagerNo == null ? null : m_pagerNo.TrimEnd(null); }
			set { m_pagerNo = value; }
		}
		public virtual string AltPhone
		{
			get { return m_altPhone == null ? null : m_altPhone.TrimEnd(null); }
			// MobilePhone, PagerNo and AltPhone are free text. No format is checked, and an empty
			// string stays empty.
			set { m_altPhone = value; }
		}
		public virtual NullableInt32 FacilityId
		{
			get { return m_facilityId; }
			set { m_facilityId = value;}
		}
		public virtual NullableInt32 DepartmentId
		{
			get { return m_departmentId; }
			set { m_departmentId = value;}
		}
		public virtual NullableInt32 CalendarId
		{
			get { return m_calendarId; }
			set { m_calendarId = value;}
		}
		public virtual string Login
		{
			// Comparisons through Login ignore trailing padding: a stored "abc  " equals "abc"
			// when read, while the field keeps the spaces.
			get { return m_login == null ? null : m_login.TrimEnd(null); }
			set { m_login = value; }
		}
		public virtual string LoginPassword
		{
			// Trailing white space is dropped on read, so a password stored as "pw  " reads as
			// "pw".
			get { return m_loginPassword == null ? null : m_loginPassword.TrimEnd(null); }
			set { m_loginPassword = value; }
		}
		public virtual NullableInt32 ServiceLevelId
		{
			// The last column. Its value is returned as set, with no check against any service
			// level row.
			get { return m_serviceLevelId; }
			set { m_serviceLevelId = value;}
		}

		#endregion
	}
}
