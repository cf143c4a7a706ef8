/*
 * Loads the general settings XML once into a shared DataSet and answers lookups from its first
 * table. Single settings are read by key through cached string fields and parsed on each get, with
 * 0 returned when parsing fails. List settings are rebuilt on every access by scanning rows by
 * usage, by prefix or by a shared description. The static constructor must finish first; every
 * member reads the same DataSet.
 */
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using sabt.DAL;
using sabt.Helpers;

namespace sabt
{
    public class GeneralConfigurations
    {
        /// <summary>
        /// Raw text caches for the single-value properties. A key that is missing yields an empty
        /// string, which is never kept as cached, so the table is scanned again on each later get.
        /// </summary>
        private static string _ElectronicIssuanceFee;
        private static string _InquiryFee;
        private static string _AddedValueTaxRate;
        private static string _TextBoxMaxLength;
        private static string _CommisionRate;

        private static string _TaxRate;

        private static string _CityRegion;
        private static string _NoneCityRegion;
        
        /// <summary>
        /// Shared by every lookup. It is filled only by the static constructor, and nothing here
        /// writes back to the file.
        /// </summary>
        private static DataSet dsGeneralConfig;

        /// <summary>
        /// Runs once, before any member is first used. If ReadXml throws, type initialization
        /// fails, and every later access to this class throws TypeInitializationException.
        /// </summary>
        static GeneralConfigurations ()
        {
            if (dsGeneralConfig == null)
                dsGeneralConfig = new DataSet();
            dsGeneralConfig.ReadXml(baseDAL.XMLConfigPath);
        }

        /// <summary>
        /// Compares the first column with keyName exactly, case included, and returns the second
        /// column of the first match. For example, "TextBoxMaxLength" finds its row and returns
        /// "50"; an unknown key returns an empty string.
        /// </summary>
        private static string GetKeyValue (string keyName)
        {
            foreach (DataRow vRow in dsGeneralConfig.Tables[0].Rows) {
                if (vRow[0].ToString() == keyName)
                    return vRow[1].ToString();
            }
            return string.Empty;
        }

