/*
 * Computes request deadlines that count only agreed weekly working hours, and picks the service
 * level that governs a request. GetRequestWorkingHours chooses a seven-day schedule from the
 * request's service agreement, then its customer, then system parameters. The schedule comes back
 * as parallel start and end arrays indexed Monday 0 to Sunday 6. GetAdjustedDeadline and
 * GetNextWorkingDay walk forward one day at a time through those arrays, reading each day via
 * GetWorkingHoursForCurrentDay, whose check that the week has some working period keeps their
 * recursion from running forever.
 */
using System;
using RALDEMEX.Ulysses5.DataModel;
using Nullables;

namespace RALDEMEX.Ulysses5.Utils.Service
{
    public static class ServiceHoursHelper
    {
        /// <summary>
        /// Returns true with both arrays filled from the first source that has at least one valid
        /// working period: service agreement, then customer, then system parameters, each consulted
        /// only when its id is positive. Returns false with both arrays left null when none
        /// qualifies, so the result must be checked before the arrays are passed on.
        /// </summary>
        public static bool GetRequestWorkingHours(Request request, Param sytemParams, out NullableDateTime[] weekStartTimes, out NullableDateTime[] weekEndTimes)
        {
            weekStartTimes = null;
            weekEndTimes = null;
            ServiceAgreement sla = (request.ServiceAgreementId.HasValue && request.ServiceAgreementId.Value > 0) ? request.ServiceAgreement : null;
            if (sla != null && ContainsAWorkingPeriod(sla.MondayStart, sla.MondayEnd, sla.TuesdayStart, sla.TuesdayEnd,
                sla.WednesdayStart, sla.WednesdayEnd, sla.ThursdayStart, sla.ThursdayEnd, sla.FridayStart, sla.FridayEnd,
                sla.SaturdayStart, sla.SaturdayEnd, sla.SundayStart, sla.SundayEnd))
            {
                weekStartTimes = new NullableDateTime[] { sla.MondayStart, sla.TuesdayStart, sla.WednesdayStart,
                    sla.ThursdayStart, sla.FridayStart, sla.SaturdayStart, sla.SundayStart };
                weekEndTimes = new NullableDateTime[] { sla.MondayEnd, sla.TuesdayEnd, sla.WednesdayEnd, sla.ThursdayEnd,
                    sla.FridayEnd, sla.SaturdayEnd, sla.SundayEnd };
                return true;
            }
            Customer customer = (request.CustomerId.HasValue && request.CustomerId.Value > 0) ? request.Customer : null;
            if (customer != null && ContainsAWorkingPeriod(customer.MondayStart, customer.MondayEnd, customer.TuesdayStart, customer.TuesdayEnd,
                customer.WednesdayStart, customer.WednesdayEnd, customer.ThursdayStart, customer.ThursdayEnd, customer.FridayStart, customer.FridayEnd,
                customer.SaturdayStart, customer.SaturdayEnd, customer.SundayStart, customer.SundayEnd))
            {
                weekStartTimes = new NullableDateTime[] { customer.MondayStart, customer.TuesdayStart, customer.WednesdayStart,
                    customer.ThursdayStart, customer.FridayStart, customer.SaturdayStart, customer.SundayStart };
                weekEndTimes = new NullableDateTime[] { customer.MondayEnd, customer.TuesdayEnd, customer.WednesdayEnd, customer.ThursdayEnd,
                    customer.FridayEnd, customer.SaturdayEnd, customer.SundayEnd };
                return true;
            }
            if (sytemParams != null && ContainsAWorkingPeriod(sytemParams.MondayStart, sytemParams.MondayEnd, sytemParams.TuesdayStart, sytemParams.TuesdayEnd,
                sytemParams.WednesdayStart, sytemParams.WednesdayEnd, sytemParams.ThursdayStart, sytemParams.ThursdayEnd, sytemParams.FridayStart, sytemParams.FridayEnd,
                sytemParams.SaturdayStart, sytemParams.SaturdayEnd, sytemParams.SundayStart, sytemParams.SundayEnd))
            {
                weekStartTimes = new NullableDateTime[] { sytemParams.MondayStart, sytemParams.TuesdayStart, sytemParams.WednesdayStart,
                    sytemParams.ThursdayStart, sytemParams.FridayStart, sytemParams.SaturdayStart, sytemParams.SundayStart };
                weekEndTimes = new NullableDateTime[] { sytemParams.MondayEnd, sytemParams.TuesdayEnd, sytemParams.WednesdayEnd, sytemParams.ThursdayEnd,
                    sytemParams.FridayEnd, sytemParams.SaturdayEnd, sytemParams.SundayEnd };
                return true;
            }
            return false;
        }

