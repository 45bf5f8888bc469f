/*
 * Holds one form template record: a short description, several stylesheet texts, an editable
 * marker, a validation document and a maximum instance count. Text values are stored as given and
 * have trailing white space removed when read, with null passed through. Nothing here parses the
 * stylesheets or the validation document or checks them against one another.
 */
using System;
using System.Runtime.Serialization.Formatters.Soap;
using Nullables;
using System.Xml.Serialization;

using RALDEMEX.Ulysses5.DataModel;

namespace RALDEMEX.Ulysses5.DataModel
{
    /// <summary>
    /// There are no comments for RALDEMEX.Ulysses5.DataModel.FormTemplate in the schema.
    /// </summary>
	public class FormTemplate
	{	
		// Member Variables	
		protected int m_formTemplateId;
		protected string m_shortDescription;
		/// <summary>
		/// The stylesheets are held as whole text values; only trailing white space is removed when
		/// read, so content ending in a newline loses that newline.
		/// </summary>
		protected string m_defaultValuesStylesheet;
		protected string m_outputStylesheet;
		protected string m_inputStylesheet;
		protected string m_submitStylesheet;
		/// <summary>
		/// IsEditable is text, not a boolean; callers compare the trimmed string themselves.
		/// </summary>
		protected string m_isEditable;
		protected string m_formValidationDoc;
		/// <summary>
		/// An empty value is kept apart from zero, and nothing here checks that the number is
		/// positive.
		/// </summary>
		protected NullableInt32 m_maxInstances;

		// Constructors
		public FormTemplate()
		{
		
		}

		// Properties 
        /// <summary>
        /// There are no comments for FormTemplateId in the schema.
        /// </summary>
		public virtual int FormTemplateId
		{
			get 
			{
				return m_formTemplateId;
			}
			set 
			{
				m_formTemplateId = value; 
			}
		}

        /// <summary>
        /// There are no comments for ShortDescription in the schema.
        /// </summary>
		public virtual string ShortDescription
		{
			get 
			{
				return (null == m_shortDescription) ? (string) null : m_shortDescription.TrimEnd();
			}
			set 
			{
				m_shortDescription = value; 
			}
		}

        /// <summary>
        /// There are no comments for DefaultValuesStylesheet in the schema.
        /// </summary>
		public virtual string DefaultValuesStylesheet
		{
			get 
			{
				// Null stays null; otherwise only the trailing white space is removed and the body
				// is left unchanged.
				return (null == m_defaultValuesStylesheet) ? (string) null : m_defaultValuesStylesheet.TrimEnd();
			}
			set 
			{
				m_defaultValuesStylesheet = value; 
			}
		}

        /// <summary>
        /// There are no comments for OutputStylesheet in the schema.
        /// </summary>
		public virtual string OutputStylesheet
		{
			get 
			{
				return (null == m_outputStylesheet) ? (string) null : m_outputStylesheet.TrimEnd();
			}
			set 
			{
				m_outputStylesheet = value; 
			}
		}

        /// <summary>
        /// There are no comments for InputStylesheet in the schema.
        /// </summary>
		public virtual string InputStylesheet
		{
			get 
			{
				return (null == m_inputStylesheet) ? (string) null : m_inputStylesheet.TrimEnd();
			}
			set 
			{
				m_inputStylesheet = value; 
			}
		}

        /// <summary>
        /// There are no comments for SubmitStylesheet in the schema.
        /// </summary>
		public virtual string SubmitStylesheet
		{
			get 
			{
				return (null == m_submitStylesheet) ? (string) null : m_submitStylesheet.TrimEnd();
			}
			set 
			{
				m_submitStylesheet = value; 
			}
		}

        /// <summary>
        /// There are no comments for IsEditable in the schema.
        /// </summary>
		public virtual string IsEditable
		{
			get 
			{
				return (null == m_isEditable) ? (string) null : m_isEditable.TrimEnd();
			}
			set 
			{
				m_isEditable = value; 
			}
		}

        /// <summary>
        /// There are no comments for FormValidationDoc in the schema.
        /// </summary>
		public virtual string FormValidationDoc
		{
			get 
			{
				// Returned as trimmed text; the document is not loaded or validated here.
				return (null == m_formValidationDoc) ? (string) null : m_formValidationDoc.TrimEnd();
			}
			set 
			{
				m_formValidationDoc = value; 
			}
		}

        /// <summary>
        /// There are no comments for MaxInstances in the schema.
        /// </summary>
		public virtual NullableInt32 MaxInstances
		{
			get 
			{
				// Returned as set; no count of existing instances is compared against it here.
				return m_maxInstances;
			}
			set 
			{
				m_maxInstances = value; 
			}
		}


	} // End class FormTemplate
} // End namespace
