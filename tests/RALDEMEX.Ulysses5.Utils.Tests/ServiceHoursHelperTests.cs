/*
 * Exercises ServiceHoursHelper's working-week rules: which weekday hours a request gets, adding
 * hours while skipping closed time, finding the next open day and choosing a service level.
 * WorkWeek sets the weekday Start/End properties on any object that has them, using reflection, so
 * agreements, customers and parameters are all built the same way. The static constructor derives
 * one shared 09:00–17:00 week from a Param alone, and the theory and several facts reuse it.
 */
using System;
using Nullables;
using RALDEMEX.Ulysses5.DataModel;
using RALDEMEX.Ulysses5.Utils.Service;
using Xunit;

public class ServiceHoursHelperTests
{
	/// <summary>
	/// 2 January 2023 is a Monday, so day offsets 0 to 4 are the working days.
	/// </summary>
	static readonly DateTime Monday = new DateTime(2023, 1, 2);

	// Monday to Friday from the given hour to eight hours later.
	static T WorkWeek<T>(T o, int from)
	{
		// Each name becomes a property such as MondayStart; Saturday and Sunday stay unset, so the
		// weekend is closed.
		foreach (string d in new string[] { "Monday", "Tuesday", "Wednesday", "Thursday", "Friday" })
		{
			typeof(T).GetProperty(d + "Start").SetValue(o, (NullableDateTime)Monday.AddHours(from), null);
			typeof(T).GetProperty(d + "End").SetValue(o, (NullableDateTime)Monday.AddHours(from + 8), null);
		}
		return o;
	}

	static NullableDateTime[] starts, ends;

	static ServiceHoursHelperTests()
	{
		// An empty Request has no agreement or customer, so the hours come from the Param.
		ServiceHoursHelper.GetRequestWorkingHours(new Request(), WorkWeek(new Param(), 9), out starts, out ends);
	}

	static ServiceLevel Level(int id, decimal respond)
	{
		ServiceLevel l = new ServiceLevel();
		l.ServiceLevelId = id;
		l.HoursToRespond = respond;
		l.HoursToFix = respond * 10;
		return l;
	}

	[Fact]
	public void DeadlineCountsOnlyTheAgreementsWorkingHours()
	{
		Request r = new Request();
		ServiceAgreement sla = WorkWeek(new ServiceAgreement(), 9);
		sla.ServiceAgreementId = 1;
		r.ServiceAgreement = sla;
		NullableDateTime[] s, e;
		Assert.True(ServiceHoursHelper.GetRequestWorkingHours(r, null, out s, out e));
		// Monday 15:00 plus 4 hours: 2 hours up to 17:00, then 2 more from Tuesday 09:00, giving
		// Tuesday 11:00.
		Assert.Equal(Monday.AddDays(1).AddHours(11), ServiceHoursHelper.GetAdjustedDeadline(Monday.AddHours(15), 4, s, e));
	}

	[Fact]
	public void WorkingHoursFallBackFromAgreementToCustomerToSystemParams()
	{
		Request r = new Request();
		ServiceAgreement sla = new ServiceAgreement();
		sla.ServiceAgreementId = 1;
		r.ServiceAgreement = sla;
		Customer c = WorkWeek(new Customer(), 8);
		c.CustomerId = 2;
		r.Customer = c;
		NullableDateTime[] s, e;
		// The agreement has an id but no hours, so the customer's 08:00 week wins over the Param's
		// 07:00 one.
		Assert.True(ServiceHoursHelper.GetRequestWorkingHours(r, WorkWeek(new Param(), 7), out s, out e));
		Assert.Equal(8, s[0].Value.Hour);
		r.Customer = null;
		Assert.True(ServiceHoursHelper.GetRequestWorkingHours(r, WorkWeek(new Param(), 7), out s, out e));
		Assert.Equal(7, s[4].Value.Hour);
		Assert.False(ServiceHoursHelper.GetRequestWorkingHours(r, new Param(), out s, out e));
		Assert.Null(s);
		// overnight hours (22:00 to 06:00 the next day) hold no working period
		Assert.False(ServiceHoursHelper.GetRequestWorkingHours(r, WorkWeek(new Param(), 22), out s, out e));
	}

