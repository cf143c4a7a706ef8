/*
 * Reads the settings row from an Access database and brings that database's schema and lookup
 * tables to a fixed shape. readParams copies the first tblParams row into a paramsTBL, casting
 * byte and short columns and giving defaults for a null port or delay. The three updateTables
 * methods run DDL and seed inserts: the first adds iHasLog and changes ten tblTransaction columns
 * to Double, the second adds more tblTransaction columns and fills tblState, tblZone and
 * tblServiceType, and the third rewrites tblDocType. Every method builds its own connections from
 * AccessConnectionString, and readParams casts iHasLog, which updateTables1 creates and
 * zero-fills.
 */
using System;
using System.Data.OleDb;
using Microsoft.Win32;
using DevExpress.XtraEditors;

namespace sabt.DAL
{
    /// <summary>
    /// Every member is static, so callers use the class without creating an instance. It derives
    /// from baseDAL, and because this class declares no AccessConnectionString of its own, the
    /// unqualified name used in each method is found through that base type.
    /// </summary>
    class @params : baseDAL
    {
        /// <summary>
        /// Adds nothing to baseDAL's construction. The class holds no instance state, so an
        /// instance made here offers nothing that the static members do not already give.
        /// </summary>
        public @params() : base() { }

        /// <summary>
        /// A getter with no backing field, so every read returns the same literal and it cannot be
        /// reassigned. No method in this class reads it.
        /// </summary>
        public static string Registry_SEPConfigSubKeyName
        {
            get { return "SEPConfig"; }
        }

        /// <summary>
        /// Like the subkey name above, it returns a fixed literal on each read, has no setter and
        /// is not used by any method in this class.
        /// </summary>
        public static string Registry_EncryptedUCodeKeyName
        {
            get { return "EncUCode"; }
        }

        /// <summary>
        /// Builds a paramsTBL from tblParams. Read is called once, so only the first row the reader
        /// gives is used and any further rows are ignored. A database or cast error reaches the
        /// caller after the finally block closes the connection. No partially filled object is ever
        /// returned, because the return sits after all the assignments.
        /// </summary>
        public static paramsTBL readParams()
        {
            // Created before the connection opens so the return at the end can hand it back. Each
            // field assigned below overwrites whatever the constructor left there.
            paramsTBL retVal = new paramsTBL();

            // The using block disposes the connection on every exit, including when the catch
            // rethrows. Both the explicit Close in finally and the Dispose run, and closing an
            // OleDbConnection that is already closed does nothing.
            using (OleDbConnection conn = new OleDbConnection(AccessConnectionString))
            {
                // SELECT * means every column read below by name must exist in tblParams. A column
                // that is missing, such as iHasLog before updateTables1 has run, makes the
                // reader's name indexer throw.
                string query = "SELECT * FROM tblParams";
                OleDbCommand command = new OleDbCommand(query, conn);
                command.CommandType = System.Data.CommandType.Text;

                try
                {
                    // The connection was constructed a line earlier and is still closed, so this
                    // branch does not run here. Open then starts the session the command uses. The
                    // same guard appears before every Open in this class, and it only takes effect
                    // inside updateTables1's nested insert.
                    if (conn.State == System.Data.ConnectionState.Open)
                        conn.Close();
                    conn.Open();

                    // The reader ends when the connection closes in the finally block, because
                    // closing a connection also closes its open reader.
                    OleDbDataReader reader = command.ExecuteReader();
                    // Only one row is read. When tblParams is empty, Read returns false, the first
                    // column access below throws InvalidOperationException, and that exception
                    // passes to the caller.
                    reader.Read();

                    // String columns go through ToString. DBNull.Value.ToString() returns an empty
                    // string, so a null sUserName, or a null value in any of the six other text
                    // columns, arrives as an empty string and never as null.
                    retVal.userName = reader["sUserName"].ToString();
                    retVal.password = reader["sPassword"].ToString();
                    retVal.stateCode = reader["sStateCode"].ToString();
                    retVal.zoneCode = reader["sZoneCode"].ToString();
                    retVal.officeCode = reader["sOfficeCode"].ToString();
                    retVal.uCode = reader["sUCode"].ToString();
                    retVal.officer = reader["sOfficer"].ToString();
                    // An unboxing cast needs the value to arrive as a .NET Byte, which an Access
                    // Byte column gives. A null value, or a column of a wider numeric type, throws
                    // InvalidCastException. This column has no DBNull fallback, unlike iPort and
                    // iDelayTime below.
                    retVal.connectionType = (byte)reader["iConnectionType"];
                    // A null iPort becomes 0. Any other value must unbox as Int16, the type an
                    // Access Integer column gives. Example: a stored 8080 gives 8080, and a null
                    // gives 0.
                    retVal.port = (reader["iPort"] == DBNull.Value) ? (short)0 : (short)reader["iPort"];
                    // A null iDelayTime becomes 60, not 0, while a stored 0 still comes back as 0.
                    // Example: null gives 60, and a stored 15 gives 15.
                    retVal.delayTime = (reader["iDelayTime"] == DBNull.Value) ? (short)60 : (short)reader["iDelayTime"];
					// There is no null check here. The read works only after updateTables1 has
					// added the column and turned its nulls into 0. Before that, either the lookup
					// by name or the unboxing throws, and readParams fails as a whole.
					retVal.hasLog = (byte)reader["iHasLog"];
                }
                catch (Exception)
                {
                    // A throw with no operand rethrows the same exception object and keeps its
                    // original stack trace. The finally block below then closes the connection
                    // before the exception leaves the method.
                    throw;
                }
                finally
                {
                    // Runs both on success and on failure. Together with the using block it
                    // releases the Access connection before retVal is returned or the exception
                    // moves on.
                    conn.Close();
                }
            }

            // Reached only when every column above was read and cast without an exception.
            return retVal;
        }