        /// <summary>
        /// True when any single day has both times set and its end strictly later than its start;
        /// days with equal or missing times don't count. Only the TimeOfDay of each value is
        /// compared here, as in the deadline code.
        /// </summary>
        public static bool ContainsAWorkingPeriod(NullableDateTime monStartTime, NullableDateTime monEndTime, NullableDateTime tueStartTime, NullableDateTime tueEndTime,
            NullableDateTime wedStartTime, NullableDateTime wedEndTime, NullableDateTime thuStartTime, NullableDateTime thuEndTime, NullableDateTime friStartTime, NullableDateTime friEndTime,
            NullableDateTime satStartTime, NullableDateTime satEndTime, NullableDateTime sunStartTime, NullableDateTime sunEndTime)
        {
            return (monStartTime.HasValue && monEndTime.HasValue && monEndTime.Value.TimeOfDay > monStartTime.Value.TimeOfDay) ||
                (tueStartTime.HasValue && tueEndTime.HasValue && tueEndTime.Value.TimeOfDay > tueStartTime.Value.TimeOfDay) ||
                (wedStartTime.HasValue && wedEndTime.HasValue && wedEndTime.Value.TimeOfDay > wedStartTime.Value.TimeOfDay) ||
                (thuStartTime.HasValue && thuEndTime.HasValue && thuEndTime.Value.TimeOfDay > thuStartTime.Value.TimeOfDay) ||
                (friStartTime.HasValue && friEndTime.HasValue && friEndTime.Value.TimeOfDay > friStartTime.Value.TimeOfDay) ||
                (satStartTime.HasValue && satEndTime.HasValue && satEndTime.Value.TimeOfDay > satStartTime.Value.TimeOfDay) ||
                (sunStartTime.HasValue && sunEndTime.HasValue && sunEndTime.Value.TimeOfDay > sunStartTime.Value.TimeOfDay);
        }

        /// <summary>
        /// Adds deadlineHours of working time to startDt, spending each day's remaining hours and
        /// recursing into the next day at midnight when the rest doesn't fit. Example with
        /// 09:00-17:00 on Monday and Tuesday: start Monday 15:00 with 4 hours; 19:00 is past 17:00,
        /// so 2 hours are used and 2 remain; Tuesday 00:00 is moved to 09:00 and the result is
        /// Tuesday 11:00. A deadline landing exactly on closing time stays on that day.
        /// </summary>
        public static DateTime GetAdjustedDeadline(DateTime startDt, double deadlineHours, NullableDateTime[] weekStartTimes, NullableDateTime[] weekEndTimes)
        {
            NullableDateTime currentDayStartDt, currentDayEndDt;
            GetWorkingHoursForCurrentDay(startDt.DayOfWeek, weekStartTimes, weekEndTimes, out currentDayStartDt, out currentDayEndDt);
            // A day with no times, or with equal start and end, is a non-working day and is
            // skipped whole. Only both-empty or both-set days reach here, because
            // GetWorkingHoursForCurrentDay throws on a half-set day; for both-empty days the
            // short-circuit keeps .Value from being read.
            if (!currentDayStartDt.HasValue && !currentDayEndDt.HasValue || currentDayStartDt.Value == currentDayEndDt.Value)
            {
                startDt = startDt.AddDays(1);
                startDt = new DateTime(startDt.Year, startDt.Month, startDt.Day, 0, 0, 0, 0);
                return GetAdjustedDeadline(startDt, deadlineHours, weekStartTimes, weekEndTimes);
            }
            else
            {
                // A start before opening is pulled forward to opening time, e.g. 07:30 becomes
                // 09:00; only the TimeOfDay of the stored hours is used and their date parts are
                // ignored.
                if (startDt.TimeOfDay < ((DateTime)currentDayStartDt).TimeOfDay)
                {
                    startDt = startDt.Add(((DateTime)currentDayStartDt).TimeOfDay - startDt.TimeOfDay);
                }
                if (startDt.TimeOfDay + TimeSpan.FromHours(deadlineHours) > ((DateTime)currentDayEndDt).TimeOfDay)
                {
                    // When the start is already at or past closing, e.g. 18:00 against 17:00, none
                    // of this day's hours are spent and the whole remainder carries over.
                    if (startDt.TimeOfDay < ((DateTime)currentDayEndDt).TimeOfDay)
                    {
                        deadlineHours -= (((DateTime)currentDayEndDt).TimeOfDay - startDt.TimeOfDay).TotalHours;
                    }
                    // Continues from midnight of the next day, which the opening-time step then
                    // moves to that day's start.
                    startDt = startDt.AddDays(1);
                    startDt = new DateTime(startDt.Year, startDt.Month, startDt.Day, 0, 0, 0, 0);
                    return GetAdjustedDeadline(startDt, deadlineHours, weekStartTimes, weekEndTimes);
                }
                else
                    return startDt.AddHours(deadlineHours);
            }
        }