        /// <summary>
        /// Keeps every row whose first column begins with the prefix and returns only the values,
        /// in row order. If no row matches, the list is empty.
        /// </summary>
        private static List<string> GetKeyValueByPrefix (string keyNameStarting)
        {
            List<string> values = new List<string>();

            foreach (DataRow vRow in dsGeneralConfig.Tables[0].Rows) {
                if (vRow[0].ToString().StartsWith(keyNameStarting))
                    values.Add(vRow[1].ToString());
            }
            return values;
        }
        /// <summary>
        /// Collects NAME/VALUE pairs from rows whose Usage equals usage. If a VALUE is not an
        /// integer, a message box is shown and the pairs gathered before that row are returned.
        /// </summary>
        public static List<KeyValuePair<string, int>> GetKeyValueByUsage (string usage)
        {
            List<KeyValuePair<string, int>> values = new List<KeyValuePair<string, int>>();
            try
            {
                foreach (DataRow vRow in dsGeneralConfig.Tables[0].Rows)
                {
                    if (vRow["Usage"].ToString() == usage)
                        values.Add(new KeyValuePair<string, int>(vRow["NAME"].ToString(), System.Convert.ToInt32(vRow["VALUE"])));
                }
            }
            catch (System.Exception x)
            {
                MessageBox.Show(x.Message, "خطا در فایل تنظیمات عمومی");
            }
            return values;
        }
        /// <summary>
        /// Returns the rows that share a description with TypeCode's row, leaving out TypeCode
        /// itself. For example, with rows VALUE 3 "A", VALUE 4 "A" and VALUE 5 "B", the code 3
        /// yields only (NAME of 4, 4).
        /// </summary>
        public static List<KeyValuePair<string, int>> GetKeyValueByUsage(string usage,int TypeCode)
        {
            List<KeyValuePair<string, int>> values = new List<KeyValuePair<string, int>>();
            List<int> Remove = new List<int>();
            try
            {
                string description = string.Empty;
                // The loop does not stop at the first hit, so if several rows carry this VALUE,
                // the last one decides the description. If none does, the description stays empty.
                foreach (DataRow vRow in dsGeneralConfig.Tables[0].Rows)
                {
                    if (vRow["VALUE"].ToString() == TypeCode.ToString())
                        description = vRow["Description"].ToString();
                }
                // With an empty description, rows whose Description is empty are the ones that
                // match here.
                foreach (DataRow vRow in dsGeneralConfig.Tables[0].Rows)
                {
                    if (vRow["Description"].ToString() == description)
                        if (vRow["VALUE"].ToString() != TypeCode.ToString ())
                            values.Add(new KeyValuePair<string, int>(vRow["NAME"].ToString(), System.Convert.ToInt32(vRow["VALUE"])));
                }
            }
            catch (System.Exception x)
            {
                MessageBox.Show(x.Message, "خطا در فایل تنظیمات عمومی");
            }
            return values;
        }
        public static string ElectronicIssuanceFee
        {
            get
            {
                // Caches the string on the first non-empty read. Later gets return it without
                // scanning.
                if (string.IsNullOrEmpty(_ElectronicIssuanceFee))
                    _ElectronicIssuanceFee = GetKeyValue("ElectronicIssuanceFee");
                return _ElectronicIssuanceFee;
            }
        }
        public static string InquiryFee
        {
            get
            {
                if (string.IsNullOrEmpty(_InquiryFee))
                    _InquiryFee = GetKeyValue("InquiryFee");
                return _InquiryFee;
            }
        }
        public static decimal AddedValueTaxRate
        {
            get
            {
                if (string.IsNullOrEmpty(_AddedValueTaxRate))
                    _AddedValueTaxRate = GetKeyValue("AddedValueTaxRate");
                // Parsing is repeated on every call. The file writes a fraction with a dot, so it is
                // read with the invariant culture whatever the machine's culture is; any parse
                // failure returns 0.
                try
                {
                    return decimal.Parse(_AddedValueTaxRate, System.Globalization.CultureInfo.InvariantCulture);
                }
                catch (System.Exception)
                {
                    return 0M;
                }
            }
        }
        public static int TextBoxMaxLength
        {
            get
            {
                if (string.IsNullOrEmpty(_TextBoxMaxLength))
                    _TextBoxMaxLength = GetKeyValue("TextBoxMaxLength");
                // With "50" the result is 50. With a missing key or text that is not a number, the
                // result is 0, and the lookup is repeated on the next get.
                try
                {
                    return int.Parse(_TextBoxMaxLength);
                }
                catch (System.Exception)
                {
                    return 0;
                }
            }
        }
        public static decimal CommisionRate
        {
            get
            {
                if (string.IsNullOrEmpty(_CommisionRate))
                    _CommisionRate = GetKeyValue("CommisionRate");
                // Parsed with the current culture of the thread, unlike AddedValueTaxRate. So the
                // decimal separator that is accepted depends on the machine's settings.
                try
                {
                    return decimal.Parse(_CommisionRate);
                }
                catch (System.Exception)
                {
                    return 0M;
                }
            }
        }
        public static decimal TaxRate
        {
            get
            {
                if (string.IsNullOrEmpty(_TaxRate))
                    _TaxRate = GetKeyValue("TaxRate");
                // Same culture-dependent parsing as CommisionRate, with 0 on failure.
                try
                {
                    return decimal.Parse(_TaxRate);
                }
                catch (System.Exception)
                {
                    return 0M;
                }
            }
        }

        public static int CityRegion
        {
            get
            {
                if (string.IsNullOrEmpty(_CityRegion))
                    _CityRegion = GetKeyValue("CityRegion");
                // Integer parse, so a missing or non-numeric entry gives 0.
                try
                {
                    return int.Parse(_CityRegion);
                }
                catch (System.Exception)
                {
                    return 0;
                }
            }
        }
        public static int NoneCityRegion
        {
            get
            {
                if (string.IsNullOrEmpty(_NoneCityRegion))
                    _NoneCityRegion = GetKeyValue("NoneCityRegion");
                // Same pattern as CityRegion, read from its own key.
                try
                {
                    return int.Parse(_NoneCityRegion);
                }
                catch (System.Exception)
                {
                    return 0;
                }
            }
        }
        #region contenuous properties
        /// <summary>
        /// Each get scans the table again and returns a new list. Callers that read it repeatedly
        /// should hold their own copy.
        /// </summary>
        public static List<KeyValuePair<string, int>> DocTypes
        {
            get { return GeneralConfigurations.GetKeyValueByUsage(sabt.Helpers.Keywords.DocType); }
        }
        public static List<KeyValuePair<string, int>> DocItems
        {
            get { return GeneralConfigurations.GetKeyValueByUsage(sabt.Helpers.Keywords.DocItem); }
        }
        public static List<KeyValuePair<string, int>> DocServices
        {
            get { return GeneralConfigurations.GetKeyValueByUsage(sabt.Helpers.Keywords.Service); }
        }
        /// <summary>
        /// Returns only the values of keys starting with "KSrv", without their names.
        /// </summary>
        public static List<string> KadastrItems
        {
            get { return GeneralConfigurations.GetKeyValueByPrefix("KSrv"); }
        }
        #endregion
    }
}
