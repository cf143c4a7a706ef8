/*
 * Converts a DateTime into Persian calendar parts through one shared PersianCalendar, returning
 * the bare year, an eight-digit date string or a slashed date with clock time.
 */
using System;
using System.Globalization;

namespace sabt
{
    /// <summary>
    /// Persian (Shamsi) dates for file names and log lines.
    /// </summary>
    public static class DateTimeHelper
    {
        private static readonly PersianCalendar pc = new PersianCalendar();

        public static int ToShamsiYear4Digit(DateTime date)
        {
            return pc.GetYear(date);
        }

        public static string ToShamsiYear8Digit(DateTime date)
        {
            // Zero-padded, so year 1402, month 7, day 5 gives "14020705".
            return string.Format("{0:0000}{1:00}{2:00}", pc.GetYear(date), pc.GetMonth(date), pc.GetDayOfMonth(date));
        }

        public static string ToShamsi_FullForFiles(DateTime date)
        {
            // The hour, minute and second come from the DateTime itself, not from the calendar.
            return string.Format("{0:0000}/{1:00}/{2:00} {3:00}:{4:00}:{5:00}", pc.GetYear(date), pc.GetMonth(date), pc.GetDayOfMonth(date), date.Hour, date.Minute, date.Second);
        }
    }
}