        /// <summary>
        /// Runs migration steps in a fixed order, each on a fresh connection: make sure service 208
        /// exists, add iHasLog to tblParams, zero its nulls, then change ten tblTransaction columns
        /// to Double. The 208 insert and the add-column step swallow their errors, so the method
        /// goes on past them. Every later step rethrows, so the first failing statement there ends
        /// the method and the statements after it do not run.
        /// </summary>
        public static void updateTables1()
        {
            // Reused for every statement. Each block assigns it before building its command, so no
            // text carries over from one block to the next.
            string query = "";
            using (OleDbConnection conn = new OleDbConnection(AccessConnectionString))
            {
                // Checks for service 208 by fetching it. Only whether a row comes back matters;
                // none of its columns are read.
                query = "SELECT * FROM tblServiceType WHERE iServiceNo=208";
                OleDbCommand command = new OleDbCommand(query, conn);
                command.CommandType = System.Data.CommandType.Text;

                try
                {
                    if (conn.State == System.Data.ConnectionState.Open)
                        conn.Close();
                    conn.Open();

                    // The reader stays open on this connection while HasRows is tested, which is
                    // why the nested insert below has to deal with an already open connection.
                    OleDbDataReader reader = command.ExecuteReader();
                    // HasRows is false only when no row has iServiceNo 208, and only then is the
                    // insert tried. Repeated calls therefore do not add a second 208 row.
                    if (!reader.HasRows)
                    {
                        // Only the number and the name are given, so any other tblServiceType
                        // columns take their table defaults. updateTables2 deletes every service
                        // row and re-adds a list without 208, so after both methods run in that
                        // order this row is gone.
                        query = "INSERT INTO tblServiceType(iServiceNo,sServiceName) VALUES(208,'استعلام')";
                        OleDbCommand command1 = new OleDbCommand(query, conn);
                        command1.CommandType = System.Data.CommandType.Text;

                        try
                        {
                            // At this point the connection is open and the reader above is still
                            // using it, so this branch does run. Close also ends that reader, and
                            // Open starts a new session on which the insert can run.
                            if (conn.State == System.Data.ConnectionState.Open)
                                conn.Close();
                            conn.Open();
                            // Any error from this insert is swallowed by the empty catch below.
                            // The method then continues to the schema steps without a 208 row, and
                            // no error reaches the caller.
                            command1.ExecuteNonQuery();
                        }
                        catch { }
                    }
                }
                catch (Exception)
                {
                    // Rethrows failures from opening the first connection or from the SELECT. This
                    // ends updateTables1 before any schema change runs.
                    throw;
                }
            }

            // Each statement gets its own connection, disposed at the closing brace of its using
            // block. No step reuses the connection of an earlier one, whatever state that step
            // left it in.
            using (OleDbConnection conn = new OleDbConnection(AccessConnectionString))
            {
                // Adds the Byte column that readParams later casts. When the column already exists
                // the ALTER fails and the empty catch lets the method continue, so this step can
                // run again on a database that was already migrated.
                query = "ALTER TABLE tblParams ADD COLUMN iHasLog byte";
                OleDbCommand command = new OleDbCommand(query, conn);
                command.CommandType = System.Data.CommandType.Text;

                try
                {
                    if (conn.State == System.Data.ConnectionState.Open)
                        conn.Close();
                    conn.Open();
                    // Only this ALTER has its failure swallowed. The UPDATE that follows rethrows,
                    // so if the column could not be created, that UPDATE is where the method
                    // stops.
                    command.ExecuteNonQuery();
                }
                catch (Exception) { }
            }

            using (OleDbConnection conn = new OleDbConnection(AccessConnectionString))
            {
                // A column added to existing rows holds null in them, and readParams's byte cast
                // throws on DBNull. Setting those rows to 0 gives each row a value. The IS NULL
                // filter leaves rows that already have a value alone, so a second run changes
                // nothing.
                query = "UPDATE tblParams SET iHasLog=0 WHERE iHasLog IS NULL";
                OleDbCommand command = new OleDbCommand(query, conn);
                command.CommandType = System.Data.CommandType.Text;

                try
                {
                    if (conn.State == System.Data.ConnectionState.Open)
                        conn.Close();
                    conn.Open();
                    // Unlike the ALTER above, an error here is rethrown. If iHasLog is missing,
                    // this UPDATE fails and the Double conversions below never run.
                    command.ExecuteNonQuery();
                }
                catch (Exception)
                {
                    throw;
                }
            }

            #region decimal values to table
            // Each of the ten blocks in this region changes one tblTransaction column to Double
            // with the same open, execute and rethrow steps. They run in source order, and the
            // first one that throws leaves every later column unchanged.
            using (OleDbConnection conn = new OleDbConnection(AccessConnectionString))
            {
                // ALTER COLUMN converts the values already stored in the column. A Double column
                // can then hold a fractional amount such as 1250.5.
                query = "ALTER TABLE tblTransaction ALTER COLUMN iTrFromDoc Double";
                OleDbCommand command = new OleDbCommand(query, conn);
                command.CommandType = System.Data.CommandType.Text;

                try
                {
                    if (conn.State == System.Data.ConnectionState.Open)
                        conn.Close();
                    conn.Open();
                    // A failure here, such as a missing tblTransaction or a value that will not
                    // convert, is rethrown. That stops all nine remaining conversions.
                    command.ExecuteNonQuery();
                }
                catch (Exception)
                {
                    throw;
                }
            }

            using (OleDbConnection conn = new OleDbConnection(AccessConnectionString))
            {
                // Second of the ten conversions. It is reached only if iTrFromDoc changed without
                // an exception.
                query = "ALTER TABLE tblTransaction ALTER COLUMN iTrToDoc Double";
                OleDbCommand command = new OleDbCommand(query, conn);
                command.CommandType = System.Data.CommandType.Text;

                try
                {
                    if (conn.State == System.Data.ConnectionState.Open)
                        conn.Close();
                    conn.Open();
                    // Like every block in this region, an exception here propagates after the
                    // using block has disposed this block's connection.
                    command.ExecuteNonQuery();
                }
                catch (Exception)
                {
                    throw;
                }
            }

            using (OleDbConnection conn = new OleDbConnection(AccessConnectionString))
            {
                // Third conversion. The same column list, in a different order, does not affect
                // the result when every statement succeeds, because no conversion reads another
                // column.
                query = "ALTER TABLE tblTransaction ALTER COLUMN iTrDocNo Double";
                OleDbCommand command = new OleDbCommand(query, conn);
                command.CommandType = System.Data.CommandType.Text;

                try
                {
                    if (conn.State == System.Data.ConnectionState.Open)
                        conn.Close();
                    conn.Open();
                    command.ExecuteNonQuery();
                }
                catch (Exception)
                {
                    throw;
                }
            }

            using (OleDbConnection conn = new OleDbConnection(AccessConnectionString))
            {
                // Fourth of ten. Columns converted before it stay converted even if this statement
                // throws, since each statement runs on its own connection with no shared
                // transaction.
                query = "ALTER TABLE tblTransaction ALTER COLUMN iTrDocPrice Double";
                OleDbCommand command = new OleDbCommand(query, conn);
                command.CommandType = System.Data.CommandType.Text;

                try
                {
                    if (conn.State == System.Data.ConnectionState.Open)
                        conn.Close();
                    conn.Open();
                    command.ExecuteNonQuery();
                }
                catch (Exception)
                {
                    throw;
                }
            }

            using (OleDbConnection conn = new OleDbConnection(AccessConnectionString))
            {
                // Fifth of ten. It runs only when the four conversions above completed.
                query = "ALTER TABLE tblTransaction ALTER COLUMN iTrRegPay Double";
                OleDbCommand command = new OleDbCommand(query, conn);
                command.CommandType = System.Data.CommandType.Text;

                try
                {
                    if (conn.State == System.Data.ConnectionState.Open)
                        conn.Close();
                    conn.Open();
                    command.ExecuteNonQuery();
                }
                catch (Exception)
                {
                    throw;
                }
            }

            using (OleDbConnection conn = new OleDbConnection(AccessConnectionString))
            {
                // Sixth of ten. The column name is spelled iTrComission here and must match the
                // name in tblTransaction exactly, or the ALTER throws and ends the method.
                query = "ALTER TABLE tblTransaction ALTER COLUMN iTrComission Double";
                OleDbCommand command = new OleDbCommand(query, conn);
                command.CommandType = System.Data.CommandType.Text;

                try
                {
                    if (conn.State == System.Data.ConnectionState.Open)
                        conn.Close();
                    conn.Open();
                    command.ExecuteNonQuery();
                }
                catch (Exception)
                {
                    throw;
                }
            }

            using (OleDbConnection conn = new OleDbConnection(AccessConnectionString))
            {
                // Seventh of ten. It keeps the same open, execute and rethrow shape as the blocks
                // above.
                query = "ALTER TABLE tblTransaction ALTER COLUMN iTrTax Double";
                OleDbCommand command = new OleDbCommand(query, conn);
                command.CommandType = System.Data.CommandType.Text;

                try
                {
                    if (conn.State == System.Data.ConnectionState.Open)
                        conn.Close();
                    conn.Open();
                    command.ExecuteNonQuery();
                }
                catch (Exception)
                {
                    throw;
                }
            }

            using (OleDbConnection conn = new OleDbConnection(AccessConnectionString))
            {
                // Eighth of ten. After this change a count stored in this column can hold a value
                // with a fractional part, such as 2.5, as well as whole numbers.
                query = "ALTER TABLE tblTransaction ALTER COLUMN iTrDocCount Double";
                OleDbCommand command = new OleDbCommand(query, conn);
                command.CommandType = System.Data.CommandType.Text;

                try
                {
                    if (conn.State == System.Data.ConnectionState.Open)
                        conn.Close();
                    conn.Open();
                    command.ExecuteNonQuery();
                }
                catch (Exception)
                {
                    throw;
                }
            }

            using (OleDbConnection conn = new OleDbConnection(AccessConnectionString))
            {
                // Ninth of ten. It is reached only when the eight conversions before it succeeded.
                query = "ALTER TABLE tblTransaction ALTER COLUMN iTrOtherIncomes Double";
                OleDbCommand command = new OleDbCommand(query, conn);
                command.CommandType = System.Data.CommandType.Text;

                try
                {
                    if (conn.State == System.Data.ConnectionState.Open)
                        conn.Close();
                    conn.Open();
                    command.ExecuteNonQuery();
                }
                catch (Exception)
                {
                    throw;
                }
            }

            using (OleDbConnection conn = new OleDbConnection(AccessConnectionString))
            {
                // Last conversion in the region. When it completes, updateTables1 returns
                // normally.
                query = "ALTER TABLE tblTransaction ALTER COLUMN iTrTotalPrice Double";
                OleDbCommand command = new OleDbCommand(query, conn);
                command.CommandType = System.Data.CommandType.Text;

                try
                {
                    if (conn.State == System.Data.ConnectionState.Open)
                        conn.Close();
                    conn.Open();
                    command.ExecuteNonQuery();
                }
                catch (Exception)
                {
                    // A failure on this last conversion still propagates. The caller then sees an
                    // exception even though the nine earlier columns were already changed, and
                    // they stay changed.
                    throw;
                }
            }
            #endregion
        }