	[Theory]
	[InlineData(4, 16, 2, 7, 10)]  // Friday 16:00 + 2h: one hour Friday, weekend skipped, Monday 10:00
	[InlineData(0, 7, 1, 0, 10)]   // before opening: starts at 09:00
	[InlineData(0, 18, 1, 1, 10)]  // after closing: nothing spent that day
	[InlineData(0, 16, 1, 0, 17)]  // ending on closing time stays on the day
	public void DeadlineSkipsClosedHoursAndDays(int day, int hour, double hours, int dueDay, int dueHour)
	{
		Assert.Equal(Monday.AddDays(dueDay).AddHours(dueHour),
			ServiceHoursHelper.GetAdjustedDeadline(Monday.AddDays(day).AddHours(hour), hours, starts, ends));
	}

	[Fact]
	public void NextWorkingDayIsTheFollowingOpenDay()
	{
		// From Friday noon the weekend is skipped to Monday at midnight; from Monday the current
		// day is not counted, so the result is Tuesday.
		Assert.Equal(Monday.AddDays(7), ServiceHoursHelper.GetNextWorkingDay(Monday.AddDays(4).AddHours(12), starts, ends));
		Assert.Equal(Monday.AddDays(1), ServiceHoursHelper.GetNextWorkingDay(Monday, starts, ends));
	}

	[Fact]
	public void WorkingHoursRejectAWeekWithoutHoursAndAHalfSetDay()
	{
		NullableDateTime s, e;
		NullableDateTime[] none = new NullableDateTime[7];
		Assert.Throws<ArgumentException>(() => ServiceHoursHelper.GetWorkingHoursForCurrentDay(DayOfWeek.Monday, none, none, out s, out e));
		NullableDateTime[] halfEnds = (NullableDateTime[])ends.Clone();
		halfEnds[1] = DBNull.Value;
		Assert.Throws<ArgumentException>(() => ServiceHoursHelper.GetWorkingHoursForCurrentDay(DayOfWeek.Tuesday, starts, halfEnds, out s, out e));
	}

	[Fact]
	public void ServiceLevelIsTheFirstUsableOneOrTheSmallest()
	{
		Request r = new Request();
		ServiceItem item = new ServiceItem();
		item.ServiceItemsId = 1;
		item.ServiceLevel = Level(1, 0);
		r.ServiceItem = item;
		ServiceAgreement sla = new ServiceAgreement();
		sla.ServiceAgreementId = 2;
		sla.ServiceLevel = Level(2, 8);
		r.ServiceAgreement = sla;
		Priority p = new Priority();
		p.PriorityId = 3;
		p.ServiceLevel = Level(3, 4);
		r.Priority = p;
		// The item's level has 0 response hours and is passed over, so the agreement's level is
		// taken before the priority's.
		Assert.Equal(2, ServiceHoursHelper.GetCorrectServiceLevel(r, Level(9, 1)).ServiceLevelId);
		// With true the result is the fix hours of that first usable level: 8 × 10 = 80.
		Assert.Equal(80m, ServiceHoursHelper.GetResponseHours(r, null, true));
		// Zero is ignored here; the priority's 4 beats the agreement's 8 and wins the tie with the
		// default's 4, while a default of 2 beats them all.
		Assert.Equal(3, ServiceHoursHelper.GetServiceLevelBySmallestResponseHours(r, Level(9, 4)).ServiceLevelId);
		Assert.Equal(9, ServiceHoursHelper.GetServiceLevelBySmallestResponseHours(r, Level(9, 2)).ServiceLevelId);
		Assert.Equal(0m, ServiceHoursHelper.GetResponseHours(new Request(), null, false));
	}
}
