/*
 * Compares the office's transactions in the SQL Server table khazaneh.tblMain with the local
 * Access table tblTransaction, and copies into the local table the server rows it lacks.
 * Everything runs from one button handler in five passes: count the server rows for the office,
 * count the local rows, match each server row against the local table, match each local row
 * against the server, and, if any server rows were unmatched, insert them locally. Rows are
 * matched on amount, the first eight characters of the Persian date, card number and serial
 * number. The office filter comes from globals.__uCode through addOfficeParameters. Progress and
 * per-row errors are appended to a read-only text box, and Application.DoEvents calls let it
 * repaint while the handler runs on the UI thread.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data.OleDb;
using sabt.Helpers;

namespace sabt
{
    public class frmSyncData  : Form
    {
        /// <summary>
        /// Read from the application settings when the form is created; every SQL connection in the
        /// handler is built from it.
        /// </summary>
        protected readonly string _sqlConnection = sabt.Properties.Settings.Default.SqlConnection;
        /// <summary>
        /// Shared query text for the handler. Each command copies the text when it is constructed,
        /// so reassigning QStr in a loop only affects commands built afterwards. The handler sets
        /// it again before each command it builds.
        /// </summary>
        protected string QStr = "";
        private TextBox txtLog;
        private DevExpress.XtraEditors.SimpleButton btnDo;
        private IContainer components = null;

        public frmSyncData()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Builds a 20-digit reference: refNo padded to 9 digits, batchNo to 4 and transNo to 5,
        /// followed by two check digits. Each of the first 18 digits is multiplied by the weight at
        /// the same position, and the sum is taken modulo 99. Example: "123", "0", "45" give
        /// 000000123000000045. The weights 12, 11 and 10 on the digits 1, 2 and 3 give 64, and the
        /// weights 8 and 9 on 4 and 5 give 77. The sum is 141, 141 mod 99 = 42, so the result is
        /// 00000012300000004542.
        /// </summary>
        private string checkDigit(string refNo, string batchNo, string transNo)
        {
            byte[] iDvsr      = new byte[18] { 18, 17, 16, 15, 14, 13, 12, 11, 10, 1, 2, 3, 4, 5, 6, 7, 8, 9 };//اوزان محاسبه کد خطا
            // PadLeft never shortens, so a longer input makes the string longer than 18 and shifts
            // the later parts. Only the first 18 characters are weighted, but the whole string is
            // returned. A non-digit among them makes int.Parse throw, which the caller's catch
            // logs before skipping that row.
            string digitTmp = refNo.PadLeft(9, '0') + batchNo.PadLeft(4, '0') + transNo.PadLeft(5, '0');
            char[] chArry = digitTmp.ToCharArray();
            decimal sum = new decimal(0);
            for (int i = 0; i < 18; i++)
                sum += iDvsr[i] * int.Parse(chArry[i].ToString());
            
            // sum % 99 lies between 0 and 98, so PadLeft(2) always yields exactly two digits.
            digitTmp += (sum % new decimal(99)).ToString().PadLeft(2, '0');
            return digitTmp;
        }

        /// <summary>
        /// Splits the office code into three integers by position: characters 0-1 are the state,
        /// 2-4 the zone and 5-8 the office, so "123456789" gives 12, 345 and 6789. Code shorter
        /// than nine characters, or non-numeric, throws, and each caller runs this inside a try.
        /// SqlClient binds these by name, so the order they are added in doesn't matter.
        /// </summary>
        private static void addOfficeParameters(SqlCommand cmd)
        {
            cmd.Parameters.AddWithValue("@StateID", int.Parse(globals.__uCode.Substring(0, 2)));
            cmd.Parameters.AddWithValue("@ZoneID", int.Parse(globals.__uCode.Substring(2, 3)));
            cmd.Parameters.AddWithValue("@OfficeID", int.Parse(globals.__uCode.Substring(5, 4)));
        }

        private void btnDo_Click(object sender, EventArgs e)
        {
            // The counters are locals, so every click starts from zero with an empty log.
            txtLog.Text         = "";
            int countSama       = 0;
            int countLocal      = 0;
            int countBigger     = 0;
            int countLess       = 0;
            int countModi       = 0;
            txtLog.Text         += "در حال برقراری ارتباط با سرور ...";
            Application.DoEvents();
            // Pass one counts the office's rows on the server. A failure to connect or query
            // writes " failed" and ends the handler, so no later pass runs without the server.
            SqlConnection cn    = new SqlConnection(_sqlConnection);
            try
            {
                QStr            = "SELECT COUNT(*) FROM khazaneh.tblMain WHERE Main_StateID=@StateID   AND Main_ZoneID=@ZoneID   AND Main_OfficeID=@OfficeID";
                SqlCommand cmd  = new SqlCommand(QStr, cn);
                try
                {
                    addOfficeParameters(cmd);
                    cn.Open();
                    txtLog.Text += "   Connected \r\n"; Application.DoEvents();
                    SqlDataReader dr= cmd.ExecuteReader();
                    dr.Read();
                    // SQL Server returns COUNT(*) as int, so the unboxing cast holds. countSama is
                    // only logged and is not used by the later passes.
                    countSama       = (int)dr[0];
                    txtLog.Text     += "تعداد رکوردهای موجود در سامانه : " + countSama.ToString() + "\r\n"; Application.DoEvents();
                }
                catch (Exception)
                {
                    txtLog.Text += " failed \r\n"; Application.DoEvents();
                    return;
                }
            }
            finally
            {
                if(cn != null)
                    cn.Dispose();
            }
            //****************************************************************

            OleDbConnection ocn = new OleDbConnection(DAL.baseDAL.AccessConnectionString);
            // Pass two counts the local rows. Unlike pass one, a failure here is logged and the
            // handler carries on.
            try
            {
                string QSt = "SELECT COUNT(*) FROM tblTransaction";
                OleDbCommand ocmd = new OleDbCommand(QSt, ocn);
                try
                {
                    ocn.Open();
                    OleDbDataReader dr = ocmd.ExecuteReader();
                    dr.Read();
                    // COUNT(*) from the local database is read as Int32. A failure here is
                    // written to the log, and countLocal stays 0.
                    countLocal = (int)dr[0];
                    txtLog.Text += "تعداد رکوردهای موجود در فایل  دفترخانه : " + countLocal.ToString() + "\r\n"; Application.DoEvents();
                }
                catch (Exception exc)
                {
                    txtLog.Text += exc.Message + "\r\n"; Application.DoEvents();
                }
            }
            finally
            {
                if (ocn != null)
                    ocn.Dispose();
            }
            //****************************************************************
            cn              = new SqlConnection(_sqlConnection);            
            try
            {
                // Pass three walks every server row for the office and looks each one up locally,
                // opening a new Access connection per row.
                QStr = "SELECT * FROM khazaneh.tblMain WHERE Main_StateID=@StateID"
                                    + "   AND Main_ZoneID=@ZoneID"
                                    + "   AND Main_OfficeID=@OfficeID";
                SqlCommand cmd          = new SqlCommand(QStr, cn);
                try
                {
                    addOfficeParameters(cmd);
                    cn.Open();
                    SqlDataReader dr = cmd.ExecuteReader();
                    while (dr.Read())
                    {
                        // The match key is the amount, the first eight date characters on both
                        // sides, the card number and the serial number. The ? markers are bound in
                        // the order the parameters are added below, so that order must follow the
                        // WHERE clause.
                        QStr            = "SELECT * FROM tblTransaction WHERE iTrTotalPrice=?" +
                            "   AND LEFT(sTrDate,8)=?" +
                            "   AND sTrPAN=?" +
                            "   AND iTrSerialNo=?";
                        OleDbConnection ocnTr = new OleDbConnection(DAL.baseDAL.AccessConnectionString);
                        try
                        {
                            // Substring(0, 8) throws for a date shorter than eight characters. The
                            // catch below logs that row's error, and the loop moves on to the next
                            // server row.
                            string persianDate = dr["Main_PersianDate"].ToString().Substring(0, 8);
                            OleDbCommand ocmd = new OleDbCommand(QStr, ocnTr);
                            ocmd.Parameters.AddWithValue("@iTrTotalPrice", dr["TRAMNT"]);
                            ocmd.Parameters.AddWithValue("@sTrDate", persianDate);
                            ocmd.Parameters.AddWithValue("@sTrPAN", dr["TRPAN"].ToString());
                            ocmd.Parameters.AddWithValue("@iTrSerialNo", dr["PTRTRCNO"]);
                                ocnTr.Open();
                            ocmd.CommandType = System.Data.CommandType.Text;
                            OleDbDataReader odr = ocmd.ExecuteReader();
                            // With no local row for this key, the server holds a transaction that
                            // the local file lacks. countLess later decides whether pass five
                            // runs.
                            if (!odr.HasRows)
                            {                                
                                countLess++;
                            }
                            else
                            {
                                // A row with the same key exists, so the four fee columns join the
                                // match. If the key matches but no row matches all eight columns,
                                // countModi grows. For example, the same amount, date, card and
                                // serial with a different tax value adds one.
                                QStr = "SELECT * FROM tblTransaction WHERE iTrTotalPrice=?" +
                                "   AND LEFT(sTrDate,8)=?" +
                                "   AND sTrPAN=?" +
                                "   AND iTrSerialNo=?" +
                                "   AND iTrRegPay=?" +
                                "   AND iTrTax=?" +
                                "   AND iTrComission=?" +
                                "   AND iTrOtherIncomes=?";
                                // Opened apart from ocnTr, whose reader from the key lookup is
                                // still open.
                                OleDbConnection cc = new OleDbConnection(DAL.baseDAL.AccessConnectionString);
                                try
                                {
                                    OleDbCommand cmdLocal = new OleDbCommand(QStr, cc);
                                    cmdLocal.Parameters.AddWithValue("@iTrTotalPrice", dr["TRAMNT"]);
                                    cmdLocal.Parameters.AddWithValue("@sTrDate", persianDate);
                                    cmdLocal.Parameters.AddWithValue("@sTrPAN", dr["TRPAN"].ToString());
                                    cmdLocal.Parameters.AddWithValue("@iTrSerialNo", dr["PTRTRCNO"]);
                                    cmdLocal.Parameters.AddWithValue("@iTrRegPay", dr["Main_RegPay"]);
                                    cmdLocal.Parameters.AddWithValue("@iTrTax", dr["Main_Tax"]);
                                    cmdLocal.Parameters.AddWithValue("@iTrComission", dr["Main_Commission"]);
                                    cmdLocal.Parameters.AddWithValue("@iTrOtherIncomes", dr["Main_OtherIncomes"]);
                                    cc.Open();
                                    cmdLocal.CommandType = System.Data.CommandType.Text;
                                    OleDbDataReader drLocal = cmdLocal.ExecuteReader();
                                    if (!drLocal.HasRows)
                                        countModi++;
                                }
                                catch (Exception exl)
                                {
                                    txtLog.Text += exl.Message + "\r\n";
                                    Application.DoEvents();
                                }
                                finally
                                {
                                    if (cc != null)
                                        cc.Dispose();
                                }
                            }
                        }
                        catch (Exception exe)
                        {
                            // Per-row errors in the local lookups are logged here and do not stop
                            // the loop over server rows.
                            txtLog.Text   += exe.Message + "\r\n"; Application.DoEvents();
                        }
                        finally
                        {
                            if (ocnTr != null)
                                ocnTr.Dispose();
                        }
                    }
                    // countLess is always reported, countModi only when it is non-zero.
                    txtLog.Text += "تعداد رکوردهایی که در سامانه موجود ولی در فایل دفترخانه نیست : " + countLess.ToString() + "\r\n";
                    if (countModi > 0)
                       txtLog.Text += "تعداد رکوردهای دارای مغایرت : " + countModi.ToString() + "\r\n";
                    Application.DoEvents();
                }
                catch (Exception exs)//تعداد رکوردهای سامانه قابل بازیابی نیست
                {
                    // Without the server's rows the counts are partial, so the later passes are
                    // skipped.
                    txtLog.Text += exs.Message + "\r\n"; Application.DoEvents();
                    return;
                }
            }
            finally
            {
                if (cn != null)
                    cn.Dispose();
            }
            //****************************************************************
            OleDbConnection ocn2 = new OleDbConnection(DAL.baseDAL.AccessConnectionString);
            // Pass four is the reverse check: each local row is looked up on the server with the
            // same key plus the office filter, and rows with no match raise countBigger. Every
            // local row is checked, since the local query has no filter.
            try
            {
                QStr       = "SELECT * FROM tblTransaction";
                OleDbCommand ocmd = new OleDbCommand(QStr, ocn2);
                try
                {
                    ocn2.Open();
                    ocmd.CommandType = System.Data.CommandType.Text;
                    OleDbDataReader dr = ocmd.ExecuteReader();
                    while (dr.Read())
                    {
                        // This Substring runs before the inner try, so a local date shorter than
                        // eight characters leaves the read loop and ends in the " Vay Vay" catch.
                        // The rest of pass four and its countBigger line are then skipped, and
                        // pass five still follows.
                        string trDate = dr["sTrDate"].ToString().Substring(0, 8);
                        // On the server the date column is cast to VARCHAR before its first eight
                        // characters are taken, to match LEFT(sTrDate,8) on the local side. These
                        // parameters are bound by name.
                        QStr        = "SELECT * FROM khazaneh.tblMain WHERE TRAMNT=@Amount" +
                                     "   AND SUBSTRING(CAST(Main_PersianDate AS VARCHAR),1,8)=@PersianDate" +
                                     "   AND TRPAN=@Pan" +
                                     "   AND PTRTRCNO=@SerialNo" +
                                     "   AND Main_StateID=@StateID" +
                                     "   AND Main_ZoneID=@ZoneID" +
                                     "   AND Main_OfficeID=@OfficeID";

                        // A new SQL connection is opened and disposed for each local row.
                        SqlConnection okc = new SqlConnection(_sqlConnection);
                        try
                        {
                            SqlCommand oCmd     = new SqlCommand(QStr, okc);
                            oCmd.Parameters.AddWithValue("@Amount", dr["iTrTotalPrice"]);
                            oCmd.Parameters.AddWithValue("@PersianDate", trDate);
                            oCmd.Parameters.AddWithValue("@Pan", dr["sTrPAN"].ToString());
                            oCmd.Parameters.AddWithValue("@SerialNo", dr["iTrSerialNo"]);
                            addOfficeParameters(oCmd);
                            okc.Open();
                            SqlDataReader drOcmd = oCmd.ExecuteReader();
                            if (!drOcmd.HasRows)
                                countBigger++;
                            
                        }
                        catch (Exception ee)
                        {
                            txtLog.Text += ee.Message + "\r\n"; Application.DoEvents();
                        }
                        finally
                        {                            
                            if (okc != null)
                                okc.Dispose();
                        }
                    }
                    txtLog.Text += "تعداد رکوردهایی که درفایل دفترخانه موجود ولی در سامانه نیست : " + countBigger.ToString() + "\r\n"; Application.DoEvents();
                }
                catch (Exception)
                {
                    txtLog.Text += " Vay Vay\r\n"; Application.DoEvents();
                }
            }
            finally
            {
                if (ocn2 != null)
                    ocn2.Dispose();
            }
            //****************************************************************
            if (countLess > 0)
            {
                // Pass five runs only when pass three found server rows missing locally. Pass
                // three kept only a count, so this pass reads the office's server rows again and
                // repeats the key lookup for each one.
                cn = new SqlConnection(_sqlConnection);
                try
                {
                    QStr    = "SELECT * FROM khazaneh.tblMain WHERE Main_StateID=@StateID" +
                                                    "   AND Main_ZoneID=@ZoneID" +
                                                    "   AND Main_OfficeID=@OfficeID";
                    SqlCommand cmd = new SqlCommand(QStr, cn);
                    try
                    {
                        addOfficeParameters(cmd);
                        cn.Open();
                        SqlDataReader dr = cmd.ExecuteReader();
                        txtLog.Text += "افزودن رکوردهایی که در سامانه موجود ولی در فایل دفترخانه نیست ... \r\n"; Application.DoEvents();
                        // Counts only inserts whose ExecuteNonQuery returned; rows that fail to
                        // insert are logged and not counted.
                        int insCount = 0;
                        while (dr.Read())
                        {
                            QStr        = "SELECT * FROM tblTransaction WHERE iTrTotalPrice=?" +
                                     "   AND LEFT(sTrDate,8)=?" +
                                     "   AND sTrPAN=?" +
                                     "   AND iTrSerialNo=?";
                            OleDbConnection obCn    = new OleDbConnection(DAL.baseDAL.AccessConnectionString);
                            try
                            {
                                string persianDate = dr["Main_PersianDate"].ToString().Substring(0, 8);
                                OleDbCommand ocmd    = new OleDbCommand(QStr, obCn);
                                ocmd.Parameters.AddWithValue("@iTrTotalPrice", dr["TRAMNT"]);
                                ocmd.Parameters.AddWithValue("@sTrDate", persianDate);
                                ocmd.Parameters.AddWithValue("@sTrPAN", dr["TRPAN"].ToString());
                                ocmd.Parameters.AddWithValue("@iTrSerialNo", dr["PTRTRCNO"]);
                                obCn.Open();
                                ocmd.CommandType    = System.Data.CommandType.Text;
                                OleDbDataReader odr   = ocmd.ExecuteReader();
                                // The lookup runs per row, so a later server row with the same key
                                // as one just inserted finds that new local row and is not
                                // inserted again.
                                if (!odr.HasRows)
                                {
                                    // The connection is freed for the lookups and the insert below.
                                    odr.Close();
                                    // Social IDs longer than ten characters are cut to their first
                                    // ten; shorter ones are kept as they are.
                                    string SalerCode= dr["Main_SalerSocialID"].ToString();
                                    string BuyerCode= dr["Main_BuyerSocialID"].ToString();
                                    if (SalerCode.Length > 10)
                                        SalerCode = SalerCode.Substring(0,10);
                                    if (BuyerCode.Length > 10)
                                        BuyerCode = BuyerCode.Substring(0, 10);
                                    string DocTypeStr = "";
                                    // For type "1" the name is built as "category - type". The
                                    // category is the tblDocType row whose number ends in 0 and
                                    // shares the first two digits of the document type. If either
                                    // lookup finds no row, reading the column throws, and that
                                    // server row is skipped with its error in the log.
                                    if (dr["Main_TrType"].ToString().Equals("1"))//سند صادره
                                    {
                                        QStr = "SELECT sDocTypeName FROM tblDocType WHERE iDocTypeNo MOD 10=0 AND LEFT(iDocTypeNo,2)=?";
                                        OleDbCommand cmdType = new OleDbCommand(QStr, obCn);
                                        cmdType.CommandType = System.Data.CommandType.Text;
                                        // Substring(0, 2) throws when Main_DocType has fewer than
                                        // two characters, and that row is skipped just as it is
                                        // when a lookup fails.
                                        cmdType.Parameters.AddWithValue("@iDocTypeNo", dr["Main_DocType"].ToString().Substring(0, 2));
                                        OleDbDataReader drType = cmdType.ExecuteReader();
                                        drType.Read();
                                        DocTypeStr = drType["sDocTypeName"].ToString() + " - ";
                                        drType.Close();

                                        QStr = "SELECT sDocTypeName FROM tblDocType WHERE iDocTypeNo=?";
                                        OleDbCommand cmdType2 = new OleDbCommand(QStr, obCn);
                                        cmdType2.CommandType = System.Data.CommandType.Text;
                                        cmdType2.Parameters.AddWithValue("@iDocTypeNo", dr["Main_DocType"]);
                                        OleDbDataReader drType2 = cmdType2.ExecuteReader();
                                        drType2.Read();
                                        DocTypeStr += drType2["sDocTypeName"].ToString();
                                        drType2.Close();
                                    }

                                    // Type "2" takes the service name instead. For any other type,
                                    // DocTypeStr stays empty.
                                    if (dr["Main_TrType"].ToString().Equals("2"))//خدمات
                                    {
                                        QStr = "SELECT sServiceName FROM tblServiceType WHERE iServiceNo=?";
                                        OleDbCommand cmdType = new OleDbCommand(QStr, obCn);
                                        cmdType.CommandType = System.Data.CommandType.Text;
                                        cmdType.Parameters.AddWithValue("@iServiceNo", dr["Main_DocType"]);
                                        OleDbDataReader drType = cmdType.ExecuteReader();
                                        drType.Read();
                                        DocTypeStr = drType["sServiceName"].ToString();
                                        drType.Close();
                                    }

                                    // A document number that is empty, non-numeric or outside the
                                    // int range is stored as 0 instead of failing the row.
                                    int docNo       = 0;
                                    try
                                    {
                                        docNo       = int.Parse(dr["Main_DocNo"].ToString());
                                    }
                                    catch
                                    {
                                        docNo       = 0;
                                    }

                                    // 24 columns and 24 markers, bound by position, so the
                                    // AddWithValue calls below must follow this column order
                                    // exactly. Columns not listed, such as sTrInvNo, iTrState,
                                    // iTrZone and iTrPrinted, are not written by this insert.
                                    QStr    = "INSERT INTO tblTransaction( "+
                                        "sTrSalerName," +
                                        "sTrSalerCode," +
                                        "sTrBuyerName," +
                                        "sTrBuyerCode," +
                                        "iTrDocNo," +
                                        "iTrDocType," +
                                        "sTrDocType," +
                                        "iTrDocPrice," +
                                        "iTrRegPay," +
                                        "iTrComission," +
                                        "iTrTax," +
                                        "iTrOtherIncomes," +
                                        "iTrTotalPrice," +
                                        "iTrTermID," +
                                        "sTrRefNo," +
                                        "sTrDate," +
                                        "sTrPDate," +
                                        "sTrPAN," +
                                        "iTrSerialNo," +
                                        "iTrBatchNo," +
                                        "iTrDocCount," +
                                        "iTrFromDoc," +
                                        "iTrToDoc," +                                        
                                        "iTrType" +
                                        ") VALUES(" +
                                        "?,?,?,?,?,?,?,?,?,?,?,?," +
                                        "?,?,?,?,?,?,?,?,?,?,?,?)";

                                    OleDbCommand oCmd  = new OleDbCommand(QStr, obCn);
                                    oCmd.CommandType   = System.Data.CommandType.Text;
                                    oCmd.Parameters.AddWithValue("@sTrSalerName", dr["Main_SalerName"].ToString());
                                    oCmd.Parameters.AddWithValue("@sTrSalerCode", SalerCode);
                                    oCmd.Parameters.AddWithValue("@sTrBuyerName", dr["Main_BuyerName"].ToString());
                                    oCmd.Parameters.AddWithValue("@sTrBuyerCode", BuyerCode);
                                    oCmd.Parameters.AddWithValue("@iTrDocNo", docNo.ToString());
                                    oCmd.Parameters.AddWithValue("@iTrDocType", dr["Main_DocType"].ToString());
                                    oCmd.Parameters.AddWithValue("@sTrDocType", DocTypeStr);
                                    oCmd.Parameters.AddWithValue("@iTrDocPrice", dr["Main_DocPrice"].ToString());
                                    oCmd.Parameters.AddWithValue("@iTrRegPay", dr["Main_RegPay"].ToString());
                                    oCmd.Parameters.AddWithValue("@iTrComission", dr["Main_Commission"].ToString());
                                    oCmd.Parameters.AddWithValue("@iTrTax", dr["Main_Tax"].ToString());
                                    oCmd.Parameters.AddWithValue("@iTrOtherIncomes", dr["Main_OtherIncomes"].ToString());
                                    oCmd.Parameters.AddWithValue("@iTrTotalPrice", dr["TRAMNT"].ToString());
                                    // iTrTermID, sTrPDate and iTrBatchNo take fixed literals
                                    // instead of values from the server row.
                                    oCmd.Parameters.AddWithValue("@iTrTermID", "123456");
                                    // sTrRefNo is rebuilt through checkDigit from the server
                                    // reference number, batch "0" and the serial number, which
                                    // gives a 20-digit string.
                                    oCmd.Parameters.AddWithValue("@sTrRefNo", checkDigit(dr["Main_RefNo"].ToString(), "0", dr["PTRTRCNO"].ToString()));
                                    // The full date text is stored, while every match compares
                                    // only its first eight characters.
                                    oCmd.Parameters.AddWithValue("@sTrDate", dr["Main_PersianDate"].ToString());
                                    oCmd.Parameters.AddWithValue("@sTrPDate", "PDATE");
                                    oCmd.Parameters.AddWithValue("@sTrPAN", dr["TRPAN"].ToString());
                                    oCmd.Parameters.AddWithValue("@iTrSerialNo", dr["PTRTRCNO"].ToString());
                                    oCmd.Parameters.AddWithValue("@iTrBatchNo", "0");
                                    oCmd.Parameters.AddWithValue("@iTrDocCount", dr["Main_DocCount"].ToString());
                                    oCmd.Parameters.AddWithValue("@iTrFromDoc", dr["Main_FromDoc"].ToString());
                                    oCmd.Parameters.AddWithValue("@iTrToDoc", dr["Main_ToDoc"].ToString());
                                    oCmd.Parameters.AddWithValue("@iTrType", dr["Main_TrType"].ToString());
                                    try
                                    {
                                        oCmd.ExecuteNonQuery();
                                        insCount++;
                                    }
                                    catch (Exception)//در اضافه کردن رکورد خطای و جود دارد
                                    {
                                        // Only a fixed message is logged, not the exception, and
                                        // the loop goes on with the next server row.
                                        txtLog.Text += "اشکال در افزودن رکورد     \r\n";
                                        Application.DoEvents();
                                    }                                    
                                }
                            }
                            catch (Exception exr)
                            {
                                // Failures before the insert, such as a lookup that finds no row
                                // or a short date, log their message and skip only this row.
                                txtLog.Text += exr.Message + "\r\n"; Application.DoEvents();
                            }
                            finally
                            {
                                if (obCn != null)
                                    obCn.Dispose();
                            }
                        }
                        txtLog.Text += "تعداد رکوردهای اضافه شده به فایل دفترخانه " + insCount + "\r\n";
                        Application.DoEvents();
                    }
                    catch (Exception exs)//تعداد رکوردهای سامانه قابل بازیابی نیست
                    {
                        txtLog.Text += exs.Message + "\r\n"; Application.DoEvents();
                    }
                }
                finally
                {
                    if (cn != null)
                        cn.Dispose();
                }
            }   
        }

        /// <summary>
        /// Disposes the designer-created components together with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the read-only multiline log box and the button wired to btnDo_Click, on a
        /// fixed-size form laid out right to left.
        /// </summary>
        private void InitializeComponent()
        {
            this.txtLog = new System.Windows.Forms.TextBox();
            this.btnDo = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // txtLog
            // 
            this.txtLog.Location = new System.Drawing.Point(14, 15);
            this.txtLog.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtLog.Multiline = true;
            this.txtLog.Name = "txtLog";
            this.txtLog.ReadOnly = true;
            this.txtLog.Size = new System.Drawing.Size(565, 190);
            this.txtLog.TabIndex = 0;
            // 
            // btnDo
            // 
            this.btnDo.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.btnDo.Location = new System.Drawing.Point(217, 232);
            this.btnDo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnDo.Name = "btnDo";
            this.btnDo.Size = new System.Drawing.Size(118, 28);
            this.btnDo.TabIndex = 63;
            this.btnDo.TabStop = false;
            this.btnDo.Text = "جدید";
            this.btnDo.Click += new System.EventHandler(this.btnDo_Click);
            // 
            // frmSyncData
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(594, 428);
            this.Controls.Add(this.btnDo);
            this.Controls.Add(this.txtLog);
            this.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "frmSyncData";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmSyncData";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
