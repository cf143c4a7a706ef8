// Stand-in for System.Data.OleDb with the Jet (Access) provider: the classes the program calls, over SQLite (Mono.Data.Sqlite), speaking the Jet SQL it sends.
using System.Collections;
using System.Collections.Generic;
using System.Data.Common;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    internal class OleDbException : DbException
    {
        public OleDbException(string message, Exception inner = null) : base(message, inner) { }
    }

    /// <summary>
    /// A data file is an SQLite file; its password is kept in its own table MSysPassword and
    /// compared on Open, as Jet compares the database password.
    /// </summary>
    internal class OleDbConnection : IDisposable
    {
        internal SqliteConnection Sqlite;

        static OleDbConnection()
        {
            SqliteFunction.RegisterFunction(typeof(JetLeft));
        }

        public OleDbConnection(string connectionString)
        {
            ConnectionString = connectionString;
        }

        public string ConnectionString { get; set; }

        public ConnectionState State
        {
            get { return Sqlite == null ? ConnectionState.Closed : ConnectionState.Open; }
        }

        /// <summary>
        /// Calling Open on a connection that is already open opens a second SQLite connection,
        /// where the real OleDbConnection throws InvalidOperationException.
        /// </summary>
        public void Open()
        {
            // Only Data Source and the database password are read, and Provider and every other
            // key are ignored.
            var cs = new DbConnectionStringBuilder { ConnectionString = ConnectionString };
            string path = cs["Data Source"].ToString();
            object password;
            cs.TryGetValue("Jet OLEDB:Database Password", out password);
            // The program names its files with Windows separators.
            string file = path.Replace('\\', Path.DirectorySeparatorChar);
            if (!File.Exists(file))
                throw new OleDbException("Could not find file '" + path + "'.");
            var c = new SqliteConnection("Data Source=" + file);
            c.Open();
            if ((string)new SqliteCommand("SELECT pwd FROM MSysPassword", c).ExecuteScalar() != ((string)password ?? ""))
            {
                c.Dispose();
                throw new OleDbException("Not a valid password.");
            }
            Sqlite = c;
        }

        public void Close()
        {
            if (Sqlite != null)
                Sqlite.Dispose();
            Sqlite = null;
        }

        public void Dispose()
        {
            Close();
        }

        /// <summary>Makes an empty data file with the given password (used by MakeDataFile).</summary>
        internal static void Create(string path, string password)
        {
            using (var c = new SqliteConnection("Data Source=" + path))
            {
                c.Open();
                new SqliteCommand("CREATE TABLE MSysPassword (pwd TEXT)", c).ExecuteNonQuery();
                var cmd = new SqliteCommand("INSERT INTO MSysPassword VALUES(?)", c);
                cmd.Parameters.Add(new SqliteParameter { Value = password ?? "" });
                cmd.ExecuteNonQuery();
            }
        }
    }

    /// <summary>'?' markers are bound by position in the order values are added; names are labels.</summary>
    internal class OleDbParameterCollection : List<object>
    {
        /// <summary>
        /// This returns nothing and keeps only the value, whereas the real collection returns the
        /// OleDbParameter it adds.
        /// </summary>
        public void AddWithValue(string parameterName, object value)
        {
            Add(value);
        }
    }

    internal class OleDbCommand
    {
        public OleDbCommand() { }

        public OleDbCommand(string commandText, OleDbConnection connection)
        {
            CommandText = commandText;
            Connection = connection;
        }

        public string CommandText { get; set; }
        /// <summary>
        /// CommandType is only stored, so the text always runs as SQL and never as a stored
        /// procedure or table name.
        /// </summary>
        public CommandType CommandType { get; set; }
        public OleDbConnection Connection { get; set; }
        public OleDbParameterCollection Parameters { get; } = new OleDbParameterCollection();

        public int ExecuteNonQuery()
        {
            // SQLite has no ALTER COLUMN: Translate turns it into a check that the column already
            // has that type.
            if (Regex.IsMatch(CommandText, @"^\s*ALTER\s+TABLE\s+\w+\s+ALTER\s+COLUMN", RegexOptions.IgnoreCase))
            {
                if ((int)ExecuteScalar() == 0)
                    throw new OleDbException("ALTER COLUMN can only keep a column's type: " + CommandText);
                return 0;
            }
            return Run(c => c.ExecuteNonQuery());
        }

        public object ExecuteScalar()
        {
            OleDbDataReader r = ExecuteReader();
            return r.Read() ? r[0] : null;
        }

        /// <summary>Reads every row at once into a table typed as Jet types its columns.</summary>
        public OleDbDataReader ExecuteReader()
        {
            var table = new DataTable { Locale = CultureInfo.InvariantCulture };
            Run(c =>
            {
                using (SqliteDataReader r = c.ExecuteReader())
                {
                    var rows = new List<object[]>();
                    while (r.Read())
                    {
                        var v = new object[r.FieldCount];
                        r.GetValues(v);
                        rows.Add(v);
                    }
                    for (int i = 0; i < r.FieldCount; i++)
                    {
                        // Expressions (COUNT, MAX) have no declared type: the values' own type is
                        // taken, with Jet's Int32 for integers.
                        object first = rows.Select(v => v[i]).FirstOrDefault(x => !(x is DBNull));
                        Type type = JetType(r.GetDataTypeName(i)) ?? (first is long ? typeof(int) : first?.GetType() ?? typeof(string));
                        table.Columns.Add(r.GetName(i), type);
                    }
                    foreach (object[] v in rows)
                        table.Rows.Add(v);
                }
                return 0;
            });
            return new OleDbDataReader(table);
        }

        private T Run<T>(Func<SqliteCommand, T> run)
        {
            if (Connection.Sqlite == null)
                throw new InvalidOperationException("The connection is not open.");
            var cmd = new SqliteCommand(Translate(CommandText), Connection.Sqlite);
            foreach (object p in Parameters)
                cmd.Parameters.Add(new SqliteParameter { Value = p ?? throw new OleDbException("No value given for one or more required parameters.") });
            try
            {
                return run(cmd);
            }
            catch (SqliteException e)
            {
                throw new OleDbException(e.Message, e);
            }
        }

        private static string Translate(string sql)
        {
            const RegexOptions ic = RegexOptions.IgnoreCase;
            // Only MOD, LEFT, AutoIncrement or Counter and ALTER COLUMN are rewritten, so other
            // Jet forms, such as #date# literals or & for joining text, reach SQLite unchanged.
            sql = Regex.Replace(sql, @"\bMOD\b", "%", ic);
            sql = Regex.Replace(sql, @"\bLEFT\s*\(", "JETLEFT(", ic);
            sql = Regex.Replace(sql, @"\b(AutoIncrement|Counter)\b", "INTEGER PRIMARY KEY AUTOINCREMENT", ic);
            return Regex.Replace(sql, @"^\s*ALTER\s+TABLE\s+(\w+)\s+ALTER\s+COLUMN\s+(\w+)\s+(\w+)\s*$",
                "SELECT COUNT(*) FROM pragma_table_info('$1') WHERE name='$2' COLLATE NOCASE AND type='$3' COLLATE NOCASE", ic);
        }

        /// <summary>The .NET type Jet gives a column of the declared type; null for none.</summary>
        private static Type JetType(string declared)
        {
            switch (Regex.Match(declared.ToUpperInvariant(), @"^\w*").Value)
            {
                case "": return null;
                case "BYTE": return typeof(byte);
                case "SHORT": case "SMALLINT": return typeof(short);
                case "INTEGER": case "INT": case "LONG": return typeof(int);
                case "DOUBLE": case "FLOAT": case "NUMBER": case "REAL": return typeof(double);
                case "CURRENCY": return typeof(decimal);
                case "DATETIME": return typeof(DateTime);
                case "BIT": return typeof(bool);
                default: return typeof(string);
            }
        }
    }

    /// <summary>Jet's LEFT(x, n) on text and numbers (a Double 20240321 gives '20240321').</summary>
    [SqliteFunction(Name = "JETLEFT", Arguments = 2, FuncType = FunctionType.Scalar)]
    internal class JetLeft : SqliteFunction
    {
        public override object Invoke(object[] args)
        {
            if (args[0] is DBNull)
                return DBNull.Value;
            string s = Convert.ToString(args[0], CultureInfo.InvariantCulture);
            return s.Substring(0, Math.Min(s.Length, Convert.ToInt32(args[1])));
        }
    }

    /// <summary>
    /// The rows are read when the command runs, so several readers can be open on one connection
    /// and a grid bound to the reader (through its enumerator of DataRowViews) keeps them after Close.
    /// </summary>
    internal class OleDbDataReader : DbDataReader
    {
        private readonly DataTable table;
        private readonly DataTableReader r;

        internal OleDbDataReader(DataTable table)
        {
            this.table = table;
            r = table.CreateDataReader();
        }

        public override int Depth { get { return 0; } }
        public override int FieldCount { get { return r.FieldCount; } }
        public override bool HasRows { get { return table.Rows.Count > 0; } }
        public override bool IsClosed { get { return r.IsClosed; } }
        public override int RecordsAffected { get { return -1; } }
        public override object this[int i] { get { return r[i]; } }
        public override object this[string name] { get { return r[name]; } }
        public override bool GetBoolean(int i) { return r.GetBoolean(i); }
        public override byte GetByte(int i) { return r.GetByte(i); }
        public override long GetBytes(int i, long offset, byte[] buffer, int at, int length) { return r.GetBytes(i, offset, buffer, at, length); }
        public override char GetChar(int i) { return r.GetChar(i); }
        public override long GetChars(int i, long offset, char[] buffer, int at, int length) { return r.GetChars(i, offset, buffer, at, length); }
        public override string GetDataTypeName(int i) { return r.GetDataTypeName(i); }
        public override DateTime GetDateTime(int i) { return r.GetDateTime(i); }
        public override decimal GetDecimal(int i) { return r.GetDecimal(i); }
        public override double GetDouble(int i) { return r.GetDouble(i); }
        public override IEnumerator GetEnumerator() { return table.DefaultView.GetEnumerator(); }
        public override Type GetFieldType(int i) { return r.GetFieldType(i); }
        public override float GetFloat(int i) { return r.GetFloat(i); }
        public override Guid GetGuid(int i) { return r.GetGuid(i); }
        public override short GetInt16(int i) { return r.GetInt16(i); }
        public override int GetInt32(int i) { return r.GetInt32(i); }
        public override long GetInt64(int i) { return r.GetInt64(i); }
        public override string GetName(int i) { return r.GetName(i); }
        public override int GetOrdinal(string name) { return r.GetOrdinal(name); }
        public override DataTable GetSchemaTable() { return r.GetSchemaTable(); }
        public override string GetString(int i) { return r.GetString(i); }
        public override object GetValue(int i) { return r.GetValue(i); }
        public override int GetValues(object[] values) { return r.GetValues(values); }
        public override bool IsDBNull(int i) { return r.IsDBNull(i); }
        public override bool NextResult() { return false; }
        public override bool Read() { return r.Read(); }
        public override void Close() { r.Close(); }
    }
}
