/*
 * Carries one row of a user-defined lookup code: a code, descriptions, ten free user text slots, a
 * status number, a hold flag and audit fields. Each property reads and writes one protected field
 * with no validation. String getters return the value with trailing white space removed and pass
 * null through. The numeric and date fields use Nullables wrappers, so an absent column value
 * stays distinct from zero or a default date. Because the fields are protected and the properties
 * virtual, subclasses can reach or override the same storage.
 */
#region Using directives

using System;

using RALDEMEX.Core.Entities;
using Nullables;


#endregion

namespace RALDEMEX.Ulysses5.DataModel
{
	/// <summary>
	/// Represents a UserLookup2.
	/// </summary>
	public class UserLookup2
	{
		//PK userLookup2_id integer NOT NULL ,
			//userLookup2 char(10) NULL ,
			//short_description char(40) NULL ,
			//long_description text NULL ,
			//user0 char(20) NULL ,
			//user1 char(20) NULL ,
			//user2 char(20) NULL ,
			//user3 char(20) NULL ,
			//user4 char(20) NULL ,
			//user5 char(20) NULL ,
			//user6 char(20) NULL ,
			//user7 char(20) NULL ,
			//user8 char(20) NULL ,
			//user9 char(20) NULL ,
			//status smallint NULL ,
			//hold char(1) NULL ,
			//created_by char(35) NULL ,
			//created_datetime datetime NULL ,
			//amended_by char(35) NULL ,
			//amended_datetime datetime NULL ,
		protected int m_userLookup2Id;
		/// <summary>
		/// The code column is char(10), so values read from it arrive padded with spaces;
		/// UserLookup2Name returns them trimmed, so "AB" stored as "AB" plus eight spaces reads
		/// back as "AB".
		/// </summary>
		protected string m_userLookup2;
		protected string m_shortDescription;
		protected string m_longDescription;
		/// <summary>
		/// The ten user slots are interchangeable char(20) text fields with identical trim-on-read
		/// behaviour; nothing here gives any of them a meaning.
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
		/// <summary>
		/// Held as NullableInt16 to match the nullable smallint column, so having no status is not
		/// the same as having status 0.
		/// </summary>
		protected NullableInt16 m_status;
		protected string m_hold;
		protected string m_createdBy;
		protected NullableDateTime m_createdDatetime;
		protected string m_amendedBy;
		protected NullableDateTime m_amendedDatetime;


		/// <summary>
		/// UserLookup2Id.
		/// </summary>
		virtual public int UserLookup2Id
		{
			// The identifier is a plain int, so a new object reports 0 until one is assigned.
			get { return m_userLookup2Id; }
			set { m_userLookup2Id = value; }
		}
		
		/// <summary>
		/// UserLookup2Name.
		/// </summary>
		virtual public string UserLookup2Name
		{
			// Reading and writing are asymmetric: setting "X  " and reading it back gives "X", so
			// code that compares against the field directly sees the padding, while code using the
			// property does not.
			get { return m_userLookup2==null ? null : m_userLookup2.TrimEnd(); }
			set { m_userLookup2 = value; }
		}
		
		/// <summary>
		/// ShortDescription.
		/// </summary>
		virtual public string ShortDescription
		{
			get { return m_shortDescription==null ? null : m_shortDescription.TrimEnd(); }
			set { m_shortDescription = value; }
		}
		
		/// <summary>
		/// LongDescription.
		/// </summary>
		virtual public string LongDescription
		{
			get { return m_longDescription==null ? null : m_longDescription.TrimEnd(); }
			set { m_longDescription = value; }
		}
		
		/// <summary>
		/// User0.
		/// </summary>
		virtual public string User0
		{
			// This follows the same pattern as every string property: the null check runs first,
			// so TrimEnd is never called on null.
			get { return m_user0==null ? null : m_user0.TrimEnd(); }
			set { m_user0 = value; }
		}
		
		/// <summary>
		/// User1.
		/// </summary>
		virtual public string User1
		{
			get { return m_user1==null ? null : m_user1.TrimEnd(); }
			set { m_user1 = value; }
		}
		
		/// <summary>
		/// User2.
		/// </summary>
		virtual public string User2
		{
			get { return m_user2==null ? null : m_user2.TrimEnd(); }
			set { m_user2 = value; }
		}
		
		/// <summary>
		/// User3.
		/// </summary>
		virtual public string User3
		{
			get { return m_user3==null ? null : m_user3.TrimEnd(); }
			set { m_user3 = value; }
		}
		
		/// <summary>
		/// User4.
		/// </summary>
		virtual public string User4
		{
			get { return m_user4==null ? null : m_user4.TrimEnd(); }
			set { m_user4 = value; }
		}
		
		/// <summary>
		/// User5.
		/// </summary>
		virtual public string User5
		{
			get { return m_user5==null ? null : m_user5.TrimEnd(); }
			set { m_user5 = value; }
		}
		
		/// <summary>
		/// User6.
		/// </summary>
		virtual public string User6
		{
			get { return m_user6==null ? null : m_user6.TrimEnd(); }
			set { m_user6 = value; }
		}
		
		/// <summary>
		/// User7.
		/// </summary>
		virtual public string User7
		{
			get { return m_user7==null ? null : m_user7.TrimEnd(); }
			set { m_user7 = value; }
		}
		
		/// <summary>
		/// User8.
		/// </summary>
		virtual public string User8
		{
			get { return m_user8==null ? null : m_user8.TrimEnd(); }
			set { m_user8 = value; }
		}
		
		/// <summary>
		/// User9.
		/// </summary>
		virtual public string User9
		{
			get { return m_user9==null ? null : m_user9.TrimEnd(); }
			set { m_user9 = value; }
		}
		
		/// <summary>
		/// Status.
		/// </summary>
		virtual public NullableInt16 Status
		{
			get { return m_status; }
			set { m_status = value; }
		}
		
		/// <summary>
		/// Hold.
		/// </summary>
		virtual public string Hold
		{
			// Hold is a char(1) column; a single space reads back as the empty string, not as
			// null.
			get { return m_hold==null ? null : m_hold.TrimEnd(); }
			set { m_hold = value; }
		}
		
		/// <summary>
		/// CreatedBy.
		/// </summary>
		virtual public string CreatedBy
		{
			get { return m_createdBy==null ? null : m_createdBy.TrimEnd(); }
			set { m_createdBy = value; }
		}
		
		/// <summary>
		/// CreatedDatetime.
		/// </summary>
		virtual public NullableDateTime CreatedDatetime
		{
			get { return m_createdDatetime; }
			set { m_createdDatetime = value; }
		}
		
		/// <summary>
		/// AmendedBy.
		/// </summary>
		virtual public string AmendedBy
		{
			get { return m_amendedBy==null ? null : m_amendedBy.TrimEnd(); }
			set { m_amendedBy = value; }
		}
		
		/// <summary>
		/// AmendedDatetime.
		/// </summary>
		virtual public NullableDateTime AmendedDatetime
		{
			get { return m_amendedDatetime; }
			set { m_amendedDatetime = value; }
		}

	}
}
