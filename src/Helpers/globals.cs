using System;
using Microsoft.Win32;

namespace sabt.Helpers
{
    /// <summary>
    /// The logged-in office's settings and the fixed service codes.
    /// </summary>
    public static class globals
    {
        public static string __uCode;
        public static string __officer;
        public static byte __connectionType;
        public static short __port;
        public static short __delayTime;
        public static bool __hasLog;

        // Service numbers: 208 is the row updateTables1 seeds; tblServiceType uses neither of the others.
        public static string InquiryCode = "208";
        public static string InquiryName = "استعلام";
        public static string RemainingCode = "209";
        public static string RemainingName = "باقیمانده";
        public static string OnePageCode = "210";
        public static string OnePageName = "تک برگ";

        public static long OnePage_PagesPrice = 0;
        public static long OnePage_Changing = 0;
        public static long OnePage_RegPay = 0;

        public static string Comma(string value)
        {
            long number;
            return long.TryParse(DelComma(value ?? ""), out number) ? number.ToString("#,0", System.Globalization.CultureInfo.InvariantCulture) : value;
        }

        public static string DelComma(this string value)
        {
            return value.Replace(",", "");
        }

        /// <summary>
        /// A value under HKEY_CURRENT_USER, or "error" when it can't be read.
        /// </summary>
        public static string readRegistry(string subKey, string valueName)
        {
            try
            {
                using (RegistryKey key = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(subKey))
                    return key.GetValue(valueName).ToString();
            }
            catch (Exception)
            {
                return "error";
            }
        }
    }
}
