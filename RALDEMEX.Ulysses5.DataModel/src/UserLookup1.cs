/*
 * Holds one lookup row as a plain property bag. Each text property stores exactly what it is given
 * and strips trailing white space only when read, while the id, status and timestamps pass through
 * untouched. Nothing is validated or computed, so fields can be set in any order. A new instance
 * starts with id 0 and every other field null.
 */
using System;
using Nullables;

namespace RALDEMEX.Ulysses5.DataModel
{
	/// <summary>
	/// 
	///MS_USER_LOOKUP_1
	///
	///
	/// </summary>
	public class UserLookup1
	{
		#region Member Variables

		/// <summary>
		/// Stays 0 until assigned, because int has no null state, unlike the other numeric fields.
		/// </summary>
		protected int m_userLookup1Id;
		/// <summary>
		/// Backing field for UserLookup1Name; kept exactly as set, trailing white space included.
		/// </summary>
		protected string m_userLookup1;
		protected string m_shortDescription;
		protected string m_longDescription;
		/// <summary>
		/// The ten User fields are independent text slots handled identically; none depends on
		/// another.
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
		/// NullableInt16 lets the status be absent rather than forced to 0.
		/// </summary>
		protected NullableInt16 m_status;
		protected string m_hold;
		protected string m_createdBy;
		protected NullableDateTime m_createdDatetime;
		protected string m_amendedBy;
		protected NullableDateTime m_amendedDatetime;

		#endregion

		#region Constructors
		
		public UserLookup1()
		{
		}

		#endregion

		#region Public Properties

		
		/// <summary>
		/// Virtual, like every property here, so a subclass can override the plain get and set.
		/// </summary>
		public virtual int UserLookup1Id
		{
			get {return m_userLookup1Id;}
			set {m_userLookup1Id = value;}
		}
		
		public virtual string UserLookup1Name
		{
			// Trims on every read: setting "AB  " reads back "AB", a value of only spaces reads
			// back as an empty string, and null stays null rather than throwing.
			get {return (m_userLookup1==null? null : m_userLookup1.TrimEnd());}
			// No trimming on write, so the field and the getter can disagree until read.
			set {m_userLookup1 = value;}
		}
		
		public virtual string ShortDescription
		{
			get {return (m_shortDescription==null? null : m_shortDescription.TrimEnd());}
			set {m_shortDescription = value;}
		}
		
		public virtual string LongDescription
		{
			get {return (m_longDescription==null? null : m_longDescription.TrimEnd());}
			set {m_longDescription = value;}
		}
		
		public virtual string User0
		{
			get {return (m_user0==null? null : m_user0.TrimEnd());}
			set {m_user0 = value;}
		}
		
		public virtual string User1
		{
			get {return (m_user1==null? null : m_user1.TrimEnd());}
			set {m_user1 = value;}
		}
		
		public virtual string User2
		{
			get {return (m_user2==null? null : m_user2.TrimEnd());}
			set {m_user2 = value;}
		}
		
		public virtual string User3
		{
			get {return (m_user3==null? null : m_user3.TrimEnd());}
			set {m_user3 = value;}
		}
		
		public virtual string User4
		{
			get {return (m_user4==null? null : m_user4.TrimEnd());}
			set {m_user4 = value;}
		}
		
		public virtual string User5
		{
			get {return (m_user5==null? null : m_user5.TrimEnd());}
			set {m_user5 = value;}
		}
		
		public virtual string User6
		{
			get {return (m_user6==null? null : m_user6.TrimEnd());}
			set {m_user6 = value;}
		}
		
		public virtual string User7
		{
			get {return (m_user7==null? null : m_user7.TrimEnd());}
			set {m_user7 = value;}
		}
		
		public virtual string User8
		{
			get {return (m_user8==null? null : m_user8.TrimEnd());}
			set {m_user8 = value;}
		}
		
		public virtual string User9
		{
			get {return (m_user9==null? null : m_user9.TrimEnd());}
			set {m_user9 = value;}
		}
		
		public virtual NullableInt16 Status
		{
			get {return m_status;}
			set {m_status = value;}
		}
		
		public virtual string Hold
		{
			get {return (m_hold==null? null : m_hold.TrimEnd());}
			set {m_hold = value;}
		}
		
		public virtual string CreatedBy
		{
			get {return (m_createdBy==null? null : m_createdBy.TrimEnd());}
			set {m_createdBy = value;}
		}
		
		/// <summary>
		/// This class never fills in either audit timestamp; whoever saves the record must set
		/// them.
		/// </summary>
		public virtual NullableDateTime CreatedDatetime
		{
			get {return m_createdDatetime;}
			set {m_createdDatetime = value;}
		}
		
		public virtual string AmendedBy
		{
			get {return (m_amendedBy==null? null : m_amendedBy.TrimEnd());}
			set {m_amendedBy = value;}
		}
		
		public virtual NullableDateTime AmendedDatetime
		{
			get {return m_amendedDatetime;}
			set {m_amendedDatetime = value;}
		}

		#endregion		
	}
}
