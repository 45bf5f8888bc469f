/*
 * Holds one calendar-day entry: virtual get/set pairs over protected fields, with strings trimmed
 * at their trailing end on read. An entry carries a day of week or a special date, times, and a
 * closed flag, but no rule here ties these fields together.
 */
using System;
using Nullables;

namespace RALDEMEX.Ulysses5.DataModel
{
	public class CalendarDay
	{
		protected int m_calendarDayId;
		protected NullableInt32 m_calendarId;
		protected NullableInt32 m_facilityId;
		protected NullableDateTime m_startTime;
		protected NullableDateTime m_endTime;
		/// <summary>
		/// A nullable 16-bit number with no range check.
		/// </summary>
		protected NullableInt16 m_dayOfWeek;
		protected string m_isSpecial;
		protected NullableDateTime m_specialDate;
		protected string m_shortDescription;
		protected string m_createdBy;
		protected string m_amendedBy;
		protected NullableDateTime m_createdDatetime;
		protected NullableDateTime m_amendedDatetime;
		protected string m_closed;

		public CalendarDay()
		{
		}

		public virtual int CalendarDayId
		{
		  get { return m_calendarDayId; }
		  set { m_calendarDayId = value; }
		}

		public virtual NullableInt32 CalendarId
		{
		  get { return m_calendarId; }
		  set { m_calendarId = value; }
		}

		public virtual NullableInt32 FacilityId
		{
		  get { return m_facilityId; }
		  set { m_facilityId = value; }
		}

		/// <summary>
		/// Start and end are independent nullable date-times; an end earlier than the start is
		/// accepted.
		/// </summary>
		public virtual NullableDateTime StartTime
		{
		  get { return m_startTime; }
		  set { m_startTime = value; }
		}

		public virtual NullableDateTime EndTime
		{
		  get { return m_endTime; }
		  set { m_endTime = value; }
		}

		/// <summary>
		/// Inside this class the simple name DayOfWeek binds to this property, so System.DayOfWeek
		/// must be written in full here.
		/// </summary>
		public virtual NullableInt16 DayOfWeek
		{
		  get { return m_dayOfWeek; }
		  set { m_dayOfWeek = value; }
		}

		/// <summary>
		/// The IsSpecial and Closed flags are text, read back trimmed and compared as strings.
		/// </summary>
		public virtual string IsSpecial
		{
		  get { return m_isSpecial?.TrimEnd(); }
		  set { m_isSpecial = value; }
		}

		public virtual NullableDateTime SpecialDate
		{
		  get { return m_specialDate; }
		  set { m_specialDate = value; }
		}

		public virtual string ShortDescription
		{
		  get { return m_shortDescription?.TrimEnd(); }
		  set { m_shortDescription = value; }
		}

		public virtual string CreatedBy
		{
		  get { return m_createdBy?.TrimEnd(); }
		  set { m_createdBy = value; }
		}

		public virtual string AmendedBy
		{
		  get { return m_amendedBy?.TrimEnd(); }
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

		public virtual string Closed
		{
		  get { return m_closed?.TrimEnd(); }
		  set { m_closed = value; }
		}
	}
}