        /// <summary>
        /// Adds more tblTransaction columns, creates and seeds tblState and tblZone, and rewrites
        /// tblServiceType, all on one connection opened once. Every step after the Open sits in its
        /// own try with an empty catch, so no SQL error reaches the caller and the method always
        /// moves on to the next step. Only a failing Open escapes.
        /// </summary>
        public static void updateTables2()
        {
            using (OleDbConnection conn = new OleDbConnection(AccessConnectionString))
            {
                // One command object is reused for every statement. It is bound to the connection
                // once, so each step only sets CommandText and runs it.
                OleDbCommand command = new OleDbCommand();
                command.Connection = conn;
                command.CommandType = System.Data.CommandType.Text;

                if (conn.State == System.Data.ConnectionState.Open)
                    conn.Close();
                // Opened outside any try. A missing database file or a bad connection string
                // throws from here to the caller before any step runs.
                conn.Open();

                // Each Double column added here is followed by an UPDATE. The new column is null
                // in existing rows, and the UPDATE turns those nulls into 0. On a rerun the ALTER
                // fails and is ignored, and the UPDATE finds no nulls and changes nothing.
                try { command.CommandText = "ALTER TABLE tblTransaction ADD COLUMN iTrInquiry Double"; command.ExecuteNonQuery(); }
                catch { }

                // Runs even when the ALTER above failed, because each try stands alone. If the
                // column still does not exist, this UPDATE fails too and that error is also
                // ignored.
                try { command.CommandText = "UPDATE tblTransaction SET iTrInquiry=0 WHERE iTrInquiry IS NULL"; command.ExecuteNonQuery(); }
                catch { }

                // Same add-then-zero steps as iTrInquiry, applied to iTrRemaining.
                try { command.CommandText = "ALTER TABLE tblTransaction ADD COLUMN iTrRemaining Double"; command.ExecuteNonQuery(); }
                catch { }

                try { command.CommandText = "UPDATE tblTransaction SET iTrRemaining=0 WHERE iTrRemaining IS NULL"; command.ExecuteNonQuery(); }
                catch { }

                // Same add-then-zero steps again, for iTrChanging.
                try { command.CommandText = "ALTER TABLE tblTransaction ADD COLUMN iTrChanging Double"; command.ExecuteNonQuery(); }
                catch { }

                try { command.CommandText = "UPDATE tblTransaction SET iTrChanging=0 WHERE iTrChanging IS NULL"; command.ExecuteNonQuery(); }
                catch { }

                // Same steps for iTrPagesPrice. After the UPDATE below, none of the four new
                // Double columns holds null in any existing row.
                try { command.CommandText = "ALTER TABLE tblTransaction ADD COLUMN iTrPagesPrice Double"; command.ExecuteNonQuery(); }
                catch { }

                try { command.CommandText = "UPDATE tblTransaction SET iTrPagesPrice=0 WHERE iTrPagesPrice IS NULL"; command.ExecuteNonQuery(); }
                catch { }

                // A text column limited to 50 characters. No UPDATE follows it, so existing rows
                // keep null here.
                try { command.CommandText = "ALTER TABLE tblTransaction ADD COLUMN sTrInquiryDocNo Text(50)"; command.ExecuteNonQuery(); }
                catch { }

                // iTrState and iTrZone get no zero-fill, so older transaction rows hold null in
                // both. A byte allows 0 to 255, which covers every StateID seeded below: 1 to 30,
                // 32 and 50.
                try { command.CommandText = "ALTER TABLE tblTransaction ADD COLUMN iTrState byte"; command.ExecuteNonQuery(); }
                catch { }

                // Number is given with no size. The ZoneID values seeded below go up to 956, which
                // would not fit in a Byte column such as iTrState.
                try { command.CommandText = "ALTER TABLE tblTransaction ADD COLUMN iTrZone Number"; command.ExecuteNonQuery(); }
                catch { }

                // Followed by a zero-fill like the Double columns. Once that UPDATE succeeds, each
                // existing row holds 0 here, not null.
                try { command.CommandText = "ALTER TABLE tblTransaction ADD COLUMN iTrPrinted Byte"; command.ExecuteNonQuery(); }
                catch { }

                try { command.CommandText = "UPDATE tblTransaction SET iTrPrinted=0 WHERE iTrPrinted IS NULL"; command.ExecuteNonQuery(); }
                catch { }

                // Creates the state lookup with an AutoIncrement ID kept apart from StateID. When
                // tblState already exists, the CREATE fails and is ignored, so existing rows
                // survive.
                try { command.CommandText = "CREATE TABLE tblState (ID AutoIncrement, StateID byte,StateName TEXT(50))"; command.ExecuteNonQuery(); }
                catch { }

                try
                {
                    // ExecuteScalar returns the single count value and Convert.ToInt32 turns it
                    // into an int. Seeding runs only for a count of 0, so a table with even one
                    // row is left as it is.
                    command.CommandText = "SELECT COUNT(*) FROM tblState";
                    int x = Convert.ToInt32(command.ExecuteScalar());
                    // If an insert below throws partway, the shared catch skips the remaining
                    // inserts. The table is then no longer empty, so later runs skip seeding as
                    // well.
                    if (x == 0)
                    {

                        // 32 rows in all: StateID 1 to 30 in order, then 50 and 32, with no 31.
                        // StateID is given explicitly and is not taken from the AutoIncrement ID,
                        // so ID and StateID need not be equal.
                        command.CommandText = "INSERT INTO tblState(StateID,StateName) VALUES(1,'آذربايجان شرقي')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblState(StateID,StateName) VALUES(2,'آذربايجان غربي')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblState(StateID,StateName) VALUES(3,'اردبيل')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblState(StateID,StateName) VALUES(4,'اصفهان')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblState(StateID,StateName) VALUES(5,'ايلام')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblState(StateID,StateName) VALUES(6,'بوشهر')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblState(StateID,StateName) VALUES(7,'استان تهران')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblState(StateID,StateName) VALUES(8,'چهار محال و بختياري')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblState(StateID,StateName) VALUES(9,'خراسان جنوبي')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblState(StateID,StateName) VALUES(10,'خراسان رضوي')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblState(StateID,StateName) VALUES(11,'خراسان شمالي')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblState(StateID,StateName) VALUES(12,'خوزستان')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblState(StateID,StateName) VALUES(13,'زنجان')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblState(StateID,StateName) VALUES(14,'سمنان')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblState(StateID,StateName) VALUES(15,'سيستان و بلوچستان')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblState(StateID,StateName) VALUES(16,'فارس')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblState(StateID,StateName) VALUES(17,'قزوين')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblState(StateID,StateName) VALUES(18,'قم')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblState(StateID,StateName) VALUES(19,'کردستان')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblState(StateID,StateName) VALUES(20,'کرمان')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblState(StateID,StateName) VALUES(21,'کرمانشاه')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblState(StateID,StateName) VALUES(22,'کهکيلويه و بويراحمد')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblState(StateID,StateName) VALUES(23,'گلستان')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblState(StateID,StateName) VALUES(24,'گيلان')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblState(StateID,StateName) VALUES(25,'لرستان')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblState(StateID,StateName) VALUES(26,'مازندران')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblState(StateID,StateName) VALUES(27,'مرکزي')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblState(StateID,StateName) VALUES(28,'هرمزگان')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblState(StateID,StateName) VALUES(29,'همدان')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblState(StateID,StateName) VALUES(30,'يزد')"; command.ExecuteNonQuery();
                        // Inserted before 32 even though its number is larger, so insertion order
                        // is not StateID order. Anything that needs the states sorted has to order
                        // by StateID.
                        command.CommandText = "INSERT INTO tblState(StateID,StateName) VALUES(50,'مناطق آزاد')"; command.ExecuteNonQuery();
                        // StateID 32 is also used by six tblZone rows below. Their ZoneIDs, 222,
                        // 228, 230, 236, 237 and 238, sit inside the 200s block that otherwise
                        // belongs to StateID 7.
                        command.CommandText = "INSERT INTO tblState(StateID,StateName) VALUES(32,'البرز')"; command.ExecuteNonQuery();
                    }
                }
                catch { }

                // Each zone row carries its state's StateID, so the zones of a state are found by
                // matching tblZone.StateID to tblState.StateID. ZoneID is an Integer, so unlike
                // the byte StateID it can go above 255.
                try { command.CommandText = "CREATE TABLE tblZone (ID AutoIncrement, StateID byte, ZoneID Integer, ZoneName TEXT(100))"; command.ExecuteNonQuery(); }
                catch { }

                try
                {
                    // The same empty-table guard as tblState. The 460 inserts run only when
                    // tblZone has no rows, and a failure partway leaves a partial list that later
                    // runs do not complete.
                    command.CommandText = "SELECT COUNT(*) FROM tblZone";
                    int x = Convert.ToInt32(command.ExecuteScalar());
                    if (x == 0)
                    {
                        // ZoneIDs rise with StateID in blocks: StateID 1 uses 1 to 3 and 11 to 32,
                        // StateID 2 uses 41 and 46 to 60, and StateID 3 uses 71 and 76 to 83.
                        // Example: ZoneID 47 falls in the 41 to 60 block, so its row has StateID
                        // 2.
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(1,1,'تبريز 1 ')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(1,2,'تبريز 2')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(1,3,'تبريز3')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(1,11,'اذرشهر')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(1,12,'اسكو')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(1,13,'اهر')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(1,14,'ايلخچي')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(1,15,'بستان آباد')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(1,16,'بناب')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(1,17,'تركمانچاي')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(1,18,'جلفا')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(1,19,'چاراويماق')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(1,20,'خسروشهر')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(1,21,'سراب')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(1,22,'شبستر')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(1,23,'عجب شير')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(1,24,'كليبر')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(1,25,'گوگان')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(1,26,'مراغه')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(1,27,'مرند')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(1,28,'ملكان')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(1,29,'ميانه')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(1,30,'هريس')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(1,31,'هشترود')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(1,32,'ورزقان')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(2,41,'اروميه')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(2,46,'اشنويه')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(2,47,'بوکان')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(2,48,'پيرانشهر')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(2,49,'تکاب')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(2,50,'چالدران')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(2,51,'خوي')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(2,52,'سردشت')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(2,53,'سلدوز')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(2,54,'سلماس')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(2,55,'شاهين دژ')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(2,56,'قره ضياءالدين')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(2,57,'ماکو')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(2,58,'مهاباد')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(2,59,'مياندوآب')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(2,60,'نقده')"; command.ExecuteNonQuery();
                        // This name ends with a space inside the quotes. The space is stored as
                        // part of ZoneName, so an exact comparison with the trimmed text does not
                        // match this row.
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(3,71,'اردبيل ')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(3,76,'بيله سوار')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(3,77,'پارس آباد')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(3,78,'خلخال')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(3,79,'کوثر')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(3,80,'گرمي مغان')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(3,81,'مشکين شهر')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(3,82,'نمين')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(3,83,'نير')"; command.ExecuteNonQuery();
                        // StateID 4 covers 91 to 96 and 101 to 131. ZoneID rises through the whole
                        // list without repeating, so each ZoneID belongs to exactly one row and
                        // one state.
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(4,91,'اصفهان1')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(4,92,'اصفهان2')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(4,93,'اصفهان 3')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(4,94,'اصفهان 4(شاهين شهر)')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(4,95,'اصفهان 5')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(4,96,'اصفهان 6')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(4,101,'اران وبيدگل')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(4,102,'اردستان')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(4,103,'بادرود')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(4,104,'باغ بهادران')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(4,105,'برخوار')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(4,106,'تيران وکرون')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(4,107,'جوشقان')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(4,108,'خميني شهر')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(4,109,'خوانسار')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(4,110,'خوراسگان')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(4,111,'خوروبيابانک')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(4,112,'دهاقان')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(4,113,'زواره')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(4,114,'سميرم')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(4,115,'سودان جي')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(4,116,'شهررضا')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(4,117,'فريدن')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(4,118,'فريدون شهر')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(4,119,'فلاورجان')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(4,120,'قمصر')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(4,121,'کاشان')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(4,122,'کوهپايه')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(4,123,'گلپايگان')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(4,124,'لنجان')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(4,125,'مبارکه')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(4,126,'مهردشت')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(4,127,'ميمه')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(4,128,'نائين')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(4,129,'نجف آباد')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(4,130,'نطنز')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(4,131,'نياسر')"; command.ExecuteNonQuery();
                        // StateID 5 starts at 151, then continues from 156. Many states follow
                        // this shape: one number ending in 1, then a second run that starts five
                        // higher.
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(5,151,'ايلام')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(5,156,'ابدانان')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(5,157,'ايوان')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(5,158,'دره شهر')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(5,159,'دهلران')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(5,160,'شيروان وچرداول')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(5,161,'مهران غرب')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(6,171,'بوشهر')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(6,176,'تنگستان')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(6,177,'جم')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(6,178,'دشتستان ')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(6,179,'دشتي')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(6,180,'دير')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(6,181,'ديلم')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(6,182,'شبانکاره')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(6,183,'کنگان')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(6,184,'گناوه')"; command.ExecuteNonQuery();
                        // StateID 7 covers 201 to 212 and 221 to 250, minus the six ZoneIDs given
                        // to StateID 32. A query for StateID 7 therefore returns 36 rows: 12 plus
                        // 30 minus 6.
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(7,201,'جنوب')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(7,202,'جنوب شرق')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(7,203,'جنوب غرب')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(7,204,'شرق')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(7,205,'شمال شرق')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(7,206,'شمال غرب(نصر)')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(7,207,'شميران')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(7,208,'شهرري')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(7,209,'غرب')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(7,210,'قلهک')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(7,211,'کن')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(7,212,'وليعصر')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(7,221,'اسلامشهر')"; command.ExecuteNonQuery();
                        // This row and five others between 222 and 238 carry StateID 32, not 7. A
                        // filter on StateID 7 skips them, and a filter on 32 finds exactly these
                        // six.
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(32,222,'اشتهارد')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(7,223,'پاکدشت')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(7,224,'پيشوا')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(7,225,'دماوند')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(7,226,'رباط کريم')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(7,227,'رودهن')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(32,228,'ساوجبلاغ')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(7,229,'شهريار')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(32,230,'طالقان')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(7,231,'فشافويه(حسن آباد)')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(7,232,'فشم')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(7,233,'فيروزکوه')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(7,234,'قدس')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(7,235,'قرچک')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(32,236,'کرج 1 ')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(32,237,'کرج 2')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(32,238,'کرج 3')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(7,239,'کهريزک ')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(7,240,'لواسانات')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(7,241,'ملارد')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(7,242,'ورامين')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(7,243,'تهرانپارس')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(7,244,'اجرا')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(7,245,'پرديس')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(7,246,'اداره اول اجرا')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(7,247,'اداره دوم اجرا')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(7,248,'اداره سوم اجرا')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(7,249,'اداره چهارم اجرا')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(7,250,'اداره پنجم اجرا')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(8,261,'شهرکرد')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(8,266,'اردل')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(8,267,'بروجن')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(8,268,'فارسان')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(8,269,'کوهرنگ ')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(8,270,'کيار')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(8,271,'گندمان')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(8,272,'لردگان')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(9,281,'بيرجند')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(9,286,'زيرکوه')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(9,287,'سرايان')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(9,288,'فردوس ')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(9,289,'قائنات')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(9,290,'نهبندان')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(9,291,'نيمبلوک')"; command.ExecuteNonQuery();
                        // StateID 10 opens with two rows, 301 and 302, then continues from 311 to
                        // 338, for 30 rows in all.
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(10,301,'مشهد1')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(10,302,'مشهد2')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(10,311,'احمدآباد')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(10,312,'بجستان')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(10,313,'بردسکن')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(10,314,'تايباد')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(10,315,'تربت جام')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(10,316,'تربت حيدريه')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(10,317,'جغتاي')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(10,318,'جوين')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(10,319,'چناران')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(10,320,'خواف')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(10,321,'خوشاب')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(10,322,'داورزن')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(10,323,'درگز')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(10,324,'رضويه')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(10,325,'روداب')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(10,326,'زبرخان')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(10,327,'سبزوار')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(10,328,'سرخس')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(10,329,'ششتمد')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(10,330,'صالح آباد')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(10,331,'طرقبه')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(10,332,'فريمان')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(10,333,'فيض آباد')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(10,334,'قوچان')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(10,335,'کاشمر')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(10,336,'کلات')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(10,337,'گناباد')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(10,338,'نيشابور')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(11,351,'بجنورد')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(11,356,'اسفراين')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(11,357,'جاجرم')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(11,358,'شيروان')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(11,359,'فاروج')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(11,360,'مانه وسملقان')"; command.ExecuteNonQuery();
                        // StateID 12 has three rows, 371 to 373, followed by 381 to 399, for 22
                        // rows in all.
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(12,371,'اهواز1')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(12,372,'اهواز2')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(12,373,'اهواز3')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(12,381,'ابادان')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(12,382,'اميديه')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(12,383,'انديمشک')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(12,384,'ايذه')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(12,385,'باغ ملک')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(12,386,'باوي')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(12,387,'بهبهان')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(12,388,'خرمشهر')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(12,389,'دزفول')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(12,390,'دشت آزادگان')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(12,391,'رامشير')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(12,392,'رامهرمز')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(12,393,'شادگان')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(12,394,'شوش')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(12,395,'شوشتر')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(12,396,'گتوند')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(12,397,'ماهشهر')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(12,398,'مسجدسليمان')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(12,399,'هفتگل')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(13,411,'زنجان')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(13,416,'ابهر')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(13,417,'ايجرود')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(13,418,'خدابنده')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(13,419,'خرمدره ')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(13,420,'سلطانيه')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(13,421,'طارم')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(13,422,'ماه نشان')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(14,431,'سمنان')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(14,436,'ايوانکي')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(14,437,'دامغان')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(14,438,'شاهرود')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(14,439,'گرمسار')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(14,440,'مهديشهر')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(14,441,'ميامي')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(15,451,'زاهدان ')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(15,456,'ايرانشهر')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(15,457,'چاه بهار')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(15,458,'خاش')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(15,459,'زابل ')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(15,460,'زهک')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(15,461,'سراوان ')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(15,462,'سرباز')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(15,463,'نيکشهر')"; command.ExecuteNonQuery();
                        // StateID 16 has 471 to 474 followed by 481 to 514, which makes 38 rows,
                        // the most for any state here.
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(16,471,'شيراز1')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(16,472,'شيراز2')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(16,473,'شيراز3')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(16,474,'شيراز4')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(16,481,'اباده')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(16,482,'اباده طشک')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(16,483,'ارسنجان')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(16,484,'استهبانات')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(16,485,'اقليد')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(16,486,'بوانات')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(16,487,'بيرم')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(16,488,'بيضاء')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(16,489,'پاسارگاد')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(16,490,'جهرم')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(16,491,'جويم')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(16,492,'خرم بيد')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(16,493,'خشت وکمارج ')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(16,494,'خفر')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(16,495,'خنج ')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(16,496,'داراب')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(16,497,'رستم')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(16,498,'زرين دشت')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(16,499,'سپيدان')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(16,500,'سروستان')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(16,501,'شيب کوه')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(16,502,'فراشبند ')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(16,503,'فسا')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(16,504,'فيروزآباد')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(16,505,'قيروکارزين ')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(16,506,'کازرون ')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(16,507,'کربال')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(16,508,'کوار')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(16,509,'لارستان')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(16,510,'لامرد')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(16,511,'مرودشت')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(16,512,'ممسني')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(16,513,'مهر')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(16,514,'ني ريز')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(17,531,'قزوين ')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(17,536,'ابيک ')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(17,537,'البرز')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(17,538,'الموت')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(17,539,'اوج')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(17,540,'بوئين زهرا')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(17,541,'تاکستان')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(17,542,'خرمدشت ')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(17,543,'رودبارشهرستان')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(17,544,'شال')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(17,545,'ضياءآباد')"; command.ExecuteNonQuery();
                        // StateID 18 has just five rows: 551, 552 and 556 to 558.
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(18,551,'قم 1')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(18,552,'قم 2')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(18,556,'جعفرآباد')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(18,557,'خلجستان')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(18,558,'نوفل لوشاتو')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(19,571,'سنندج ')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(19,576,'بانه')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(19,577,'بيجار')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(19,578,'ديواندره')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(19,579,'سقز')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(19,580,'قروه ')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(19,581,'کامياران ')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(19,582,'مريوان')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(20,591,'کرمان')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(20,596,'ارزوئيه')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(20,597,'انار')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(20,598,'بافت')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(20,599,'بردسير')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(20,600,'بم ')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(20,601,'جيرفت ')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(20,602,'راور')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(20,603,'رفسنجان ')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(20,604,'زرند کرمان')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(20,605,'سيرجان')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(20,606,'شهداد')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(20,607,'شهربابک')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(20,608,'کهنوج')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(20,609,'گلباف')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(20,610,'ماهان')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(21,621,'کرمانشاه1')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(21,622,'کرمانشاه2')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(21,626,'اسلام آبادغرب')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(21,627,'پاوه ')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(21,628,'ثلاث باباجاني')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(21,629,'جوانرود')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(21,630,'سرپل ذهاب')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(21,631,'سنقر')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(21,632,'صحنه')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(21,633,'قصرشيرين')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(21,634,'کرند')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(21,635,'کنگاور')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(21,636,'گيلانغرب')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(21,637,'ماهيدشت')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(21,638,'هرسين')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(22,651,'ياسوج')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(22,656,'دنا')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(22,657,'دهدشت')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(22,658,'دوگنبدان')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(23,671,'گرگان')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(23,676,'ازادشهر')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(23,677,'اق قلا')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(23,678,'بندرتركمن')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(23,679,'بندرگز')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(23,680,'راميان ')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(23,681,'علي آباد گرگان')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(23,682,'كردكوي')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(23,683,'كلاله')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(23,684,'گاليكش')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(23,685,'گنبدکاوس')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(23,686,'مينودشت')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(24,701,'رشت 1')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(24,702,'رشت 2')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(24,703,'رشت 3')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(24,711,'استارا')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(24,712,'استانه اشرفيه')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(24,713,'املش')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(24,714,'بندرانزلي')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(24,715,'خمام')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(24,716,'رحيم آباد')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(24,717,'رضوانشهر')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(24,718,'رودبار')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(24,719,'رودسر')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(24,720,'سنگر')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(24,721,'سياهکل')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(24,722,'شفت')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(24,723,'صومعه سرا')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(24,724,'فومن')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(24,725,'کلاچاي')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(24,726,'کوچصفهان')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(24,727,'لاهيجان')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(24,728,'لنگرود')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(24,729,'ماسال')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(24,730,'هشتپرطوالش')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(25,741,'خرم آباد')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(25,746,'ازنا')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(25,747,'اليگودرز')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(25,748,'بروجرد')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(25,749,'پل دختر')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(25,750,'درود')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(25,751,'دلفان')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(25,752,'سلسله')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(25,753,'كوهدشت')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(26,761,'ساري')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(26,766,'امل')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(26,767,'بابل ')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(26,768,'بابلسر')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(26,769,'بلده')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(26,770,'بندپي شرقي')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(26,771,'بهشهر')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(26,772,'تنکابن')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(26,773,'جويبار')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(26,774,'چالوس')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(26,775,'چمستان')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(26,776,'رامسر')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(26,777,'سوادکوه ')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(26,778,'عباس آباد')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(26,779,'فريدونکنار')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(26,780,'قائمشهر')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(26,781,'کلاردشت')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(26,782,'گلوگاه')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(26,783,'لاريجان')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(26,784,'محمودآباد')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(26,785,'مياندورود')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(26,786,'نکا')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(26,787,'نور')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(26,788,'نوشهر')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(27,801,'اراک')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(27,806,'اشتيان ')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(27,807,'تفرش')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(27,808,'خمين')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(27,809,'خنداب')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(27,810,'دليجان')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(27,811,'زرندساوه')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(27,812,'ساوه')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(27,813,'شازند')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(27,814,'فراهان')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(27,815,'کميجان')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(27,816,'محلات')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(28,831,'بندرعباس')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(28,836,'ابوموسي')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(28,837,'بستک')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(28,838,'بندرلنگه')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(28,839,'جاسک')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(28,840,'حاجي آباد')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(28,841,'رودان')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(28,842,'قشم')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(28,843,'کيش')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(28,844,'ميناب')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(29,851,'همدان')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(29,856,'اسدآباد')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(29,857,'بهار')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(29,858,'تويسرکان')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(29,859,'رزن')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(29,860,'فامنين')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(29,861,'کبودرآهنگ')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(29,862,'ملاير')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(29,863,'نهاوند')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(30,871,'يزد')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(30,876,'ابرکوه')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(30,877,'اردکان')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(30,878,'اشکذر')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(30,879,'بافق')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(30,880,'بهاباد')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(30,881,'تفت')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(30,882,'خاتم')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(30,883,'زارچ')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(30,884,'طبس')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(30,885,'عقدا')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(30,886,'مروست')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(30,887,'مهريز')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(30,888,'ميبد')"; command.ExecuteNonQuery();
                        // The same name text as ZoneID 83 under StateID 3. Only ZoneID and
                        // StateID, not ZoneName, tell the two rows apart.
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(30,889,'نير')"; command.ExecuteNonQuery();
                        // StateID 50, the state inserted out of order above, gets the top block,
                        // 951 to 956. Rows 954, 955 and 956 repeat the name text of ZoneIDs 457,
                        // 842 and 843, so ZoneName alone does not pick out a zone.
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(50,951,'ارس')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(50,952,'انزلي')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(50,953,'اروند')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(50,954,'چاه بهار')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(50,955,'قشم')"; command.ExecuteNonQuery();
                        command.CommandText = "INSERT INTO tblZone(StateID,ZoneID,ZoneName) VALUES(50,956,'کيش')"; command.ExecuteNonQuery();
                    }
                }
                catch { }

                try
                {
                    // Clears every service row, including a 208 that updateTables1 may have added,
                    // then re-adds a fixed list of eight. Unlike the state and zone seeds, this
                    // runs on every call, so changes made to these rows do not survive a rerun.
                    command.CommandText = "DELETE FROM tblServiceType"; command.ExecuteNonQuery();
                    // Every row starts with a price, reg pay and commission of 0. The codes are
                    // 201 to 205, 207, 211 and 212, so 206, 208, 209 and 210 are absent
                    // afterwards. All eight inserts share one try, so an error partway leaves only
                    // the rows inserted before it.
                    command.CommandText = "INSERT INTO tblServiceType(iServiceNo,sServiceName,iServicePrice,iServiceRegPay,iServiceCommission) VALUES(201,'فک رهن',0,0,0)"; command.ExecuteNonQuery();
                    command.CommandText = "INSERT INTO tblServiceType(iServiceNo,sServiceName,iServicePrice,iServiceRegPay,iServiceCommission) VALUES(202,'فسخ سند',0,0,0)"; command.ExecuteNonQuery();
                    command.CommandText = "INSERT INTO tblServiceType(iServiceNo,sServiceName,iServicePrice,iServiceRegPay,iServiceCommission) VALUES(203,'صدور اجرائيه',0,0,0)"; command.ExecuteNonQuery();
                    command.CommandText = "INSERT INTO tblServiceType(iServiceNo,sServiceName,iServicePrice,iServiceRegPay,iServiceCommission) VALUES(204,'صدور اخطاريه',0,0,0)"; command.ExecuteNonQuery();
                    command.CommandText = "INSERT INTO tblServiceType(iServiceNo,sServiceName,iServicePrice,iServiceRegPay,iServiceCommission) VALUES(205,'تهيه رونوشت',0,0,0)"; command.ExecuteNonQuery();
                    command.CommandText = "INSERT INTO tblServiceType(iServiceNo,sServiceName,iServicePrice,iServiceRegPay,iServiceCommission) VALUES(207,'گواهي امضاء',0,0,0)"; command.ExecuteNonQuery();
                    command.CommandText = "INSERT INTO tblServiceType(iServiceNo,sServiceName,iServicePrice,iServiceRegPay,iServiceCommission) VALUES(211,'کپی برابر اصل اوراق',0,0,0)"; command.ExecuteNonQuery();
                    command.CommandText = "INSERT INTO tblServiceType(iServiceNo,sServiceName,iServicePrice,iServiceRegPay,iServiceCommission) VALUES(212,'حق الزحمه سایر امور',0,0,0)"; command.ExecuteNonQuery();
                }
                catch { }
            }
        }

