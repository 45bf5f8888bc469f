/*
 * Tests CronTicker through a subclass that seeds the last minute seen and exposes the parsed
 * weekday list. The tests cover catching up a missed minute, Sunday numbering and the field syntax
 * that ParseTimes accepts.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using RALDEMEX.Ulysses5.Services.Scheduling;
using Xunit;

public class CronTickerTests
{
	class Ticker : CronTicker
	{
		/// <summary>
		/// m_lastMinute and m_weekDays are CronTicker state reachable from a subclass.
		/// </summary>
		public Ticker(int lastMinute) { m_lastMinute = lastMinute; }
		public IList<int> WeekDays { get { return m_weekDays; } }
	}

	[Fact]
	public void WaitForCronCatchesUpAMinuteItMissed()
	{
		// The last minute seen is 59, so minute 0 is already past (or now) and must fire at once.
		var t = new Ticker(59);
		t.ParseCronLine("0 * * * *");
		// The 61 second limit covers a full minute plus margin, so the test fails rather than
		// hangs if the ticker never fires.
		Assert.True(Task.Run(() => t.WaitForCron()).Wait(61000));
	}

	[Fact]
	public void SundayWrittenZeroIsTheSundayThatTheClockGives()
	{
		var t = new Ticker(0);
		t.ParseCronLine("0 12 * * 0");
		// Cron writes Sunday as 0, and it is stored as 7.
		Assert.Contains(7, t.WeekDays);
	}

	[Fact]
	public void ParseTimesReadsListsRangesStepsAndWildcards()
	{
		var t = new Ticker(0);
		// 5-7 expands to 5,6,7 and 10-30/10 to 10,20,30, after the single value 1.
		Assert.Equal(new[] { 1, 5, 6, 7, 10, 20, 30 }, t.ParseTimes("1,5-7,10-30/10", 0, 59));
		Assert.Equal(new[] { 0, 20, 40 }, t.ParseTimes("*/20", 0, 59));
		Assert.Equal(new[] { -1 }, t.ParseTimes("*", 0, 59));
	}
}
