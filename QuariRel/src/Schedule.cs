/*
 * One entry of the AR billing schedule: either a day of the week or a day of the month.
 */
using System;

namespace QuariRel
{
    public class Schedule
    {
        public Schedule(DayOfWeek weekday) { Weekday = weekday; }

        public Schedule(int monthDay) { MonthDay = monthDay; }

        /// <summary>
        /// The day of the week; null for a day-of-the-month entry.
        /// </summary>
        public DayOfWeek? Weekday { get; }

        /// <summary>
        /// The day of the month; 0 for a day-of-the-week entry.
        /// </summary>
        public int MonthDay { get; }

        /// <summary>
        /// How many days this entry lies from today within the week or the month, either way: on
        /// the 20th, month day 25 gives 5 and month day 15 gives 5, month day 1 gives 19.
        /// </summary>
        public int Diff => Weekday.HasValue ? Math.Abs((int)Weekday.Value - (int)DateTime.Today.DayOfWeek) : Math.Abs(MonthDay - DateTime.Today.Day);
    }
}
