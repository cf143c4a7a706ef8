// Stand-in for FarsiLibrary (Persian dates and the FADatePicker control): System.Globalization.PersianCalendar does the work.
using System;
using System.Globalization;
using System.Windows.Forms;
using FarsiLibrary.Utils;

namespace FarsiLibrary.Utils
{
    /// <summary>A Persian (solar hijri) date; compared by day, written as yyyy/MM/dd.</summary>
    public class PersianDate
    {
        private static readonly PersianCalendar calendar = new PersianCalendar();

        public PersianDate(DateTime dt)
        {
            Year = calendar.GetYear(dt);
            Month = calendar.GetMonth(dt);
            Day = calendar.GetDayOfMonth(dt);
        }

        public int Year { get; }
        public int Month { get; }
        public int Day { get; }

        private int Key
        {
            get { return Year * 10000 + Month * 100 + Day; }
        }

        /// <summary>Reads yyyy/M/d; returns false when the text is not a Persian date.</summary>
        public static bool TryParse(string text, out DateTime result)
        {
            result = DateTime.MinValue;
            string[] parts = (text ?? "").Trim().Split('/');
            int y, m, d;
            if (parts.Length != 3 || parts[0].Length != 4
                || !int.TryParse(parts[0], NumberStyles.None, CultureInfo.InvariantCulture, out y)
                || !int.TryParse(parts[1], NumberStyles.None, CultureInfo.InvariantCulture, out m)
                || !int.TryParse(parts[2], NumberStyles.None, CultureInfo.InvariantCulture, out d)
                || y < 1 || m < 1 || m > 12 || d < 1 || d > calendar.GetDaysInMonth(y, m))
                return false;
            result = calendar.ToDateTime(y, m, d, 0, 0, 0, 0);
            return true;
        }

        public override string ToString()
        {
            return string.Format(CultureInfo.InvariantCulture, "{0:0000}/{1:00}/{2:00}", Year, Month, Day);
        }

        public override bool Equals(object obj)
        {
            var other = obj as PersianDate;
            return other != null && other.Key == Key;
        }

        public override int GetHashCode()
        {
            return Key;
        }

        public static bool operator ==(PersianDate a, PersianDate b)
        {
            return Equals(a, b);
        }

        public static bool operator !=(PersianDate a, PersianDate b)
        {
            return !Equals(a, b);
        }

        public static bool operator <(PersianDate a, PersianDate b)
        {
            return a.Key < b.Key;
        }

        public static bool operator >(PersianDate a, PersianDate b)
        {
            return a.Key > b.Key;
        }

        public static bool operator <=(PersianDate a, PersianDate b)
        {
            return a.Key <= b.Key;
        }

        public static bool operator >=(PersianDate a, PersianDate b)
        {
            return a.Key >= b.Key;
        }
    }

    public static class PersianDateConverter
    {
        public static PersianDate ToPersianDate(DateTime dt)
        {
            return new PersianDate(dt);
        }

        /// <summary>The Gregorian date as MM/dd/yyyy.</summary>
        public static string ToGregorianDate(DateTime dt)
        {
            return dt.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture);
        }
    }

    public static class PersianDateExtensions
    {
        public static PersianDate ToPersianDate(this DateTime dt)
        {
            return new PersianDate(dt);
        }
    }
}

namespace FarsiLibrary.Win.Enums
{
    public enum ThemeTypes { Office2003 }
}

namespace FarsiLibrary.Win.Controls
{
    /// <summary>
    /// A text box holding a Persian date as yyyy/MM/dd. A typed valid date is taken at once; on
    /// Enter or on leaving, the text is rewritten from the date, so a bad entry is dropped.
    /// </summary>
    public class FADatePicker : TextBox
    {
        private DateTime selected = DateTime.Now;

        public FADatePicker()
        {
            base.Text = new PersianDate(selected).ToString();
        }

        /// <summary>
        /// Theme is only stored, and there is no drop-down calendar, so a date can be set only by
        /// typing it or by setting SelectedDateTime.
        /// </summary>
        public FarsiLibrary.Win.Enums.ThemeTypes Theme { get; set; }
        public event EventHandler SelectedDateTimeChanged;

        public DateTime SelectedDateTime
        {
            get { return selected; }
            set
            {
                bool changed = value != selected;
                selected = value;
                base.Text = new PersianDate(value).ToString();
                if (changed)
                    SelectedDateTimeChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            DateTime dt;
            if (PersianDate.TryParse(Text, out dt) && dt != selected.Date)
            {
                selected = dt;
                SelectedDateTimeChanged?.Invoke(this, EventArgs.Empty);
            }
            base.OnTextChanged(e);
        }

        protected override void OnLeave(EventArgs e)
        {
            base.Text = new PersianDate(selected).ToString();
            base.OnLeave(e);
        }

        protected override bool ProcessDialogKey(Keys keyData)
        {
            if (keyData == Keys.Enter)
                base.Text = new PersianDate(selected).ToString();
            return base.ProcessDialogKey(keyData);
        }
    }
}
