/*
 * Holds one setting of a named complaint web form profile: the element it targets, its value, its
 * caption and whether it is visible. Properties are plain virtual pass-throughs, and strings read
 * back trimmed at the end.
 */
using System;
using RALDEMEX.Core;
using Nullables;

namespace RALDEMEX.Ulysses5.DataModel
{
	public class ComplaintWebSet
	{
		#region Member Variables

		protected int m_complaintWebSetId;
		protected string m_profileName;
		protected string m_elementName;
		protected string m_elementValue;
		/// <summary>
		/// A nullable short rather than a bool, so visibility has no value until set. Nothing here
		/// maps the number to shown or hidden.
		/// </summary>
		protected NullableInt16 m_elementVisible;
		protected string m_elementCaption;

		#endregion Member Variables

		#region Constructors

		public ComplaintWebSet()
		{
		}

		#endregion Constructors

		#region Public Properties

		public virtual int ComplaintWebSetId
		{
			get { return m_complaintWebSetId; }
			set { m_complaintWebSetId = value; }
		}

		public virtual string ProfileName
		{
			get { return ((m_profileName != null) ? m_profileName.TrimEnd() : null); }
			set { m_profileName = value; }
		}

		public virtual string ElementName
		{
			get { return ((m_elementName != null) ? m_elementName.TrimEnd() : null); }
			set { m_elementName = value; }
		}

		public virtual string ElementValue
		{
			// Trimmed on read like the other strings, so a value that depends on trailing spaces
			// loses them when read back.
			get { return ((m_elementValue != null) ? m_elementValue.TrimEnd() : null); }
			set { m_elementValue = value; }
		}

		public virtual NullableInt16 ElementVisible
		{
			get { return m_elementVisible; }
			set { m_elementVisible = value; }
		}

		public virtual string ElementCaption
		{
			get { return ((m_elementCaption != null) ? m_elementCaption.TrimEnd() : null); }
			set { m_elementCaption = value; }
		}
		
		
		#endregion Public Properties
		
	}
}