        /// <summary>
        /// Replaces the tblDocType list with 42 fixed rows on one connection opened once. Unlike
        /// the seeds in updateTables2, each statement has its own try with an empty catch, so a
        /// failed insert skips only its own row and the rest still go in. The delete runs on every
        /// call, so earlier changes to the table are lost.
        /// </summary>
        public static void updateTables3()
        {
            
            using (OleDbConnection conn = new OleDbConnection(AccessConnectionString))
            {
                // Shared by the delete and every insert; only CommandText changes between them.
                OleDbCommand command = new OleDbCommand();
                command.Connection = conn;
                command.CommandType = System.Data.CommandType.Text;
                                
                if (conn.State == System.Data.ConnectionState.Open)
                    conn.Close();
                // Opened outside any try, so a failure to open is the only error that leaves this
                // method.
                conn.Open();


                try
                {
                    // If the delete fails, its catch swallows the error and the inserts below
                    // still run against the old rows.
                    command.CommandText = "DELETE FROM tblDocType"; 
                    command.ExecuteNonQuery(); 
                }

                catch { }

                try { 
                    // Codes come in blocks of ten: 300 to 307, 310 to 313, 320 to 325, 330 to 332,
                    // 340 to 343, 350 and 351, 360 to 362, 370 to 372, and 380 to 388. That makes
                    // 42 rows, and each block starts on a multiple of ten.
                    command.CommandText = "INSERT INTO tblDocType(iDocTypeNo,sDocTypeName) VALUES(300,'اسناد رهنی')"; 
                    command.ExecuteNonQuery(); 
                
                }

                catch { }

                try
                {

                    // Each insert stands in its own try. If this one fails, 302 and the rows after
                    // it are still tried.
                    command.CommandText = "INSERT INTO tblDocType(iDocTypeNo,sDocTypeName) VALUES(301,'مشارکت مدنی')";
                    command.ExecuteNonQuery();
                }
                catch { }
                try
                {

                    command.CommandText = "INSERT INTO tblDocType(iDocTypeNo,sDocTypeName) VALUES(302,'فروش اقساطی')";
                    command.ExecuteNonQuery();
                }
                catch { }
                try
                {

                    command.CommandText = "INSERT INTO tblDocType(iDocTypeNo,sDocTypeName) VALUES(303,'جعاله')";
                    command.ExecuteNonQuery();
                }
                catch { }
                try
                {

                    command.CommandText = "INSERT INTO tblDocType(iDocTypeNo,sDocTypeName) VALUES(304,'مضاربه')";
                    command.ExecuteNonQuery();
                }
                catch { }
                try
                {

                    command.CommandText = "INSERT INTO tblDocType(iDocTypeNo,sDocTypeName) VALUES(305,'مزارعه')";
                    command.ExecuteNonQuery();
                }
                catch { }
                try
                {

                    command.CommandText = "INSERT INTO tblDocType(iDocTypeNo,sDocTypeName) VALUES(306,'مساقات')";
                    command.ExecuteNonQuery();
                }
                catch { }
                try
                {

                    command.CommandText = "INSERT INTO tblDocType(iDocTypeNo,sDocTypeName) VALUES(307,'سایر انواع اسناد رهنی')";
                    command.ExecuteNonQuery();
                }
                catch { }
                try
                {

                    // The next block begins at 310, so codes 308 and 309 are not used.
                    command.CommandText = "INSERT INTO tblDocType(iDocTypeNo,sDocTypeName) VALUES(310,'اسناد بیع')";
                    command.ExecuteNonQuery();
                }
                catch { }
                try
                {

                    command.CommandText = "INSERT INTO tblDocType(iDocTypeNo,sDocTypeName) VALUES(311,'قطعی غیر منقول')";
                    command.ExecuteNonQuery();
                }
                catch { }
                try
                {
                   
                    // This name begins with a space inside the quotes, and the space is stored as
                    // part of sDocTypeName.
                    command.CommandText = "INSERT INTO tblDocType(iDocTypeNo,sDocTypeName) VALUES(312,' قطعی منقول - وسایل نقلیه')";
                    command.ExecuteNonQuery();
                }
                catch { }
                try
                {

                    command.CommandText = "INSERT INTO tblDocType(iDocTypeNo,sDocTypeName) VALUES(313,'قطعی منقول - سایر اموال')";
                    command.ExecuteNonQuery();
                }
                catch { }
                try
                {

                    // The block from 320 to 325 holds six rows, the largest block after 300 and
                    // 380.
                    command.CommandText = "INSERT INTO tblDocType(iDocTypeNo,sDocTypeName) VALUES(320,'اسناد صلح')";
                    command.ExecuteNonQuery();
                }
                catch { }
                try
                {

                    command.CommandText = "INSERT INTO tblDocType(iDocTypeNo,sDocTypeName) VALUES(321,'صلح اموال منقول')";
                    command.ExecuteNonQuery();
                }
                catch { }
                try
                {

                    command.CommandText = "INSERT INTO tblDocType(iDocTypeNo,sDocTypeName) VALUES(322,'صلح وسائط نقلیه')";
                    command.ExecuteNonQuery();
                }
                catch { }
                try
                {

                    command.CommandText = "INSERT INTO tblDocType(iDocTypeNo,sDocTypeName) VALUES(323,'صلح اموال غیر منقول')";
                    command.ExecuteNonQuery();
                }
                catch { }
                try
                {

                    command.CommandText = "INSERT INTO tblDocType(iDocTypeNo,sDocTypeName) VALUES(324,'صلح حقوق و امتیازات')";
                    command.ExecuteNonQuery();
                }
                catch { }
                try
                {

                    command.CommandText = "INSERT INTO tblDocType(iDocTypeNo,sDocTypeName) VALUES(325,'سایر اسناد صلح')";
                    command.ExecuteNonQuery();
                }
                catch { }
                try
                {

                    // The block from 330 to 332 holds three rows.
                    command.CommandText = "INSERT INTO tblDocType(iDocTypeNo,sDocTypeName) VALUES(330,'اسناد اجاره')";
                    command.ExecuteNonQuery();
                }
                catch { }
                try
                {

                    command.CommandText = "INSERT INTO tblDocType(iDocTypeNo,sDocTypeName) VALUES(331,'اجاره با حق سرقفلی')";
                    command.ExecuteNonQuery();
                }
                catch { }
                try
                {

                    command.CommandText = "INSERT INTO tblDocType(iDocTypeNo,sDocTypeName) VALUES(332,'اجاره بدون حق سرقفلی')";
                    command.ExecuteNonQuery();
                }
                catch { }
                try
                {

                    // The block from 340 to 343 holds four rows.
                    command.CommandText = "INSERT INTO tblDocType(iDocTypeNo,sDocTypeName) VALUES(340,'اسناد وکالت')";
                    command.ExecuteNonQuery();
                }
                catch { }
                try
                {

                    command.CommandText = "INSERT INTO tblDocType(iDocTypeNo,sDocTypeName) VALUES(341,'وکالت فروش وسائط نقلیه')";
                    command.ExecuteNonQuery();
                }
                catch { }
                try
                {

                    command.CommandText = "INSERT INTO tblDocType(iDocTypeNo,sDocTypeName) VALUES(342,'وکالت فروش اموال غیر منقول')";
                    command.ExecuteNonQuery();
                }
                catch { }
                try
                {

                    command.CommandText = "INSERT INTO tblDocType(iDocTypeNo,sDocTypeName) VALUES(343,'سایر وکالت نامه ها')";
                    command.ExecuteNonQuery();
                }
                catch { }
                try
                {

                    // 350 and 351 store the same name text, so only iDocTypeNo tells them apart.
                    command.CommandText = "INSERT INTO tblDocType(iDocTypeNo,sDocTypeName) VALUES(350,'تقسیم نامه')";
                    command.ExecuteNonQuery();
                }
                catch { }
                try
                {

                    command.CommandText = "INSERT INTO tblDocType(iDocTypeNo,sDocTypeName) VALUES(351,'تقسیم نامه')";
                    command.ExecuteNonQuery();
                }
                catch { }
                try
                {

                    // The block from 360 to 362 holds three rows.
                    command.CommandText = "INSERT INTO tblDocType(iDocTypeNo,sDocTypeName) VALUES(360,'اقاله')";
                    command.ExecuteNonQuery();
                }
                catch { }
                try
                {

                    command.CommandText = "INSERT INTO tblDocType(iDocTypeNo,sDocTypeName) VALUES(361,'وسائط نقلیه')";
                    command.ExecuteNonQuery();
                }
                catch { }
                try
                {

                    command.CommandText = "INSERT INTO tblDocType(iDocTypeNo,sDocTypeName) VALUES(362,'سایر اموال')";
                    command.ExecuteNonQuery();
                }
                catch { }
                try
                {

                    // The block from 370 to 372 holds three rows.
                    command.CommandText = "INSERT INTO tblDocType(iDocTypeNo,sDocTypeName) VALUES(370,'وقف')";
                    command.ExecuteNonQuery();
                }
                catch { }
                try
                {

                    command.CommandText = "INSERT INTO tblDocType(iDocTypeNo,sDocTypeName) VALUES(371,'خاص')";
                    command.ExecuteNonQuery();
                }
                catch { }
                try
                {

                    command.CommandText = "INSERT INTO tblDocType(iDocTypeNo,sDocTypeName) VALUES(372,'عام')";
                    command.ExecuteNonQuery();
                }
                catch { }
                try
                {

                    // The last and largest block, 380 to 388, holds nine rows.
                    command.CommandText = "INSERT INTO tblDocType(iDocTypeNo,sDocTypeName) VALUES(380,'متفرقه')";
                    command.ExecuteNonQuery();
                }
                catch { }
                try
                {

                    command.CommandText = "INSERT INTO tblDocType(iDocTypeNo,sDocTypeName) VALUES(381,'اقرار')";
                    command.ExecuteNonQuery();
                }
                catch { }
                try
                {

                    command.CommandText = "INSERT INTO tblDocType(iDocTypeNo,sDocTypeName) VALUES(382,'تعهد')";
                    command.ExecuteNonQuery();
                }
                catch { }
                try
                {

                    command.CommandText = "INSERT INTO tblDocType(iDocTypeNo,sDocTypeName) VALUES(383,'رضایت')";
                    command.ExecuteNonQuery();
                }
                catch { }
                try
                {

                    command.CommandText = "INSERT INTO tblDocType(iDocTypeNo,sDocTypeName) VALUES(384,'وصیت')";
                    command.ExecuteNonQuery();
                }
                catch { }
                try
                {

                    command.CommandText = "INSERT INTO tblDocType(iDocTypeNo,sDocTypeName) VALUES(385,'تعویض و ضم وثیقه')";
                    command.ExecuteNonQuery();
                }
                catch { }
                try
                {

                    command.CommandText = "INSERT INTO tblDocType(iDocTypeNo,sDocTypeName) VALUES(386,'ذمه')";
                    command.ExecuteNonQuery();
                }
                catch { }
                try
                {

                    command.CommandText = "INSERT INTO tblDocType(iDocTypeNo,sDocTypeName) VALUES(387,'هبه')";
                    command.ExecuteNonQuery();
                }
                catch { }
                try
                {

                    // Final insert. After it, the using block disposes the connection, and the
                    // method returns no count or result, so a caller cannot tell from it how many
                    // of the 42 rows were written.
                    command.CommandText = "INSERT INTO tblDocType(iDocTypeNo,sDocTypeName) VALUES(388,'سایر اسناد متفرقه')";
                    command.ExecuteNonQuery();
                }
                catch { }
            }
        }
    }
}
