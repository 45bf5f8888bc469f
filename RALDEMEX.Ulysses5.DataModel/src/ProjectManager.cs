/*
 * Holds one project manager as a plain record of name, contact details, descriptions, ten
 * free-text slots, audit stamps, a status and a hold flag. Each field is exposed through a virtual
 * property. String getters strip trailing whitespace from the stored text while setters keep it
 * raw, and other values pass straight through. There are no links to other records and no
 * collections.
 */
using System;

namespace RALDEMEX.Ulysses5.DataModel
{
	/// <summary>
	/// Has no constructor or logic, so a new instance reads 0 for ProjectManagerId and null for
	/// every string until set.
	/// </summary>
	public class ProjectManager
	{
		#region Protected Datamembers

		/// <summary>
		/// Plain int key with no null form; it reads 0 before any assignment.
		/// </summary>
		protected int m_projectManagerId ;
		protected string m_firstname ;
		protected string m_surname ;
		protected string m_phone ;
		protected string m_fax ;
		protected string m_location ;
		protected string m_email ;
		protected string m_shortDescription ;
		protected string m_longDescription ;
		protected string m_user0 ;
		protected string m_user1 ;
		protected string m_user2 ;
		protected string m_user3 ;
		protected string m_user4 ;
		protected string m_user5 ;
		protected string m_user6 ;
		protected string m_user7 ;
		protected string m_user8 ;
		protected string m_user9 ;
		protected string m_createdBy ;
		protected string m_amendedBy ;
		/// <summary>
		/// Audit stamps are stored as given. The class never fills CreatedBy, AmendedBy or their
		/// times itself, so callers must set them.
		/// </summary>
		protected Nullables.NullableDateTime m_createdDatetime ;
		protected Nullables.NullableDateTime m_amendedDatetime ;
		/// <summary>
		/// Status is a 16-bit nullable, the same type as Request.Status.
		/// </summary>
		protected Nullables.NullableInt16 m_status ;
		protected string m_hold ;

		#endregion

		#region Public Properties

		public virtual int ProjectManagerId 
		{
			get {return m_projectManagerId;}
			set {m_projectManagerId = value;}
		}
		public virtual string Firstname 
		{
			// Null stays null; otherwise trailing whitespace is removed, so a stored "AB   " reads
			// back as "AB" while leading spaces remain.
			get {return (null == m_firstname)?null:m_firstname.TrimEnd(null);}
			// Keeps the raw text, so the field can hold trailing spaces that the getter never
			// shows.
			set {m_firstname = value;}
		}
		public virtual string Surname 
		{
			get {return (null == m_surname)?null:m_surname.TrimEnd(null);}
			set {m_surname = value;}
		}
		public virtual string Phone 
		{
			get {return (null == m_phone)?null:m_phone.TrimEnd(null);}
			set {m_phone = value;}
		}
		public virtual string Fax 
		{
			get {return (null == m_fax)?null:m_fax.TrimEnd(null);}
			set {m_fax = value;}
		}
		/// <summary>
		/// Location is free text with no link to a branch or state record.
		/// </summary>
		public virtual string Location 
		{
			get {return (null == m_location)?null:m_location.TrimEnd(null);}
			set {m_location = value;}
		}
		public virtual string Email 
		{
			get {return (null == m_email)?null:m_email.TrimEnd(null);}
			set {m_email = value;}
		}
		public virtual string ShortDescription 
		{
			get {return (null == m_shortDescription)?null:m_shortDescription.TrimEnd(null);}
			set {m_shortDescription = value;}
		}
		public virtual string LongDescription 
		{
			get {return (null == m_longDescription)?null:m_longDescription.TrimEnd(null);}
			set {m_longDescription = value;}
		}
		public virtual string User0 
		{
			get {return (null == m_user0)?null:m_user0.TrimEnd(null);}
			set {m_user0 = value;}
		}
		public virtual string User1 
		{
			get {return (null == m_user1)?null:m_user1.TrimEnd(null);}
			set {m_user1 = value;}
		}
		public virtual string User2 
		{
			get {return (null == m_user2)?null:m_user2.TrimEnd(null);}
			set {m_user2 = value;}
		}
		public virtual string User3 
		{
			get {return (null == m_user3)?null:m_user3.TrimEnd(null);}
			set {m_user3 = value;}
		}
		public virtual string User4 
		{
			get {return (null == m_user4)?null:m_user4.TrimEnd(null);}
			set {m_user4 = value;}
		}
		public virtual string User5 
		{
			get {return (null == m_user5)?null:m_user5.TrimEnd(null);}
			set {m_user5 = value;}
		}
		public virtual string User6 
		{
			get {return (null == m_user6)?null:m_user6.TrimEnd(null);}
			set {m_user6 = value;}
		}
		public virtual string User7 
		{
			get {return (null == m_user7)?null:m_user7.TrimEnd(null);}
			set {m_user7 = value;}
		}
		public virtual string User8 
		{
			get {return (null == m_user8)?null:m_user8.TrimEnd(null);}
			set {m_user8 = value;}
		}
		public virtual string User9 
		{
			get {return (null == m_user9)?null:m_user9.TrimEnd(null);}
			set {m_user9 = value;}
		}
		public virtual string CreatedBy 
		{
			get {return (null == m_createdBy)?null:m_createdBy.TrimEnd(null);}
			set {m_createdBy = value;}
		}
		public virtual string AmendedBy 
		{
			get {return (null == m_amendedBy)?null:m_amendedBy.TrimEnd(null);}
			set {m_amendedBy = value;}
		}
		public virtual Nullables.NullableDateTime CreatedDatetime 
		{
			get {return m_createdDatetime;}
			set {m_createdDatetime = value;}
		}
		public virtual Nullables.NullableDateTime AmendedDatetime 
		{
			get {return m_amendedDatetime;}
			set {m_amendedDatetime = value;}
		}
		public virtual Nullables.NullableInt16 Status 
		{
			get {return m_status;}
			set {m_status = value;}
		}
		/// <summary>
		/// Hold is text, not a bool, and is only trimmed; no values are checked here.
		/// </summary>
		public virtual string Hold 
		{
			get {return (null == m_hold)?null:m_hold.TrimEnd(null);}
			set {m_hold = value;}
		}
		#endregion Public Properties
	}
}
