/*
 * Carries one user group record. Text properties hand back their stored value with trailing white
 * space cut off, while the id, status, timestamps and binary content are returned exactly as
 * stored.
 */
using System;
using Nullables;

namespace RALDEMEX.Ulysses5.DataModel
{
	/// <summary>
	/// 
	///MS_USER_GROUP
	///
	///
	/// </summary>
	public class UserGroup
	{
		#region Member Variables

		/// <summary>
		/// Defaults to 0 on a new instance since int cannot be null.
		/// </summary>
		protected int m_userGroupId;
		protected string m_userGroup;
		/// <summary>
		/// Plain text; no link to any user record is enforced here.
		/// </summary>
		protected string m_manager;
		protected string m_shortDescription;
		protected string m_longDescription;
		protected string m_createdBy;
		protected string m_amendedBy;
		protected NullableDateTime m_createdDatetime;
		protected NullableDateTime m_amendedDatetime;
		protected NullableInt16 m_status;
		protected string m_hold;
		protected string m_extraDescription;
		/// <summary>
		/// Arbitrary bytes; no size or format rule is applied.
		/// </summary>
		protected byte[] m_binaryContent;

		#endregion

		#region Constructors
		
		public UserGroup()
		{
		}

		#endregion

		#region Public Properties

		
		public virtual int UserGroupId
		{
			get {return m_userGroupId;}
			set {m_userGroupId = value;}
		}
		
		public virtual string UserGroupName
		{
			// Null stays null; "Sales   " reads back as "Sales". Only the end is trimmed, so
			// leading spaces survive.
			get {return (m_userGroup==null? null : m_userGroup.TrimEnd());}
			set {m_userGroup = value;}
		}
		
		public virtual string Manager
		{
			get {return (m_manager==null? null : m_manager.TrimEnd());}
			set {m_manager = value;}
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
		
		public virtual string CreatedBy
		{
			get {return (m_createdBy==null? null : m_createdBy.TrimEnd());}
			set {m_createdBy = value;}
		}
		
		public virtual string AmendedBy
		{
			get {return (m_amendedBy==null? null : m_amendedBy.TrimEnd());}
			set {m_amendedBy = value;}
		}
		
		public virtual NullableDateTime CreatedDatetime
		{
			get {return m_createdDatetime;}
			set {m_createdDatetime = value;}
		}
		
		public virtual NullableDateTime AmendedDatetime
		{
			get {return m_amendedDatetime;}
			set {m_amendedDatetime = value;}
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
		
		public virtual string ExtraDescription
		{
			get {return (m_extraDescription==null? null : m_extraDescription.TrimEnd());}
			set {m_extraDescription = value;}
		}
		
		public virtual byte[] BinaryContent
		{
			// Returns the same array object that is stored, not a copy, so changing its bytes
			// changes this record too.
			get {return m_binaryContent;}
			set {m_binaryContent = value;}
		}

		#endregion		
	}
}
