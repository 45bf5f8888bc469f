/*
 * Holds one calendar record as plain fields behind virtual properties; text getters strip the
 * trailing spaces that fixed-width char columns pad values with, while setters store whatever they
 * are given.
 */
#region Using directives

using System;

using RALDEMEX.Core.Entities;
using Nullables;


#endregion

namespace RALDEMEX.Ulysses5.DataModel
{
	/// <summary>
	/// Represents a Calendar.
	/// </summary>
	public class Calendar
	{
		//PK key integer NOT NULL ,
			//calendar char(10) NULL ,
			//short_description char(40) NULL ,
			//long_description text NULL ,
			//created_by char(35) NULL ,
			//amended_by char(35) NULL ,
			//created_datetime datetime NULL ,
			//amended_datetime datetime NULL ,
		protected int m_calendarId;
		/// <summary>
		/// Raw column value as set, padding included; CalendarName exposes the trimmed form, so a
		/// char(10) value "MAIN" held as "MAIN" plus six spaces reads back as "MAIN".
		/// </summary>
		protected string m_calendar;
		protected string m_shortDescription;
		protected string m_longDescription;
		protected string m_createdBy;
		protected string m_amendedBy;
		/// <summary>
		/// Audit timestamps use the Nullables wrapper rather than DateTime, so a NULL column value
		/// can stay null.
		/// </summary>
		protected NullableDateTime m_createdDatetime;
		protected NullableDateTime m_amendedDatetime;


		/// <summary>
		/// CalendarId.
		/// </summary>
		virtual public int CalendarId
		{
			get { return m_calendarId; }
			set { m_calendarId = value; }
		}
		
		/// <summary>
		/// CalendarName.
		/// </summary>
		virtual public string CalendarName
		{
			// The null check comes first because TrimEnd on a null field would throw, so null
			// reads back as null rather than as an empty string.
			get { return m_calendar==null ? null : m_calendar.TrimEnd(); }
			set { m_calendar = value; }
		}
		
		/// <summary>
		/// ShortDescription.
		/// </summary>
		virtual public string ShortDescription
		{
			get { return m_shortDescription==null ? null : m_shortDescription.TrimEnd(); }
			set { m_shortDescription = value; }
		}
		
		/// <summary>
		/// LongDescription.
		/// </summary>
		virtual public string LongDescription
		{
			// TrimEnd with no arguments strips all trailing white space, so trailing line breaks
			// in the long text are dropped as well as padding.
			get { return m_longDescription==null ? null : m_longDescription.TrimEnd(); }
			set { m_longDescription = value; }
		}
		
		/// <summary>
		/// CreatedBy.
		/// </summary>
		virtual public string CreatedBy
		{
			get { return m_createdBy==null ? null : m_createdBy.TrimEnd(); }
			set { m_createdBy = value; }
		}
		
		/// <summary>
		/// AmendedBy.
		/// </summary>
		virtual public string AmendedBy
		{
			get { return m_amendedBy==null ? null : m_amendedBy.TrimEnd(); }
			set { m_amendedBy = value; }
		}
		
		/// <summary>
		/// CreatedDatetime.
		/// </summary>
		virtual public NullableDateTime CreatedDatetime
		{
			get { return m_createdDatetime; }
			set { m_createdDatetime = value; }
		}
		
		/// <summary>
		/// AmendedDatetime.
		/// </summary>
		virtual public NullableDateTime AmendedDatetime
		{
			get { return m_amendedDatetime; }
			set { m_amendedDatetime = value; }
		}

	}
}