        /// <summary>
        /// Returns midnight of the first day strictly after startDay that has a working period;
        /// startDay itself is never returned, even when it is a working day. Example with Monday to
        /// Friday hours: Friday gives the following Monday.
        /// </summary>
        public static DateTime GetNextWorkingDay(DateTime startDay, NullableDateTime[] weekStartTimes, NullableDateTime[] weekEndTimes)
        {
            startDay = startDay.AddDays(1);
            NullableDateTime currentDayStartDt, currentDayEndDt;

            GetWorkingHoursForCurrentDay(startDay.DayOfWeek, weekStartTimes, weekEndTimes, out currentDayStartDt, out currentDayEndDt);

            if (!currentDayStartDt.HasValue && !currentDayEndDt.HasValue || currentDayStartDt.Value == currentDayEndDt.Value)
            {
                startDay = new DateTime(startDay.Year, startDay.Month, startDay.Day, 0, 0, 0, 0);
                return GetNextWorkingDay(startDay, weekStartTimes, weekEndTimes);
            }
            else
            { 
                return startDay.Date;
            }
        }

        /// <summary>
        /// Returns the fix or response hours of the level chosen by GetCorrectServiceLevel, or 0
        /// when none applies. Selection checks only HoursToRespond, so HoursToFix must hold a value
        /// when getHoursToFix is true.
        /// </summary>
        public static decimal GetResponseHours(Request r, ServiceLevel defaultServiceLevel, bool getHoursToFix)
        {
            ServiceLevel result = GetCorrectServiceLevel(r, defaultServiceLevel);
            if (result != null)
            {
                return getHoursToFix ? result.HoursToFix.Value : result.HoursToRespond.Value;
            }
            return 0.0M;
        }
        /// <summary>
        /// Gathers the levels of the service item, service agreement, customer and priority, each
        /// only when its id is positive and its HoursToRespond is above zero. It keeps the one with
        /// the fewest response hours, and the earlier source wins a tie because the comparison is
        /// strict. Example: item 8, agreement 4, priority 4 gives the agreement's level.
        /// </summary>
        public static ServiceLevel GetServiceLevelBySmallestResponseHours(Request r, ServiceLevel defaultServiceLevel)
        {
            ServiceLevel result = null;
            ServiceLevel current = null;
            ServiceItem item = (r.ServiceItemsId.HasValue && r.ServiceItemsId.Value > 0) ? r.ServiceItem : null;
            if (item != null)
            {
                current = (item.ServiceLevelId.HasValue && item.ServiceLevelId.Value > 0) ? item.ServiceLevel : null;
                if (current != null && current.HoursToRespond.HasValue && current.HoursToRespond.Value > 0)
                {
                    if (result == null || current.HoursToRespond.Value < result.HoursToRespond.Value)
                        result = current;
                }
            }
            ServiceAgreement sla = (r.ServiceAgreementId.HasValue && r.ServiceAgreementId.Value > 0) ? r.ServiceAgreement : null;
            if (sla != null)
            {
                current = (sla.ServiceLevelId.HasValue && sla.ServiceLevelId.Value > 0) ? sla.ServiceLevel : null;
                if (current != null && current.HoursToRespond.HasValue && current.HoursToRespond.Value > 0)
                {
                    if (result == null || current.HoursToRespond.Value < result.HoursToRespond.Value)
                        result = current;
                }
            }
            Customer fromCustomer = (r.CustomerId.HasValue && r.CustomerId.Value > 0) ? r.Customer : null;
            if (fromCustomer != null)
            {
                current = (fromCustomer.ServiceLevelId.HasValue && fromCustomer.ServiceLevelId.Value > 0) ? fromCustomer.ServiceLevel : null;
                if (current != null && current.HoursToRespond.HasValue && current.HoursToRespond.Value > 0)
                {
                    if (result == null || current.HoursToRespond.Value < result.HoursToRespond.Value)
                        result = current;
                }
            }
            Priority priority = (r.PriorityId.HasValue && r.PriorityId.Value > 0) ? r.Priority : null;
            if (priority != null)
            {
                current = (priority.ServiceLevelId.HasValue && priority.ServiceLevelId.Value > 0) ? priority.ServiceLevel : null;
                if (current != null && current.HoursToRespond.HasValue && current.HoursToRespond.Value > 0)
                {
                    if (result == null || current.HoursToRespond.Value < result.HoursToRespond.Value)
                        result = current;
                }
            }
            if (defaultServiceLevel != null && defaultServiceLevel.HoursToRespond.HasValue && defaultServiceLevel.HoursToRespond.Value > 0)
            {
                // The default replaces the gathered level only when it has strictly fewer response
                // hours or nothing was gathered; in the example above, a 4-hour default still
                // returns the agreement's level.
                return (result != null && defaultServiceLevel.HoursToRespond.Value >= result.HoursToRespond.Value) ? result : defaultServiceLevel;
            }
            return result;
        }
        /// <summary>
        /// Returns the first usable level, not the smallest, in the order service item, service
        /// agreement, customer, priority, then the default. A level is usable when its
        /// HoursToRespond has a positive value, and null is returned when none is.
        /// </summary>
        public static ServiceLevel GetCorrectServiceLevel(Request r, ServiceLevel defaultServiceLevel)
        {
            ServiceLevel current;
            ServiceItem item = (r.ServiceItemsId.HasValue && r.ServiceItemsId.Value > 0) ? r.ServiceItem : null;
            if (item != null)
            {
                current = (item.ServiceLevelId.HasValue && item.ServiceLevelId.Value > 0) ? item.ServiceLevel : null;
                if (current != null && current.HoursToRespond.HasValue && current.HoursToRespond.Value > 0)
                    return current;
            }
            ServiceAgreement sla = (r.ServiceAgreementId.HasValue && r.ServiceAgreementId.Value > 0) ? r.ServiceAgreement : null;
            if (sla != null)
            {
                current = (sla.ServiceLevelId.HasValue && sla.ServiceLevelId.Value > 0) ? sla.ServiceLevel : null;
                if (current != null && current.HoursToRespond.HasValue && current.HoursToRespond.Value > 0)
                    return current;
            }
            Customer fromCustomer = (r.CustomerId.HasValue && r.CustomerId.Value > 0) ? r.Customer : null;
            if (fromCustomer != null)
            {
                current = (fromCustomer.ServiceLevelId.HasValue && fromCustomer.ServiceLevelId.Value > 0) ? fromCustomer.ServiceLevel : null;
                if (current != null && current.HoursToRespond.HasValue && current.HoursToRespond.Value > 0)
                    return current;
            }
            Priority priority = (r.PriorityId.HasValue && r.PriorityId.Value > 0) ? r.Priority : null;
            if (priority != null)
            {
                current = (priority.ServiceLevelId.HasValue && priority.ServiceLevelId.Value > 0) ? priority.ServiceLevel : null;
                if (current != null && current.HoursToRespond.HasValue && current.HoursToRespond.Value > 0)
                    return current;
            }
            if (defaultServiceLevel != null && defaultServiceLevel.HoursToRespond.HasValue && defaultServiceLevel.HoursToRespond.Value > 0)
            {
                return defaultServiceLevel;
            }
            return null;
        }

