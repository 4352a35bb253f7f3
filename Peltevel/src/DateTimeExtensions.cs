/*
 * Week-of-month and week-boundary extensions for DateTime; DST_Durum in Utility uses them to place
 * the n-th weekday of a month.
 */
using System;
using System.Globalization;

namespace Peltevel
{
    static class DateTimeExtensions
    {
        #region Week of Month
        /// <summary>
        /// Takes the Monday-start week-of-year number for the date, subtracts the one for the 1st,
        /// and adds one, using the current culture's calendar; if the 1st is a Sunday, the Monday
        /// after it is week 2.
        /// </summary>
        public static int GetWeekOfMonth(this DateTime date)
        {
            CultureInfo ci = CultureInfo.CurrentCulture;

            DateTime firstMonthDay = new DateTime(date.Year, date.Month, 1);
            return ci.Calendar.GetWeekOfYear(date,
                                             CalendarWeekRule.FirstDay,
                                             DayOfWeek.Monday)
                   -
                   ci.Calendar.GetWeekOfYear(firstMonthDay,
                                             CalendarWeekRule.FirstDay,
                                             DayOfWeek.Monday)
                   + 1;
        }
        #endregion

        #region Start and End of Week
        public static DateTime StartOfWeek(this DateTime dt, DayOfWeek startOfWeek)
        {
            // Sunday (0) minus Monday (1) is -1, which wraps to 6, so the result steps back six
            // days to that Monday, at midnight.
            int diff = dt.DayOfWeek - startOfWeek;
            if (diff < 0)
            {
                diff += 7;
            }

            return dt.AddDays(-1 * diff).Date;
        }

        public static DateTime LastOfWeek(this DateTime dt, DayOfWeek startOfWeek)
        {
            return StartOfWeek(dt, startOfWeek).AddDays(6);
        }
        #endregion
    }
}
