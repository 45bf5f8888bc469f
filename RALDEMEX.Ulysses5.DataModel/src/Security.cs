/*
 * Stores one security profile: a profile name, nullable add, change and delete permission values,
 * ten nullable module values, descriptions, audit fields, status, hold text and two raw byte
 * arrays. Every property is a direct read or write of its protected field, except that text
 * properties trim trailing white space when read. Nothing here evaluates the permission values, so
 * their meaning is left to the code that reads them.
 */
using System;
using Nullables;

namespace RALDEMEX.Ulysses5.DataModel
{
	/// <summary>
	/// 
	///MS_SECURITY
	///
	///
	/// </summary>
	public class Security
	{
		#region Member Variables

		/// <summary>
		/// The int id defaults to 0 for a new profile.
		/// </summary>
		protected int m_securityId;
		protected string m_profile;
		/// <summary>
		/// Each permission value is a NullableInt16, so unset stays distinct from 0; no allowed
		/// range is enforced.
		/// </summary>
		protected NullableInt16 m_addPermission;
		protected NullableInt16 m_changePermission;
		protected NullableInt16 m_deletePermission;
		/// <summary>
		/// Module0 to Module9 are ten independent slots, read and written separately with no array
		/// or index behind them.
		/// </summary>
		protected NullableInt16 m_module0;
		protected NullableInt16 m_module1;
		protected NullableInt16 m_module2;
		protected NullableInt16 m_module3;
		protected NullableInt16 m_module4;
		protected NullableInt16 m_module5;
		protected NullableInt16 m_module6;
		protected NullableInt16 m_module7;
		protected NullableInt16 m_module8;
		protected NullableInt16 m_module9;
		protected string m_shortDescription;
		protected string m_longDescription;
		protected string m_createdBy;
		protected string m_amendedBy;
		protected NullableDateTime m_createdDatetime;
		protected NullableDateTime m_amendedDatetime;
		protected NullableInt16 m_status;
		protected string m_hold;
		/// <summary>
		/// Two separate byte arrays; neither is parsed or validated here.
		/// </summary>
		protected byte[] m_binaryInfo;
		protected byte[] m_binaryContent;

		#endregion

		#region Constructors
		
		public Security()
		{
		}

		#endregion

		#region Public Properties

		
		public virtual int SecurityId
		{
			get {return m_securityId;}
			set {m_securityId = value;}
		}
		
		public virtual string Profile
		{
			// "Admin  " reads back as "Admin"; null stays null, and a string of only spaces
			// becomes empty.
			get {return (m_profile==null? null : m_profile.TrimEnd());}
			set {m_profile = value;}
		}
		
		/// <summary>
		/// Virtual, so a subclass may override how a permission is read or stored.
		/// </summary>
		public virtual NullableInt16 AddPermission
		{
			get {return m_addPermission;}
			set {m_addPermission = value;}
		}
		
		public virtual NullableInt16 ChangePermission
		{
			get {return m_changePermission;}
			set {m_changePermission = value;}
		}
		
		public virtual NullableInt16 DeletePermission
		{
			get {return m_deletePermission;}
			set {m_deletePermission = value;}
		}
		
		public virtual NullableInt16 Module0
		{
			get {return m_module0;}
			set {m_module0 = value;}
		}
		
		public virtual NullableInt16 Module1
		{
			get {return m_module1;}
			set {m_module1 = value;}
		}
		
		public virtual NullableInt16 Module2
		{
			get {return m_module2;}
			set {m_module2 = value;}
		}
		
		public virtual NullableInt16 Module3
		{
			get {return m_module3;}
			set {m_module3 = value;}
		}
		
		public virtual NullableInt16 Module4
		{
			get {return m_module4;}
			set {m_module4 = value;}
		}
		
		public virtual NullableInt16 Module5
		{
			get {return m_module5;}
			set {m_module5 = value;}
		}
		
		public virtual NullableInt16 Module6
		{
			get {return m_module6;}
			set {m_module6 = value;}
		}
		
		public virtual NullableInt16 Module7
		{
			get {return m_module7;}
			set {m_module7 = value;}
		}
		
		public virtual NullableInt16 Module8
		{
			get {return m_module8;}
			set {m_module8 = value;}
		}
		
		public virtual NullableInt16 Module9
		{
			get {return m_module9;}
			set {m_module9 = value;}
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
		
		/// <summary>
		/// Separate from the three permission values; setting one never touches the others.
		/// </summary>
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
		
		public virtual byte[] BinaryInfo
		{
			// Both binary getters return the stored array itself, so a caller that changes its
			// bytes changes the profile.
			get {return m_binaryInfo;}
			set {m_binaryInfo = value;}
		}
		
		public virtual byte[] BinaryContent
		{
			get {return m_binaryContent;}
			set {m_binaryContent = value;}
		}

		#endregion		
	}
}
