/*
 * Holds one usernames row as a mutable object. Each column has a protected backing field and a
 * public virtual property, with no validation or cross-field logic, so callers may set members in
 * any order. String setters store exactly what they are given, while string getters trim on every
 * read, so the field and the property can differ. Dates, status and id links use Nullables types
 * so they can be absent; the key and the byte array are returned exactly as stored.
 */
using System;
using Nullables;
namespace RALDEMEX.Ulysses5.DataModel
{
	/// <summary>
	///Represents table usernames
	///</summary>
	public class Username
	{
		#region Protected member variables
		/// <summary>
		/// A plain int rather than a nullable type, so a new instance reports 0 until a key is
		/// assigned, and 0 looks the same as an unset key.
		/// </summary>
		protected int m_usernameId;
		protected string m_username;
		protected string m_firstname;
		protected string m_surname;
		protected string m_usersPassword;
		protected string m_shortDescription;
		protected string m_longDescription;
		protected string m_createdBy;
		protected string m_amendedBy;
		/// <summary>
		/// Dates, status and the id links below use Nullables types so they can hold an absent
		/// value, which the int key above cannot.
		/// </summary>
		protected NullableDateTime m_createdDatetime;
		protected NullableDateTime m_amendedDatetime;
		protected NullableInt16 m_status;
		protected string m_hold;
		/// <summary>
		/// Module0 to Module9 and User0 to User9 are separate strings with no indexer, so code that
		/// loops over them has to name each property.
		/// </summary>
		protected string m_module0;
		protected string m_module1;
		protected string m_module2;
		protected string m_module3;
		protected string m_module4;
		protected string m_module5;
		protected string m_module6;
		protected string m_module7;
		protected string m_module8;
		protected string m_module9;
		protected string m_home;
		protected NullableInt32 m_securityId;
		protected NullableInt32 m_repId;
		protected NullableInt32 m_specialistId;
		/// <summary>
		/// Kept as the array reference that was set, and nothing copies it, so bytes changed
		/// through one holder show in the other.
		/// </summary>
		protected byte[] m_binaryContent;
		/// <summary>
		/// Nullable here, while Staff.StaffId is a plain int. This class accepts null and does not
		/// check that a value matches any Staff row.
		/// </summary>
		protected NullableInt32 m_staffId;
		protected string m_email;
		protected string m_onHoldReason;
		protected string m_extraParams;
		protected NullableInt32 m_defaultProfileId;
		protected NullableInt32 m_complaintIssueClassId;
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
		#endregion

		#region Public properties
		/// <summary>
		/// Every property is virtual, so a subclass can override the get or set. An override that
		/// skips the TrimEnd in a string getter would hand padded text to readers.
		/// </summary>
		public virtual int UsernameId
		{
			get { return m_usernameId; }
			set { m_usernameId = value; }
		}
		public virtual string UsernameName
		{
			// TrimEnd(null) removes trailing white space of any kind, including spaces, tabs and
			// line breaks, but keeps leading spaces, so "  ann \t" reads as "  ann". A null field
			// returns null instead of throwing, and "   " reads as the empty string.
			get { return m_username == null ? null : m_username.TrimEnd(null); }
			// Stores the value untouched, so after setting "ann  " the field still holds the
			// spaces. Assigning UsernameName to itself is what removes them from the field.
			set { m_username = value; }
		}
		public virtual string Firstname
		{
			get { return m_firstname == null ? null : m_firstname.TrimEnd(null); }
			set { m_firstname = value; }
		}
		public virtual string Surname
		{
			get { return m_surname == null ? null : m_surname.TrimEnd(null); }
			set { m_surname = value; }
		}
		public virtual string UsersPassword
		{
			// Trimmed like every other text column: a stored "pw1  " reads as "pw1", so any
			// comparison made through this property ignores trailing spaces.
			get { return m_usersPassword == null ? null : m_usersPassword.TrimEnd(null); }
			set { m_usersPassword = value; }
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
			// There is no conversion or range check; whatever NullableDateTime value is given is
			// kept and returned as it is.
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
			get { return m_hold == null ? null : m_hold.TrimEnd(null); }
			set { m_hold = value; }
		}
		public virtual string Module0
		{
			get { return m_module0 == null ? null : m_module0.TrimEnd(null); }
			set { m_module0 = value; }
		}
		public virtual string Module1
		{
			get { return m_module1 == null ? null : m_module1.TrimEnd(null); }
			set { m_module1 = value; }
		}
		public virtual string Module2
		{
			get { return m_module2 == null ? null : m_module2.TrimEnd(null); }
			set { m_module2 = value; }
		}
		public virtual string Module3
		{
			get { return m_module3 == null ? null : m_module3.TrimEnd(null); }
			set { m_module3 = value; }
		}
		public virtual string Module4
		{
			get { return m_module4 == null ? null : m_module4.TrimEnd(null); }
			set { m_module4 = value; }
		}
		public virtual string Module5
		{
			get { return m_module5 == null ? null : m_module5.TrimEnd(null); }
			set { m_module5 = value; }
		}
		public virtual string Module6
		{
			get { return m_module6 == null ? null : m_module6.TrimEnd(null); }
			set { m_module6 = value; }
		}
		public virtual string Module7
		{
			get { return m_module7 == null ? null : m_module7.TrimEnd(null); }
			set { m_module7 = value; }
		}
		public virtual string Module8
		{
			get { return m_module8 == null ? null : m_module8.TrimEnd(null); }
			set { m_module8 = value; }
		}
		public virtual string Module9
		{
			get { return m_module9 == null ? null : m_module9.TrimEnd(null); }
			set { m_module9 = value; }
		}
		public virtual string Home
		{
			get { return m_home == null ? null : m_home.TrimEnd(null); }
			set { m_home = value; }
		}
		public virtual NullableInt32 SecurityId
		{
			get { return m_securityId; }
			set { m_securityId = value;}
		}
		public virtual NullableInt32 RepId
		{
			get { return m_repId; }
			set { m_repId = value;}
		}
		public virtual NullableInt32 SpecialistId
		{
			get { return m_specialistId; }
			set { m_specialistId = value;}
		}
		public virtual byte[] BinaryContent
		{
			// Unlike the text columns, this getter returns the field directly, with no trimming of
			// any kind.
			get { return m_binaryContent; }
			set { m_binaryContent = value; }
		}
		public virtual NullableInt32 StaffId
		{
			get { return m_staffId; }
			set { m_staffId = value;}
		}
		public virtual string Email
		{
			// Only trailing white space is dropped; case and inner spaces stay, so "Mixed Case  "
			// reads as "Mixed Case".
			get { return m_email == null ? null : m_email.TrimEnd(null); }
			set { m_email = value; }
		}
		public virtual string OnHoldReason
		{
			get { return m_onHoldReason == null ? null : m_onHoldReason.TrimEnd(null); }
			set { m_onHoldReason = value; }
		}
		public virtual string ExtraParams
		{
			get { return m_extraParams == null ? null : m_extraParams.TrimEnd(null); }
			set { m_extraParams = value; }
		}
		public virtual NullableInt32 DefaultProfileId
		{
			get { return m_defaultProfileId; }
			set { m_defaultProfileId = value;}
		}
		public virtual NullableInt32 ComplaintIssueClassId
		{
			get { return m_complaintIssueClassId; }
			set { m_complaintIssueClassId = value;}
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
			// The last of the ten User slots. Like the others it accepts null and returns null,
			// never an empty string in its place.
			get { return m_user9 == null ? null : m_user9.TrimEnd(null); }
			set { m_user9 = value; }
		}

		#endregion
	}
}
