// Stand-in for the central SQL Server: speaks enough TDS 7.x for Mono's SqlClient and runs each statement on a SQLite file attached as schema khazaneh.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Mono.Data.Sqlite;

namespace SqlServer
{
    static class Program
    {
        const int PacketSize = 4096;
        static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 }; // SQL_Latin1_General_CP1_CI_AS
        static string dbFile, schema = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "schema.sql"));

        // Usage: SqlServer.exe <port> <sqlite file>   or   SqlServer.exe --sql <sqlite file> "<statement>"
        static int Main(string[] args)
        {
            if (args.Length == 3 && args[0] == "--sql")
            {
                dbFile = args[1];
                using (SqliteConnection db = Open())
                using (SqliteCommand cmd = new SqliteCommand(args[2], db))
                using (SqliteDataReader dr = cmd.ExecuteReader())
                {
                    while (dr.Read())
                    {
                        object[] row = new object[dr.FieldCount];
                        dr.GetValues(row);
                        Console.WriteLine(string.Join("\t", row));
                    }
                    if (dr.FieldCount == 0)
                        Console.WriteLine(dr.RecordsAffected);
                }
                return 0;
            }
            dbFile = args[1];
            Open().Dispose();
            TcpListener listener = new TcpListener(IPAddress.Loopback, int.Parse(args[0]));
            listener.Start();
            Console.WriteLine("listening on 127.0.0.1:" + args[0] + ", data in " + dbFile);
            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                new Thread(() => Serve(client)) { IsBackground = true }.Start();
            }
        }

        // An in-memory main database with the file attached as khazaneh; the schema is made when missing.
        static SqliteConnection Open()
        {
            SqliteConnection db = new SqliteConnection("Data Source=:memory:");
            db.Open();
            using (SqliteCommand cmd = new SqliteCommand("ATTACH DATABASE @f AS khazaneh", db))
            {
                cmd.Parameters.AddWithValue("@f", dbFile);
                cmd.ExecuteNonQuery();
            }
            using (SqliteCommand cmd = new SqliteCommand(schema, db))
                cmd.ExecuteNonQuery();
            return db;
        }

        static void Serve(TcpClient client)
        {
            try
            {
                using (client)
                using (NetworkStream ns = client.GetStream())
                using (SqliteConnection db = Open())
                {
                    byte type;
                    byte[] msg;
                    while ((msg = Receive(ns, out type)) != null)
                    {
                        MemoryStream o = new MemoryStream();
                        BinaryWriter w = new BinaryWriter(o);
                        if (type == 0x12)
                            PreLogin(w);
                        else if (type == 0x10)
                            Login(w, msg);
                        else if (type == 0x01)
                        {
                            int h = BitConverter.ToInt32(msg, 0);
                            Run(db, w, Encoding.Unicode.GetString(msg, h, msg.Length - h), new List<KeyValuePair<string, object>>(), false);
                        }
                        else if (type == 0x03)
                        {
                            try
                            {
                                Rpc(db, w, msg);
                            }
                            catch (Exception e)
                            {
                                o.SetLength(0);
                                Error(w, e.Message);
                                Done(w, 0xFD, 0x02, 0, 0);
                            }
                        }
                        else if (type == 0x06)
                            Done(w, 0xFD, 0x20, 0, 0);
                        else
                        {
                            Error(w, "message type " + type + " is not supported");
                            Done(w, 0xFD, 0x02, 0, 0);
                        }
                        Send(ns, o.ToArray());
                    }
                }
            }
            catch (Exception e)
            {
                if (!(e is IOException))
                    Console.WriteLine(e.Message);
            }
        }

        // Reads one message (all its packets); null when the client has gone.
        static byte[] Receive(NetworkStream ns, out byte type)
        {
            MemoryStream m = new MemoryStream();
            byte[] head = new byte[8];
            type = 0;
            do
            {
                if (!ReadAll(ns, head, 8))
                    return null;
                type = head[0];
                byte[] body = new byte[(head[2] << 8 | head[3]) - 8];
                if (!ReadAll(ns, body, body.Length))
                    return null;
                m.Write(body, 0, body.Length);
            } while ((head[1] & 0x01) == 0);
            return m.ToArray();
        }

        static bool ReadAll(NetworkStream ns, byte[] buf, int count)
        {
            for (int n = 0, r; n < count; n += r)
                if ((r = ns.Read(buf, n, count - n)) == 0)
                    return false;
            return true;
        }

        static void Send(NetworkStream ns, byte[] data)
        {
            int pos = 0;
            byte id = 1;
            do
            {
                int len = Math.Min(PacketSize - 8, data.Length - pos);
                bool last = pos + len == data.Length;
                byte[] p = new byte[len + 8];
                p[0] = 0x04;
                p[1] = (byte)(last ? 1 : 0);
                p[2] = (byte)((len + 8) >> 8);
                p[3] = (byte)(len + 8);
                p[6] = id++;
                Array.Copy(data, pos, p, 8, len);
                ns.Write(p, 0, p.Length);
                pos += len;
            } while (pos < data.Length);
        }

        // Pre-login answer: version, no encryption (ENCRYPT_NOT_SUP), no instance, no MARS.
        static void PreLogin(BinaryWriter w)
        {
            byte[][] options = { new byte[] { 15, 0, 0x07, 0xD0, 0, 0 }, new byte[] { 2 }, new byte[] { 0 }, new byte[] { 0 } };
            byte[] tokens = { 0, 1, 2, 4 };
            int offset = options.Length * 5 + 1;
            for (int i = 0; i < options.Length; i++)
            {
                w.Write(tokens[i]);
                w.Write((byte)(offset >> 8));
                w.Write((byte)offset);
                w.Write((byte)0);
                w.Write((byte)options[i].Length);
                offset += options[i].Length;
            }
            w.Write((byte)0xFF);
            foreach (byte[] o in options)
                w.Write(o);
        }

        // Any login is accepted: database, collation and packet size, then LOGINACK with the client's TDS version.
        static void Login(BinaryWriter w, byte[] msg)
        {
            // The database named in the login is reported back as the current one without any
            // check, whereas SQL Server fails the login when that database does not exist or the
            // login may not use it; here every connection works on the same attached file.
            string database = Encoding.Unicode.GetString(msg, BitConverter.ToUInt16(msg, 68), BitConverter.ToUInt16(msg, 70) * 2);
            EnvChange(w, 1, Unicode(database), Unicode("master"));
            EnvChange(w, 7, Collation, new byte[0]);
            EnvChange(w, 4, Unicode(PacketSize.ToString()), Unicode(PacketSize.ToString()));
            byte[] name = Unicode("Microsoft SQL Server");
            w.Write((byte)0xAD);
            w.Write((ushort)(1 + 4 + 1 + name.Length + 4));
            w.Write((byte)1);
            w.Write(new byte[] { msg[7], msg[6], msg[5], msg[4] });
            w.Write((byte)(name.Length / 2));
            w.Write(name);
            w.Write(new byte[] { 15, 0, 0x07, 0xD0 });
            Done(w, 0xFD, 0, 0, 0);
        }

        static void EnvChange(BinaryWriter w, byte type, byte[] newValue, byte[] oldValue)
        {
            bool text = type != 7;
            w.Write((byte)0xE3);
            w.Write((ushort)(3 + newValue.Length + oldValue.Length));
            w.Write(type);
            w.Write((byte)(text ? newValue.Length / 2 : newValue.Length));
            w.Write(newValue);
            w.Write((byte)(text ? oldValue.Length / 2 : oldValue.Length));
            w.Write(oldValue);
        }

        // An RPC call: sp_executesql (statement, declarations, parameters) or a named procedure run as a statement.
        static void Rpc(SqliteConnection db, BinaryWriter w, byte[] msg)
        {
            int p = BitConverter.ToInt32(msg, 0);
            int nameLen = BitConverter.ToUInt16(msg, p);
            p += 2;
            string proc = "sp_executesql";
            if (nameLen == 0xFFFF)
            {
                // A procedure sent by an id other than 10 (sp_executesql) becomes the text
                // "procedure N", which SQLite then gets as a statement, whereas SQL Server runs
                // the special procedure with that id, such as sp_prepare or sp_execute.
                if (BitConverter.ToUInt16(msg, p) != 10)
                    proc = "procedure " + BitConverter.ToUInt16(msg, p);
                p += 2;
            }
            else
            {
                proc = Encoding.Unicode.GetString(msg, p, nameLen * 2);
                p += nameLen * 2;
            }
            p += 2;
            List<KeyValuePair<string, object>> pars = new List<KeyValuePair<string, object>>();
            while (p < msg.Length && msg[p] != 0x80 && msg[p] != 0xFF)
            {
                string name = Encoding.Unicode.GetString(msg, p + 1, msg[p] * 2);
                p += 1 + msg[p] * 2 + 1;
                pars.Add(new KeyValuePair<string, object>(name, Value(msg, ref p)));
            }
            if (proc.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase) && pars.Count > 0)
                Run(db, w, (string)pars[0].Value, pars.GetRange(Math.Min(2, pars.Count), Math.Max(0, pars.Count - 2)), true);
            else
                Run(db, w, proc, pars, true);
        }

        // One parameter value: INTN, FLTN, BITN, and (N)VARCHAR/(N)CHAR, including nvarchar(max).
        static object Value(byte[] msg, ref int p)
        {
            byte type = msg[p++];
            if (type == 0x26 || type == 0x6D || type == 0x68)
            {
                int len = msg[p + 1];
                p += 2 + len;
                if (len == 0)
                    return null;
                if (type == 0x6D)
                    return len == 8 ? BitConverter.ToDouble(msg, p - len) : BitConverter.ToSingle(msg, p - len);
                return len == 8 ? BitConverter.ToInt64(msg, p - len) : len == 4 ? BitConverter.ToInt32(msg, p - len) : len == 2 ? BitConverter.ToInt16(msg, p - len) : (long)msg[p - 1];
            }
            if (type != 0xE7 && type != 0xEF && type != 0xA7 && type != 0xAF)
                throw new NotSupportedException("parameter type 0x" + type.ToString("X2") + " is not supported");
            Encoding enc = type == 0xE7 || type == 0xEF ? Encoding.Unicode : Encoding.GetEncoding(1252);
            bool plp = BitConverter.ToUInt16(msg, p) == 0xFFFF;
            p += 2 + 5;
            if (!plp)
            {
                int len = BitConverter.ToUInt16(msg, p);
                p += 2;
                if (len == 0xFFFF)
                    return null;
                p += len;
                return enc.GetString(msg, p - len, len);
            }
            bool isNull = BitConverter.ToInt64(msg, p) == -1;
            p += 8;
            if (isNull)
                return null;
            MemoryStream m = new MemoryStream();
            for (int len; (len = BitConverter.ToInt32(msg, p)) != 0; p += len)
            {
                p += 4;
                m.Write(msg, p, len);
            }
            p += 4;
            return enc.GetString(m.ToArray());
        }

        // Runs one statement and writes its rows (typed from the declared column types) or its error, then DONE.
        static void Run(SqliteConnection db, BinaryWriter w, string sql, List<KeyValuePair<string, object>> pars, bool rpc)
        {
            byte done = rpc ? (byte)0xFF : (byte)0xFD;
            try
            {
                using (SqliteCommand cmd = new SqliteCommand(sql, db))
                {
                    foreach (KeyValuePair<string, object> par in pars)
                        cmd.Parameters.AddWithValue(par.Key, par.Value ?? DBNull.Value);
                    using (SqliteDataReader dr = cmd.ExecuteReader())
                    {
                        if (dr.FieldCount == 0)
                            Done(w, done, 0x10, 0xC3, dr.RecordsAffected < 0 ? 0 : dr.RecordsAffected);
                        else
                            Rows(w, dr, done);
                    }
                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message + " in: " + sql);
                Error(w, e.Message);
                Done(w, done, 0x02, 0, 0);
            }
            if (rpc)
            {
                // The return status is always 0 here, while SQL Server sends the value the
                // procedure returned.
                w.Write((byte)0x79);
                w.Write(0);
                Done(w, 0xFE, 0, 0xE0, 0);
            }
        }

        static void Rows(BinaryWriter w, SqliteDataReader dr, byte done)
        {
            int n = dr.FieldCount;
            List<object[]> rows = new List<object[]>();
            while (dr.Read())
            {
                object[] row = new object[n];
                dr.GetValues(row);
                rows.Add(row);
            }
            // Column kinds: 'i' int, 'l' bigint, 'd' float, 's' nvarchar.
            char[] kinds = new char[n];
            for (int i = 0; i < n; i++)
            {
                string decl = (dr.GetDataTypeName(i) ?? "").ToLowerInvariant();
                // Result columns are reported only as int, bigint, float or nvarchar(4000), so a
                // column declared as date, decimal or bit reaches the client as nvarchar text,
                // while SQL Server sends each column's own type.
                kinds[i] = decl.Contains("bigint") ? 'l' : decl.Contains("int") ? 'i' : decl.Contains("float") || decl.Contains("real") || decl.Contains("double") ? 'd' : 's';
                foreach (object[] row in rows)
                    if (decl == "" && row[i] is long && kinds[i] != 'l')
                        kinds[i] = (long)row[i] == (int)(long)row[i] ? 'i' : 'l';
                    else if (decl == "" && row[i] is double)
                        kinds[i] = 'd';
            }
            w.Write((byte)0x81);
            w.Write((ushort)n);
            for (int i = 0; i < n; i++)
            {
                w.Write(0u);
                w.Write((ushort)0x0001);
                if (kinds[i] == 's')
                {
                    w.Write((byte)0xE7);
                    w.Write((ushort)8000);
                    w.Write(Collation);
                }
                else
                {
                    w.Write(kinds[i] == 'd' ? (byte)0x6D : (byte)0x26);
                    w.Write(kinds[i] == 'i' ? (byte)4 : (byte)8);
                }
                byte[] name = Unicode(dr.GetName(i));
                w.Write((byte)(name.Length / 2));
                w.Write(name);
            }
            foreach (object[] row in rows)
            {
                w.Write((byte)0xD1);
                for (int i = 0; i < n; i++)
                {
                    object v = row[i] is DBNull ? null : row[i];
                    if (kinds[i] == 's')
                    {
                        byte[] s = v == null ? null : Unicode(Convert.ToString(v, System.Globalization.CultureInfo.InvariantCulture));
                        w.Write(s == null ? (ushort)0xFFFF : (ushort)s.Length);
                        if (s != null)
                            w.Write(s);
                    }
                    else if (v == null)
                        w.Write((byte)0);
                    else if (kinds[i] == 'd')
                    {
                        w.Write((byte)8);
                        w.Write(Convert.ToDouble(v));
                    }
                    else if (kinds[i] == 'i')
                    {
                        w.Write((byte)4);
                        w.Write(Convert.ToInt32(v));
                    }
                    else
                    {
                        w.Write((byte)8);
                        w.Write(Convert.ToInt64(v));
                    }
                }
            }
            Done(w, done, 0x10, 0xC1, rows.Count);
        }

        static void Error(BinaryWriter w, string text)
        {
            byte[] m = Unicode(text.Length > 2000 ? text.Substring(0, 2000) : text);
            byte[] server = Unicode("sqlite");
            w.Write((byte)0xAA);
            w.Write((ushort)(4 + 1 + 1 + 2 + m.Length + 1 + server.Length + 1 + 4));
            w.Write(50000);
            w.Write((byte)1);
            w.Write((byte)16);
            w.Write((ushort)(m.Length / 2));
            w.Write(m);
            w.Write((byte)(server.Length / 2));
            w.Write(server);
            w.Write((byte)0);
            w.Write(1);
        }

        static void Done(BinaryWriter w, byte token, ushort status, ushort command, long count)
        {
            w.Write(token);
            w.Write(token == 0xFF ? (ushort)(status | 0x01) : status);
            w.Write(command);
            w.Write(count);
        }

        static byte[] Unicode(string s)
        {
            return Encoding.Unicode.GetBytes(s);
        }
    }
}
