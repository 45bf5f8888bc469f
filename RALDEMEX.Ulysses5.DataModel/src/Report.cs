/*
 * Holds one report definition (title, path, file name, category, web status and URL) plus a list
 * of contacts, and takes part in the core entity interface. Strings read back with trailing
 * whitespace trimmed. The contact list is an untyped IList handed through by reference. PrimaryKey
 * maps straight onto ReportId, so generic entity code can read and write the id without knowing
 * the concrete type.
 */
using System;
using RALDEMEX.Core;
using RALDEMEX.Core.Entities;
using Nullables;
using System.Collections;

namespace RALDEMEX.Ulysses5.DataModel
{
	public class Report : IEntity
	{
		#region Member Variables

		protected int m_reportId;
		protected string m_reportTitle;
		protected string m_reportPath;
		protected string m_reportFilename;
		protected string m_reportLongdescription;
		protected string m_createdBy;
		protected string m_amendedBy;
		protected NullableDateTime m_createdDatetime;
		protected NullableDateTime m_amendedDatetime;
		protected NullableInt16 m_status;
		protected string m_hold;
		protected NullableInt32 m_reportCategoryId;
		protected string m_webStatus;
		protected string m_url;
		/// <summary>
		/// The constructor does not create this list, so Contacts is null until a caller assigns
		/// one. Adding to it before then throws NullReferenceException.
		/// </summary>
		protected IList m_contacts;

		#endregion Member Variables

		#region Constructors

		public Report()
		{
		}

		#endregion Constructors

		#region Public Properties

		public virtual int ReportId
		{
			get { return m_reportId; }
			set { m_reportId = value; }
		}

		public virtual string ReportTitle
		{
			get { return ((m_reportTitle != null) ? m_reportTitle.TrimEnd() : null); }
			set { m_reportTitle = value; }
		}

		public virtual string ReportPath
		{
			get { return ((m_reportPath != null) ? m_reportPath.TrimEnd() : null); }
			set { m_reportPath = value; }
		}

		public virtual string ReportFilename
		{
			get { return ((m_reportFilename != null) ? m_reportFilename.TrimEnd() : null); }
			set { m_reportFilename = value; }
		}

		public virtual string ReportLongdescription
		{
			get { return ((m_reportLongdescription != null) ? m_reportLongdescription.TrimEnd() : null); }
			set { m_reportLongdescription = value; }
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

		public virtual NullableInt16 Status
		{
			get { return m_status; }
			set { m_status = value; }
		}

		public virtual string Hold
		{
			get { return ((m_hold != null) ? m_hold.TrimEnd() : null); }
			set { m_hold = value; }
		}

		public virtual NullableInt32 ReportCategoryId
		{
			get { return m_reportCategoryId; }
			set { m_reportCategoryId = value; }
		}

		public virtual string WebStatus
		{
			get { return ((m_webStatus != null) ? m_webStatus.TrimEnd() : null); }
			set { m_webStatus = value; }
		}

		public virtual string Url
		{
			get { return ((m_url != null) ? m_url.TrimEnd() : null); }
			set { m_url = value; }
		}

		/// <summary>
		/// Not virtual, unlike the other properties, so a subclass cannot override it. The getter
		/// returns the stored list itself, so items added through it change this report's contacts.
		/// </summary>
		public IList Contacts
		{
			get { return m_contacts; }
			set { m_contacts = value; }
		}
		
		#region IEntity Members

		public IPropertyIndexer GetAttributes()
		{
			throw new Exception("The method or operation is not implemented.");
		}

		public IPropertyIndexer GetRelations()
		{
			throw new Exception("The method or operation is not implemented.");
		}

		public object this[string propertyName]
		{
			get
			{
				throw new Exception("The method or operation is not implemented.");
			}
			set
			{
				throw new Exception("The method or operation is not implemented.");
			}
		}

		#endregion

		#region IIdentifiableEntity Members

		/// <summary>
		/// Reading boxes the int from ReportId, so ReportId 42 comes back as object 42. The value
		/// goes through the virtual property, so a subclass override of ReportId applies here too.
		/// </summary>
		public object PrimaryKey
		{
			get
			{
				return ReportId;
			}
			// The value must be a boxed int. A boxed long or a string throws InvalidCastException,
			// and null throws NullReferenceException; in both cases ReportId is left unchanged.
			set
			{
				ReportId = (int)value;
			}
		}

		#endregion

		#endregion Public Properties

	}
}