        /// <summary>
        /// Reads one day's start and end from the Monday-first arrays, which need at least seven
        /// entries. Throws ArgumentException when the whole week has no working period or when the
        /// day has only one of its two times; a day with neither comes back as two empty values.
        /// </summary>
        public static void GetWorkingHoursForCurrentDay(DayOfWeek dayOfWeek, NullableDateTime[] weekStartTimes, NullableDateTime[] weekEndTimes,
            out NullableDateTime currentDayStartDt, out NullableDateTime currentDayEndDt)
        {
            if (!ContainsAWorkingPeriod(weekStartTimes[0], weekEndTimes[0], weekStartTimes[1], weekEndTimes[1], weekStartTimes[2], weekEndTimes[2],
                weekStartTimes[3], weekEndTimes[3], weekStartTimes[4], weekEndTimes[4], weekStartTimes[5], weekEndTimes[5],
                weekStartTimes[6], weekEndTimes[6]))
            {
                throw new ArgumentException("The weekStartTimes and weekEndTimes times must contain at least one working period.");
            }

            // DayOfWeek counts Sunday as 0 and Monday as 1, so Monday maps to 0, Saturday (6) to 5
            // and Sunday to 6.
            int index = dayOfWeek == DayOfWeek.Sunday ? 6 : (int)dayOfWeek - 1;
            currentDayStartDt = weekStartTimes[index];
            currentDayEndDt = weekEndTimes[index];
            if (currentDayStartDt.HasValue && !currentDayEndDt.HasValue ||
                !currentDayStartDt.HasValue && currentDayEndDt.HasValue)
                throw new ArgumentException("Invalid period.");
        }

    }
}
