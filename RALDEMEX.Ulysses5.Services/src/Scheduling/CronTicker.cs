/*
 * Ticker that waits for times matching a five-field cron schedule. Start parses CronSchedule into
 * lists of allowed minutes, hours, days of month, months and weekdays, then starts the base
 * ticker. WaitForNextIteration blocks in WaitForCron until the clock reaches a matching minute. A
 * list holds -1 where its field is a wildcard, and Contains treats -1 as matching any value.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using RALDEMEX.Ulysses5.Services.Components;
using System.Collections;
using RALDEMEX.Ulysses5.Services.ServiceCollection;
using RALDEMEX.Ulysses5.Services.Persistence;
using System.Threading;

namespace RALDEMEX.Ulysses5.Services.Scheduling
{
    [Service("CronTicker", "A ticker that ticks following a schedule defined using the Unix cron syntax")]
    public class CronTicker : BaseTicker
    {
        #region ICronTicker Members
        string m_cronSchedule;
        /// <summary>
        /// Allowed values per field, all replaced together by ParseCronLine; -1 in a list matches
        /// anything.
        /// </summary>
        protected IList<Int32> m_months;
        protected IList<Int32> m_monthDays;
        protected IList<Int32> m_weekDays;
        protected IList<Int32> m_hours;
        protected IList<Int32> m_minutes;
        /// <summary>
        /// Minute last examined. It starts at 0, so a first check made during minute 0 counts that
        /// minute as already seen and does not fire.
        /// </summary>
        protected int m_lastMinute;

        /// <summary>
        /// ParseCronLine reads the fields in the order minutes, hours, days of month, months,
        /// weekdays.
        /// </summary>
        [Property("CronSchedule", "The cron string defining the schedule. of the form * * * * * corresponding to minutes, hours, weekdays, monthdays, years.")]
        public string CronSchedule
        {
            get {
                return m_cronSchedule;
            }
            set { m_cronSchedule = value; }
        }
        #endregion
        #region overridden members

        public override void Start()
        {
           // Parsing first means a malformed schedule throws before the ticker starts; a null
           // schedule throws on Trim.
           ParseCronLine(CronSchedule);
            base.Start();
        }

        protected override void WaitForNextIteration()
        {
            WaitForCron();
        }
        #endregion
        #region methods

        /// <summary>
        /// Polls the clock every 60 milliseconds and evaluates only when the minute differs from
        /// the last one seen. A matching minute is recorded before returning, so the next call
        /// waits for a later minute instead of firing twice in the same one. A non-matching minute
        /// is recorded too, so it is not checked again.
        /// </summary>
        public void WaitForCron()
        {

            while (true)
            {
                DateTime now = DateTime.Now;
                int minute = now.Minute;

                if (!minute.Equals(m_lastMinute))
                {

                    for (int i = m_lastMinute == 59 ?0: m_lastMinute + 1; i <= now.Minute; i++)
                    {
                        // The current month, day of month, weekday and hour, and minute i, must all
                        // be allowed.
                        if (Contains(m_months, now.Month) &&
                               Contains(m_monthDays, getMonthDay(now)) &&
                               Contains(m_weekDays,getWeekDay( now)) &&
                                Contains(m_hours, now.Hour) &&
                               Contains(m_minutes, i))
                        {
                            m_lastMinute = now.Minute;
                            return;

                        }
                    }
                    m_lastMinute = now.Minute;
                }
                Thread.Sleep(60);
            }
        }


        public void ParseCronLine(String line)
        {



            // Escaped backslashes and spaces are swapped for placeholders before splitting, then
            // restored, so an escaped space stays inside its field: "a\ b" remains the single
            // field "a b".
            line = line.Trim();
            line = line.Replace(@"\\", "<BACKSLASH>");
            line = line.Replace(@"\ ", "<SPACE>");
            string[] parameters = line.Split(new Char[] { ' ', '\t' });

            for (int i = 0; i < parameters.Length; i++)
            {
                parameters[i] = parameters[i].Replace("<BACKSLASH>", @"\");
                parameters[i] = parameters[i].Replace("<SPACE>", @" ");

            }
            // Fewer than five fields is rejected; extra fields are ignored.
            if (parameters.Length < 5)
            {
                throw new InvalidOperationException("Invalid Cron Syntax");
            }
            IList<Int32> minutes = ParseTimes(parameters[0], 00, 59);
            IList<Int32> hours = ParseTimes(parameters[1], 00, 23);
            IList<Int32> months = ParseTimes(parameters[3], 01, 12);
            IList<Int32> monthDays;
            IList<Int32> weekDays; 

            // When days of month are given and the months field is "*", weekdays become a
            // wildcard. When days of month are "*" and months are given, days of month become the
            // wildcard; otherwise both are parsed. For example "0 12 1 * 5" fires at 12:00 on the
            // 1st of every month, whatever the weekday.
            if (!parameters[2].Equals("*") && parameters[3].Equals ("*"))
            {
                monthDays = ParseTimes(parameters[2], 01, 31);
                weekDays=new List<int>();
                weekDays.Add (-1);
            }
            else
                if (parameters[2].Equals("*") && !parameters[3].Equals("*"))
                {
                    monthDays = new List<int>();
                    monthDays.Add (-1);
                    weekDays = ParseTimes(parameters[4], 01, 07);
                }
                else
                {
                    monthDays = ParseTimes(parameters[2], 01, 31);
                    weekDays = ParseTimes(parameters[4], 01, 07);
                }
            // Sunday may be written 0, as in standard cron, or 7, as getWeekDay gives it.
            if (weekDays.Contains(0))
                weekDays.Add(7);
            // Fields are assigned only after every part has parsed, so a parse error leaves the
            // previous schedule in use.
            m_months=months;
            m_monthDays =monthDays;
            m_weekDays=weekDays;
            m_hours =hours;
            m_minutes =minutes;
        }



        public IList<Int32> ParseTimes(String line, int startNr, int maxNr)
        {

            IList<Int32> values = new List<Int32>();
            string[] parts = line.Split(new Char[] { ',' });

            foreach (String part in parts)
            {

                string time = part;
                string[] interval = time.Split(new Char[] { '-', '/' });

                int start, end, step;
                if (interval[0].Equals("*"))
                {
                    if (interval.Length > 1)
                    {
                        start = startNr;
                        end = maxNr;
                        step = int.Parse(interval[1]);
                    }
                    else
                    {
                        start = -1;
                        end = -1;
                        step = 1;
                    }

                }
                else
                {
                    start = int.Parse(interval[0]);
                    end = interval.Length > 1 ? int.Parse(interval[1]) : int.Parse(interval[0]);

                    step = interval.Length > 2 ? int.Parse(interval[2]) : 1;


                }


                for (int i = start; i <= end; i += step)
                {
                    values.Add(i);
                }

            }

            return values;
        }

        private bool Contains(IList<Int32> list, int val)
        {
            return list.Contains(val) || list.Contains(-1);
        }

        /// <summary>
        /// Moves the date back to January keeping the day, so the day of year equals the day of
        /// month: 15 March becomes 15 January, giving 15.
        /// </summary>
        private int getMonthDay(DateTime date)
        {
            date = date.AddMonths(-(date.Month - 1));
            return date.DayOfYear;
        }

        /// <summary>
        /// Maps Sunday to 7 and Monday–Saturday to 1–6, matching the 1–7 weekday range parsed from
        /// the schedule, where ParseCronLine adds 7 for a 0.
        /// </summary>
        private int getWeekDay(DateTime date)
        {
            if (date.DayOfWeek.Equals(DayOfWeek.Sunday))
                return 7;
            else return (int)date.DayOfWeek;
        }
        #endregion
    
    }
}
