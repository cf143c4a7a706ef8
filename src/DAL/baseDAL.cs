/*
 * Builds the locations of the program's files from its startup folder: one Access database per
 * Persian year under Data, opened through Jet OLE DB with the office code as password, and
 * GeneralConfig.xml.
 */
using System;
using System.IO;
using System.Windows.Forms;
using sabt.Helpers;

namespace sabt.DAL
{
    /// <summary>
    /// Locates the files beside the program: the yearly Access files (Data\&lt;year&gt;.mdb, whose
    /// password is the registered office code) and GeneralConfig.xml.
    /// </summary>
    public class baseDAL
    {
        public static string AccessConnectionString
        {
            // Evaluated on each read, so the file switches when the Shamsi year changes; for
            // example, year 1403 gives Data\1403.mdb.
            get { return GetAccessConnectionString(DateTimeHelper.ToShamsiYear4Digit(DateTime.Now)); }
        }

        public static string XMLConfigPath
        {
            get { return GetPath(FileType.GeneralConfig, 0); }
        }

        public static string GetAccessConnectionString(int persianYear)
        {
            return string.Format(@"Provider=Microsoft.Jet.OLEDB.4.0;Data Source={0};Jet OLEDB:Database Password={1}", GetPath(FileType.Access_MDB, persianYear), globals.__uCode);
        }

        private static string GetPath(FileType fileType, int persianYear)
        {
            if (fileType == FileType.Access_MDB)
                return string.Format(@"{0}\Data\{1}.mdb", Application.StartupPath, persianYear);
            // Any file type other than Access_MDB gets the config path, and persianYear is
            // ignored.
            return Path.Combine(Application.StartupPath, "GeneralConfig.xml");
        }
    }
}
