// Stand-in for Access making a new year's data file: Data/<year>.mdb in the current folder, from the schema, with the office code as its password and the tblParams row.
using System;
using System.Data.OleDb;
using System.Globalization;
using System.IO;
using System.Linq;

namespace MakeDataFile
{
    class Program
    {
        static int Main(string[] args)
        {
            if (args.Length < 6)
            {
                Console.Error.WriteLine("usage: mono MakeDataFile.exe <uCode> <user> <password> <officer> <connectionType> <port> [delay] [year]");
                return 1;
            }
            string uCode = args[0];
            int year = args.Length > 7 ? int.Parse(args[7]) : new PersianCalendar().GetYear(DateTime.Now);
            string path = Path.Combine("Data", year + ".mdb");
            if (File.Exists(path))
            {
                Console.Error.WriteLine(path + " already exists.");
                return 1;
            }
            Directory.CreateDirectory("Data");
            // The file keeps the .mdb name, but the OleDb stub makes it as an SQLite database, not
            // a Jet file.
            OleDbConnection.Create(path, uCode);
            using (var cn = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + path + ";Jet OLEDB:Database Password=" + uCode))
            {
                cn.Open();
                foreach (string file in Directory.GetFiles(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data"), "*.sql").OrderBy(f => f))
                    foreach (string sql in File.ReadAllText(file).Split(';').Where(s => s.Trim() != ""))
                        new OleDbCommand(sql, cn).ExecuteNonQuery();
                // State, zone and office are the uCode's first 2, next 3 and next 4 digits.
                var cmd = new OleDbCommand("INSERT INTO tblParams (sUserName, sPassword, sStateCode, sZoneCode, sOfficeCode, sUCode, sOfficer, iConnectionType, iPort, iDelayTime) VALUES (?,?,?,?,?,?,?,?,?,?)", cn);
                foreach (string value in new[] { args[1], args[2], uCode.Substring(0, 2), uCode.Substring(2, 3), uCode.Substring(5, 4), uCode, args[3], args[4], args[5], args.Length > 6 ? args[6] : "60" })
                    cmd.Parameters.AddWithValue("?", value);
                cmd.ExecuteNonQuery();
            }
            Console.WriteLine(Path.GetFullPath(path));
            return 0;
        }
    }
}
