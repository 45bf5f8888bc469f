/*
 * Holds one office document template: its name, file path, descriptions, category, an optional
 * linked SQL query id, free-text extra configuration and an email-prevention flag. All values are
 * stored as given behind virtual properties. Strings read back with trailing whitespace removed,
 * and absent ids and dates use the Nullables structs.
 */
using System;
using RALDEMEX.Core;
using Nullables;

namespace RALDEMEX.Ulysses5.DataModel
{
	public class OfficeTemplate
	{
		#region Member Variables

		protected int m_officeTemplateId;
		/// <summary>
		/// Exposed as OfficeTemplateName because C# does not allow a member to share its enclosing
		/// type's name.
		/// </summary>
		protected string m_officeTemplate;
		protected string m_filePath;
		protected string m_shortDescription;
		protected string m_hold;
		protected NullableInt16 m_status;
		protected string m_createdBy;
		protected string m_amendedBy;
		protected NullableDateTime m_createdDatetime;
		protected NullableDateTime m_amendedDatetime;
		/// <summary>
		/// Nullable, so a template can exist with no query linked. Nothing here loads or runs the
		/// query.
		/// </summary>
		protected NullableInt32 m_sqlQueryId;
		protected NullableInt32 m_officeCategoryId;
		protected string m_longDescription;
		/// <summary>
		/// Free text that this class neither parses nor validates.
		/// </summary>
		protected string m_extraConfiguration;
		/// <summary>
		/// Stored as text rather than a bool, so callers compare strings. Because the getter trims
		/// the end, a padded value reads back bare and compares equal to its unpadded form.
		/// </summary>
		protected string m_preventEmails;

		#endregion Member Variables

		#region Constructors

		public OfficeTemplate()
		{
		}

		#endregion Constructors

		#region Public Properties

		public virtual int OfficeTemplateId
		{
			get { return m_officeTemplateId; }
			set { m_officeTemplateId = value; }
		}

		public virtual string OfficeTemplateName
		{
			get { return ((m_officeTemplate != null) ? m_officeTemplate.TrimEnd() : null); }
			set { m_officeTemplate = value; }
		}

		public virtual string FilePath
		{
			// Only trailing spaces are cut on read. Leading characters and the rest of the path
			// come back as stored, and nothing checks that the file exists.
			get { return ((m_filePath != null) ? m_filePath.TrimEnd() : null); }
			set { m_filePath = value; }
		}

		public virtual string ShortDescription
		{
			get { return ((m_shortDescription != null) ? m_shortDescription.TrimEnd() : null); }
			set { m_shortDescription = value; }
		}

		public virtual string Hold
		{
			get { return ((m_hold != null) ? m_hold.TrimEnd() : null); }
			set { m_hold = value; }
		}

		public virtual NullableInt16 Status
		{
			get { return m_status; }
			set { m_status = value; }
		}

		public virtual string CreatedBy
		{
			get { return ((m_createdBy != null) ? m_createdBy.TrimEnd() : null); }
			set { m_createdBy = value; }
		}

		public virtual string AmendedBy
		{
			get { return ((m_amendedBy != null) ? m_amendedBy.TrimEnd() : null); }
			set { m_amendedBy = value; }
		}

		public virtual NullableDateTime CreatedDatetime
		{
			get { return m_createdDatetime; }
			set { m_createdDatetime = value; }
		}

		public virtual NullableDateTime AmendedDatetime
		{
			get { return m_amendedDatetime; }
			set { m_amendedDatetime = value; }
		}

		public virtual NullableInt32 SqlQueryId
		{
			get { return m_sqlQueryId; }
			set { m_sqlQueryId = value; }
		}

		public virtual NullableInt32 OfficeCategoryId
		{
			get { return m_officeCategoryId; }
			set { m_officeCategoryId = value; }
		}

		public virtual string LongDescription
		{
			get { return ((m_longDescription != null) ? m_longDescription.TrimEnd() : null); }
			set { m_longDescription = value; }
		}

		public virtual string ExtraConfiguration
		{
			get { return ((m_extraConfiguration != null) ? m_extraConfiguration.TrimEnd() : null); }
			set { m_extraConfiguration = value; }
		}

		public virtual string PreventEmails
		{
			get { return ((m_preventEmails != null) ? m_preventEmails.TrimEnd() : null); }
			set { m_preventEmails = value; }
		}
		
		
		#endregion Public Properties
		
	}
}
