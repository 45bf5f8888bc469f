/*
 * Holds one mailshot category record: name, descriptions, status, hold flag, warning colour and
 * audit stamps. Text properties store their input unchanged and return it with trailing white
 * space removed, or null when nothing was set. Numbers and dates use Nullables types, so each can
 * be empty instead of carrying a default value.
 */
using System;
using System.Runtime.Serialization.Formatters.Soap;
using Nullables;
using System.Xml.Serialization;

using RALDEMEX.Ulysses5.DataModel;

namespace RALDEMEX.Ulysses5.DataModel
{
    /// <summary>
    /// There are no comments for RALDEMEX.Ulysses5.DataModel.MailshotCategory in the schema.
    /// </summary>
	public class MailshotCategory
	{	
		// Member Variables	
		protected int m_mailshotCategoryId;
		/// <summary>
		/// Stored untrimmed; MailshotCategoryName does the trimming on every read.
		/// </summary>
		protected string m_mailshotCategory;
		protected string m_shortDescription;
		protected string m_longDescription;
		/// <summary>
		/// A NullableInt16; an empty status is kept apart from zero.
		/// </summary>
		protected NullableInt16 m_status;
		protected string m_hold;
		/// <summary>
		/// An integer held and returned as given; no conversion or range check is done here.
		/// </summary>
		protected NullableInt32 m_warningColour;
		protected string m_createdBy;
		protected NullableDateTime m_createdDatetime;
		protected string m_amendedBy;
		protected NullableDateTime m_amendedDatetime;

		// Constructors
		public MailshotCategory()
		{
		
		}

		// Properties 
        /// <summary>
        /// There are no comments for MailshotCategoryId in the schema.
        /// </summary>
		public virtual int MailshotCategoryId
		{
			get 
			{
				return m_mailshotCategoryId;
			}
			set 
			{
				m_mailshotCategoryId = value; 
			}
		}

        /// <summary>
        /// There are no comments for MailshotCategory in the schema.
        /// </summary>
		public virtual string MailshotCategoryName
		{
			get 
			{
				// Trimming happens on each read, so setting "Leaflets  " and then reading gives
				// "Leaflets" while the field keeps the spaces.
				return (null == m_mailshotCategory) ? (string) null : m_mailshotCategory.TrimEnd();
			}
			set 
			{
				m_mailshotCategory = value; 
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
        /// There are no comments for LongDescription in the schema.
        /// </summary>
		public virtual string LongDescription
		{
			get 
			{
				return (null == m_longDescription) ? (string) null : m_longDescription.TrimEnd();
			}
			set 
			{
				m_longDescription = value; 
			}
		}

        /// <summary>
        /// There are no comments for Status in the schema.
        /// </summary>
		public virtual NullableInt16 Status
		{
			get 
			{
				return m_status;
			}
			set 
			{
				m_status = value; 
			}
		}

        /// <summary>
        /// There are no comments for Hold in the schema.
        /// </summary>
		public virtual string Hold
		{
			get 
			{
				// Hold is text, not a flag type; only its trailing white space is removed, so "Y "
				// reads as "Y".
				return (null == m_hold) ? (string) null : m_hold.TrimEnd();
			}
			set 
			{
				m_hold = value; 
			}
		}

        /// <summary>
        /// There are no comments for WarningColour in the schema.
        /// </summary>
		public virtual NullableInt32 WarningColour
		{
			get 
			{
				return m_warningColour;
			}
			set 
			{
				m_warningColour = value; 
			}
		}

        /// <summary>
        /// There are no comments for CreatedBy in the schema.
        /// </summary>
		public virtual string CreatedBy
		{
			get 
			{
				return (null == m_createdBy) ? (string) null : m_createdBy.TrimEnd();
			}
			set 
			{
				m_createdBy = value; 
			}
		}

        /// <summary>
        /// There are no comments for CreatedDatetime in the schema.
        /// </summary>
		public virtual NullableDateTime CreatedDatetime
		{
			get 
			{
				return m_createdDatetime;
			}
			set 
			{
				m_createdDatetime = value; 
			}
		}

        /// <summary>
        /// There are no comments for AmendedBy in the schema.
        /// </summary>
		public virtual string AmendedBy
		{
			get 
			{
				return (null == m_amendedBy) ? (string) null : m_amendedBy.TrimEnd();
			}
			set 
			{
				m_amendedBy = value; 
			}
		}

        /// <summary>
        /// There are no comments for AmendedDatetime in the schema.
        /// </summary>
		public virtual NullableDateTime AmendedDatetime
		{
			get 
			{
				// Returned as stored; nothing here sets it when other properties change.
				return m_amendedDatetime;
			}
			set 
			{
				m_amendedDatetime = value; 
			}
		}


	} // End class MailshotCategory
} // End namespace
