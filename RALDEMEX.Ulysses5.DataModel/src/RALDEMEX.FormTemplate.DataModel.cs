/*
 * Holds one filled-in form as plain get/set state. It has a numeric id, the id of the template it
 * belongs to, the form data as one string, string flags for submitted, editable and validated, a
 * short description, and audit fields. Setters store values as given, string getters return the
 * text with trailing white space removed, and nothing is derived or validated.
 */
using RALDEMEX.Core;
using Nullables;


namespace RALDEMEX.Ulysses5.DataModel
{    
	///<summary>
	/// Represents one instance of FormInstance object
	/// 
	///</summary>
	public class FormInstance
    {
        ///<summary>
        /// FormInstance object's data model
        /// 
        ///</summary>
        protected int m_formInstanceId;
        protected NullableInt32 m_formTemplateId;
        /// <summary>
        /// m_data keeps the raw string, padding included. Only the Data getter trims, so subclass
        /// code reading the field sees trailing white space.
        /// </summary>
        protected string m_data;
        protected string m_alreadySubmitted;
        protected string m_createdBy;
        protected string m_amendedBy;
        protected NullableDateTime m_createdDatetime;
        protected NullableDateTime m_amendedDatetime;
        protected string m_shortDescription;
        /// <summary>
        /// IsEditable, IsValidated and AlreadySubmitted are strings with no meaning given here.
        /// Compare their trimmed getter values, since a stored "Y  " reads as "Y".
        /// </summary>
        protected string m_isEditable;
        protected string m_isValidated;
		
		///<summary>
		/// Default Constructor
		/// 
		///</summary>
		public FormInstance()
		{
		}
		///<summary>
		/// Identifier for FormInstance object
		/// 
		///</summary>
		public virtual int FormInstanceId
		{
		     // FormInstanceId is a plain int, so it reads 0 until set. FormTemplateId can
		     // represent absence instead.
		     get{ return m_formInstanceId;}
		     set{ m_formInstanceId = value;}
		}
		///<summary>
		/// noFormInstance object's FormTemplateId
		/// 
		///</summary>
		public virtual NullableInt32 FormTemplateId
		{
		     get{ return m_formTemplateId;}
		     set{ m_formTemplateId = value;}
		}
		///<summary>
		/// noFormInstance object's Data
		/// 
		///</summary>
		public virtual string Data
		{
		     // Every read of Data trims again, so a large body with trailing padding is processed
		     // on each call. Leading and inner white space in the data is kept.
		     get{ return m_data == null ? null : m_data.TrimEnd();}
		     set{ m_data = value;}
		}
		///<summary>
		/// noFormInstance object's AlreadySubmitted
		/// 
		///</summary>
		public virtual string AlreadySubmitted
		{
		     get{ return m_alreadySubmitted == null ? null : m_alreadySubmitted.TrimEnd();}
		     set{ m_alreadySubmitted = value;}
		}
		///<summary>
		/// noFormInstance object's CreatedBy
		/// 
		///</summary>
		public virtual string CreatedBy
		{
		     get{ return m_createdBy == null ? null : m_createdBy.TrimEnd();}
		     set{ m_createdBy = value;}
		}
		///<summary>
		/// noFormInstance object's AmendedBy
		/// 
		///</summary>
		public virtual string AmendedBy
		{
		     get{ return m_amendedBy == null ? null : m_amendedBy.TrimEnd();}
		     set{ m_amendedBy = value;}
		}
		///<summary>
		/// noFormInstance object's CreatedDatetime
		/// 
		///</summary>
		public virtual NullableDateTime CreatedDatetime
		{
		     get{ return m_createdDatetime;}
		     set{ m_createdDatetime = value;}
		}
		///<summary>
		/// noFormInstance object's AmendedDatetime
		/// 
		///</summary>
		public virtual NullableDateTime AmendedDatetime
		{
		     get{ return m_amendedDatetime;}
		     set{ m_amendedDatetime = value;}
		}
		///<summary>
		/// noFormInstance object's ShortDescription
		/// 
		///</summary>
		public virtual string ShortDescription
		{
		     get{ return m_shortDescription == null ? null : m_shortDescription.TrimEnd();}
		     set{ m_shortDescription = value;}
		}
		///<summary>
		/// noFormInstance object's IsEditable
		/// 
		///</summary>
		public virtual string IsEditable
		{
		     get{ return m_isEditable == null ? null : m_isEditable.TrimEnd();}
		     set{ m_isEditable = value;}
		}
		///<summary>
		/// noFormInstance object's IsValidated
		/// 
		///</summary>
		public virtual string IsValidated
		{
		     get{ return m_isValidated == null ? null : m_isValidated.TrimEnd();}
		     set{ m_isValidated = value;}
		}
	}
}
