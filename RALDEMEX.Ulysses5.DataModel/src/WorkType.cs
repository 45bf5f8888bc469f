/*
 * Holds one work type: name, short and long descriptions, audit values, status, hold and a warning
 * colour number. Setters store values as given, and string getters trim trailing whitespace, so a
 * backing field may hold text that reads back shorter.
 */
namespace RALDEMEX.Ulysses5.DataModel
{
	using System;

	using Nullables;

	public class WorkType
	{
		#region Private Members

		/// <summary>
		/// Key reads 0 until assigned.
		/// </summary>
		protected int m_workTypeId;
		protected string m_workType;
		protected string m_shortDescription;
		protected string m_longDescription;
		protected string m_createdBy;
		protected string m_amendedBy;
		protected NullableDateTime m_createdDatetime;
		protected NullableDateTime m_amendedDatetime;
		protected NullableInt16 m_status;
		protected string m_hold;
		/// <summary>
		/// Nullable int, so no colour is distinct from 0; the code places no range on the value.
		/// </summary>
		protected NullableInt32 m_warningColour;
		#endregion

		#region Constructors

		public WorkType() {}
				
		#endregion
		
		#region Public Properties

		public virtual int WorkTypeId
		{
			get { return m_workTypeId; }
			set { m_workTypeId = value; }
		}

		public virtual string WorkTypeName
		{
			// "Install   " reads as "Install", a value of only spaces reads as an empty string,
			// and null stays null.
			get { return (m_workType == null) ? null : m_workType.TrimEnd(); }
			set { m_workType = value; }
		}

		public virtual string ShortDescription
		{
			get { return (m_shortDescription == null) ? null : m_shortDescription.TrimEnd(); }
			set { m_shortDescription = value; }
		}

		public virtual string LongDescription
		{
			get { return (m_longDescription == null) ? null : m_longDescription.TrimEnd(); }
			set { m_longDescription = value; }
		}

		public virtual string CreatedBy
		{
			get { return (m_createdBy == null) ? null : m_createdBy.TrimEnd(); }
			set { m_createdBy = value; }
		}

		public virtual string AmendedBy
		{
			get { return (m_amendedBy == null) ? null : m_amendedBy.TrimEnd(); }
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
			// Hold is plain text; apart from the trailing trim it is returned as stored, with no
			// check on its value.
			get { return (m_hold == null) ? null : m_hold.TrimEnd(); }
			set { m_hold = value; }
		}

		public virtual NullableInt32 WarningColour
		{
			get { return m_warningColour; }
			set { m_warningColour = value; }
		}

		#endregion
	}
}
