/*
 * Writes and reads rows of the local Access table tblTransaction through OleDb, using the
 * AccessConnectionString inherited from baseDAL. insertTransaction is static: it opens its own
 * connection for one INSERT and reports success as a bool instead of throwing. readTransactions is
 * an instance method: it opens its own connection, reads every row into transactionTBL objects and
 * rethrows any failure. The two methods share no state beyond the connection string, so they can
 * be called in any order.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;

namespace sabt.DAL
{
    /// <summary>
    /// Each method builds and disposes its own connection from baseDAL's AccessConnectionString, so
    /// nothing stays open between calls.
    /// </summary>
    public class transaction : baseDAL
    {        
        public string SalerName
        {
            set { }            
        }

        /// <summary>
        /// درج تراکنش جدید در بانک اطلاعاتی
        /// در صورت موفق خروجی برابر صحیح وگرنه خروجی برابر غلط می باشد
        /// </summary>
        /// <param name="SalerName">نام فروشنده</param>
        /// <param name="salerCode">کد شناسایی فروشنده</param>
        /// <param name="buyerName">نام خریدار</param>
        /// <param name="buyerCode">کد شناسایی خریدار</param>
        /// <param name="docNo">شماره سند یا ابطال</param>
        /// <param name="docPrice">گواهی ارزش سند</param>
        /// <param name="docTypeNo">شماره نوع سند یا ابطال</param>
        /// <param name="docType">نوع سند یا ابطال</param>
        /// <param name="refNo">شماره مرجع</param>
        /// <param name="invNo">شماره فاکتور خروجی</param>
        /// <param name="regPay">حق الثبت</param>
        /// <param name="comission">حق الزحمه</param>
        /// <param name="tax">مالیات و عوارض بر ارزش افزوده</param>
        /// <param name="otherIncomes">سایر درآمدها</param>
        /// <param name="inquiry">استعلام</param>
        /// <param name="remaining">باقی مانده</param>
        /// <param name="changing">تغییر قیمت</param>
        /// <param name="electronicIssuance">صدور الکترونیکی</param>
        /// <param name="total">جمع کل</param>
        /// <param name="termID">شماره سامانه پایانه فروش نزد بانک عامل</param>
        /// <param name="serialNo">شماره ترتیب تراکنش در بانک عامل</param>
        /// <param name="batchNo">شماره بچ پایانه فروش در بانک عامل</param>
        /// <param name="pan">شماره کارت پرداخت کنند</param>
        /// <param name="date">تاریخ شمسی تراکنش</param>
        /// <param name="pdate">پسوند تاریخ</param>
        /// <param name="kind">نوع تراکنش را تعیین می کند
        /// ۰ : سند
        /// ۱ : ابطال </param>
        /// <param name="docCount">تعداد جداول صادر شده</param>
        /// <param name="fromDoc">شماره جلد جدول و شماره آغاز سند</param>
        /// <param name="toDoc">شماره جلد جدول و شماره انتهای سند</param>        
        /// <param name="inquiryDocNo">شماره استعلام</param>
        public static bool insertTransaction(string salerName, string salerCode, string buyerName, string buyerCode,
                                            string docNo, string docPrice, string docTypeNo, string docType, string refNo,
                                            string invNo, string regPay, string comission, string tax,
                                            string otherIncomes, string inquiry, string remaining, string changing,
                                            string electronicIssuance, string total, string termID, string serialNo,
                                            string batchNo, string pan, string date, string pdate, short kind,
                                            long docCount, long fromDoc, long toDoc, string inquiryDocNo, byte state, short zone, byte printed)
        {
            // The using block disposes the connection even when the catch returns false early.
            using (OleDbConnection cn = new OleDbConnection(AccessConnectionString))
            {
                // OleDb binds ? markers by position, not by name. The 33 column names here, the 33
                // markers and the 33 AddWithValue calls below must stay in the same order, or
                // values land in the wrong columns.
                string QStr = "INSERT INTO tblTransaction " +
                                "(sTrSalerName" +
                                ",sTrSalerCode" +
                                ",sTrBuyerName" +
                                ",sTrBuyerCode" +
                                ",iTrDocNo" +
                                ",iTrDocPrice" +
                                ",iTrDocType" +
                                ",sTrDocType" +
                                ",sTrRefNo" +
                                ",sTrInvNo" +
                                ",iTrRegPay" +
                                ",iTrComission" +
                                ",iTrTax" +
                                ",iTrOtherIncomes" +
                                ",iTrInquiry" +
                                ",iTrRemaining" +
                                ",iTrChanging" +
                                ",iTrElectronicIssuance" +
                                ",iTrTotalPrice" +
                                ",iTrTermID" +
                                ",iTrSerialNo" +
                                ",iTrBatchNo" +
                                ",sTrPAN" +
                                ",sTrDate" +
                                ",sTrPDate" +
                                ",iTrType" +
                                ",iTrDocCount" +
                                ",iTrFromDoc" +
                                ",iTrToDoc" +
                                ",sTrInquiryDocNo" +
                                ",iTrState" +
                                ",iTrZone" +
                                ",iTrPrinted" +
                                ") VALUES " +
                                "(?,?,?,?,?,?,?,?,?,?,?," +
                                "?,?,?,?,?,?,?,?,?,?,?," +
                                "?,?,?,?,?,?,?,?,?,?,?)";
                OleDbCommand cmd = new OleDbCommand(QStr, cn);
                cmd.CommandType = CommandType.Text;

                // Text columns take "" in place of null. The numeric columns receive the caller's
                // strings unchanged, so conversion happens in the database when the command runs;
                // a failure there surfaces as an exception from ExecuteNonQuery and so as false.
                cmd.Parameters.AddWithValue("@sTrSalerName", salerName ?? "");
                cmd.Parameters.AddWithValue("@sTrSalerCode", salerCode ?? "");
                cmd.Parameters.AddWithValue("@sTrBuyerName", buyerName ?? "");
                cmd.Parameters.AddWithValue("@sTrBuyerCode", buyerCode ?? "");
                cmd.Parameters.AddWithValue("@iTrDocNo", docNo);
                cmd.Parameters.AddWithValue("@iTrDocPrice", docPrice);
                cmd.Parameters.AddWithValue("@iTrDocType", docTypeNo);
                cmd.Parameters.AddWithValue("@sTrDocType", docType ?? "");
                cmd.Parameters.AddWithValue("@sTrRefNo", refNo ?? "");
                cmd.Parameters.AddWithValue("@sTrInvNo", invNo ?? "");
                cmd.Parameters.AddWithValue("@iTrRegPay", regPay);
                cmd.Parameters.AddWithValue("@iTrComission", comission);
                cmd.Parameters.AddWithValue("@iTrTax", tax);
                cmd.Parameters.AddWithValue("@iTrOtherIncomes", otherIncomes);
                cmd.Parameters.AddWithValue("@iTrInquiry", inquiry);
                cmd.Parameters.AddWithValue("@iTrRemaining", remaining);
                cmd.Parameters.AddWithValue("@iTrChanging", changing);
                cmd.Parameters.AddWithValue("@iTrElectronicIssuance", electronicIssuance);
                cmd.Parameters.AddWithValue("@iTrTotalPrice", total);
                cmd.Parameters.AddWithValue("@iTrTermID", termID);
                cmd.Parameters.AddWithValue("@iTrSerialNo", serialNo);
                cmd.Parameters.AddWithValue("@iTrBatchNo", batchNo);
                cmd.Parameters.AddWithValue("@sTrPAN", pan ?? "");
                cmd.Parameters.AddWithValue("@sTrDate", date ?? "");
                cmd.Parameters.AddWithValue("@sTrPDate", pdate ?? "");
                // kind, the counts, state, zone and printed arrive as numbers and are sent as
                // their decimal text; for example, kind 1 becomes "1".
                cmd.Parameters.AddWithValue("@iTrType", kind.ToString());
                cmd.Parameters.AddWithValue("@iTrDocCount", docCount.ToString());
                cmd.Parameters.AddWithValue("@iTrFromDoc", fromDoc.ToString());
                cmd.Parameters.AddWithValue("@iTrToDoc", toDoc.ToString());
                cmd.Parameters.AddWithValue("@sTrInquiryDocNo", inquiryDocNo ?? "");
                cmd.Parameters.AddWithValue("@iTrState", state.ToString());
                cmd.Parameters.AddWithValue("@iTrZone", zone.ToString());
                cmd.Parameters.AddWithValue("@iTrPrinted", printed.ToString());

                try
                {
                    if (cn.State == System.Data.ConnectionState.Open)
                        cn.Close();

                    // Opening inside the try makes a failed open return false, just like a failed
                    // insert.
                    cn.Open();
                    cmd.ExecuteNonQuery();                    
                }
                catch (Exception ex)
                {
                    // Any failure, from opening or from inserting, is written to the console and
                    // turned into false, so the caller gets no exception and no detail.
                    Console.WriteLine(ex.ToString());
                    return false;
                }
                finally
                {
                    // This runs on every path, including the early return from the catch.
                    cn.Close();
                }
            }
            // Reached only when ExecuteNonQuery returned without throwing; the number of affected
            // rows is not checked.
            return true;
        }

        /// <summary>
        /// بازیابی تراکنش ها
        /// </summary>
        public List<transactionTBL> readTransactions()
        {
            // Rows are collected here. On error the method rethrows instead of returning what was
            // read so far.
            List<transactionTBL> trans = new List<transactionTBL>();
            using (OleDbConnection cn = new OleDbConnection(AccessConnectionString))
            {
                // Every row of the table is read, with no filter and in whatever order the
                // database returns.
                string QStr = "SELECT * FROM tblTransaction";
                OleDbCommand cmd = new OleDbCommand(QStr, cn);
                cmd.CommandType = CommandType.Text;

                try
                {
                    if (cn.State == System.Data.ConnectionState.Open)
                        cn.Close();

                    cn.Open();

                    OleDbDataReader dr = cmd.ExecuteReader();
                    while (dr.Read())
                    {
                        // Columns are read by name, so their order in the table doesn't matter,
                        // but each name must exist or the indexer throws. Convert.ToInt64 and
                        // Convert.ToInt32 accept numeric or numeric-text values but throw on
                        // DBNull. (byte) is an unboxing cast that needs iTrType to come back as a
                        // byte exactly. Any of these failures ends the whole read through the
                        // rethrow. iTrInquiry, iTrRemaining, iTrChanging, iTrElectronicIssuance,
                        // sTrInquiryDocNo, iTrState, iTrZone and iTrPrinted are not read.
                        trans.Add(new transactionTBL(dr["sTrSalerName"].ToString()
                            , dr["sTrSalerCode"].ToString()
                            , dr["sTrBuyerName"].ToString()
                            , dr["sTrBuyerCode"].ToString()
                            , Convert.ToInt64(dr["iTrDocNo"])
                            , Convert.ToInt64(dr["iTrDocPrice"])
                            , Convert.ToInt32(dr["iTrDocType"])
                            , dr["sTrDocType"].ToString()
                            , dr["sTrRefNo"].ToString()
                            , dr["sTrInvNo"].ToString()
                            , Convert.ToInt64(dr["iTrRegPay"])
                            , Convert.ToInt64(dr["iTrComission"])
                            , Convert.ToInt64(dr["iTrTax"])
                            , Convert.ToInt64(dr["iTrOtherIncomes"])                            
                            , Convert.ToInt64(dr["iTrTotalPrice"])
                            , Convert.ToInt64(dr["iTrTermID"])
                            , Convert.ToInt64(dr["iTrSerialNo"])
                            , Convert.ToInt32(dr["iTrBatchNo"])
                            , dr["sTrPan"].ToString()
                            , dr["sTrDate"].ToString()
                            , dr["sTrPDate"].ToString()
                            , (byte)dr["iTrType"]
                            , Convert.ToInt64(dr["iTrDocCount"])
                            , Convert.ToInt64(dr["iTrFromDoc"])
                            , Convert.ToInt64(dr["iTrToDoc"])));
                    }
                }
                catch (Exception ex)
                {
                    // Errors are written to the console and passed on, so a failed read is not
                    // taken for a short or empty list.
                    Console.WriteLine("An exception is occured : " + ex.Message);
                    // A bare throw keeps the original stack trace for the caller.
                    throw;
                }
                finally
                {
                    // Runs both on success and before the rethrow leaves the method.
                    cn.Close();
                }
            }
            // An empty table gives an empty list, not null.
            return trans;
        }
    }
}
