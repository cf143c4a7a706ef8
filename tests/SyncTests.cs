using System;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using sabt.DAL;
using Xunit;

namespace sabt.Tests
{
    public class SyncTests
    {
        [Fact]
        public void ReconcilingCountsBothSidesImportsTheServersMissingRowAndFailsWhenTheServerIsDown()
        {
            Office.LogIn();
            // Same on both sides, differing in its registration fee, and only here.
            Local("20240115103000", "603799******1111", "11", "100000");
            Local("20240116090000", "603799******2222", "12", "100000");
            Local("20240117090000", "603799******4444", "14", "100000");
            // Deleted so rows from an earlier run do not change the counts.
            string db = Path.Combine(Application.StartupPath, "central-test.db");
            File.Delete(db);
            // A short date and a type with no name (each logged, the rest go on), the same two, one only on the server (a documentary row of type 301) and one of another office.
            Office.Run("SqlServer.exe", "--sql " + db + " \"INSERT INTO khazaneh.tblMain (Main_StateID, Main_ZoneID, Main_OfficeID, Main_PersianDate, TRAMNT, TRPAN, PTRTRCNO, Main_RegPay, Main_Tax, Main_Commission, Main_OtherIncomes, Main_TrType, Main_DocType, Main_DocNo, Main_RefNo) VALUES "
                + "(12, 345, 6789, 2024011, 500000, '603799******6666', 16, 100000, 0, 400000, 0, 2, 201, '', '5'), "
                + "(12, 345, 6789, 20240118100000, 500000, '603799******7777', 17, 100000, 0, 400000, 0, 1, 999, '79', '6'), "
                + "(12, 345, 6789, 20240115113000, 500000, '603799******1111', 11, 100000, 0, 400000, 0, 2, 201, '', '1'), "
                + "(12, 345, 6789, 20240116090000, 500000, '603799******2222', 12, 90000, 0, 400000, 0, 2, 201, '', '2'), "
                + "(12, 345, 6789, 20240118090000, 500000, '603799******3333', 13, 100000, 0, 400000, 0, 1, 301, '77', '3'), "
                + "(12, 345, 1111, 20240118090000, 500000, '603799******5555', 15, 100000, 0, 400000, 0, 1, 301, '78', '4')\"");
            var form = new frmSyncData();
            form.Show();
            var server = Process.Start(new ProcessStartInfo("mono", "SqlServer.exe 14330 " + db) { WorkingDirectory = Application.StartupPath, UseShellExecute = false, RedirectStandardOutput = true });
            try
            {
                // Polls the port up to 100 times, 100 ms apart (about 10 s); if it never opens,
                // the click below fails to connect.
                for (int i = 0; i < 100; i++)
                {
                    try
                    {
                        new TcpClient("127.0.0.1", 14330).Close();
                        break;
                    }
                    catch (SocketException)
                    {
                        Thread.Sleep(100);
                    }
                }
                Ui.Click(form, "btnDo");
                string log = Ui.Field<TextBox>(form, "txtLog").Text;
                // The other office's row is left out, so five of the six server rows count.
                Assert.Contains("تعداد رکوردهای موجود در سامانه : 5\r\n", log);
                Assert.Contains("تعداد رکوردهای موجود در فایل  دفترخانه : 3\r\n", log);
                Assert.Contains("تعداد رکوردهایی که در سامانه موجود ولی در فایل دفترخانه نیست : 2\r\n", log);
                // 2222's registration fee differs (90000 against 100000); 1111 is not a mismatch
                // though its time differs by an hour.
                Assert.Contains("تعداد رکوردهای دارای مغایرت : 1\r\n", log);
                Assert.Contains("تعداد رکوردهایی که درفایل دفترخانه موجود ولی در سامانه نیست : 1\r\n", log);
                // Only 3333 is added to the local file.
                Assert.EndsWith("تعداد رکوردهای اضافه شده به فایل دفترخانه 1\r\n", log);
                // The imported row's document type 301 is stored by its name.
                Assert.Equal("اسناد رهنی - مشارکت مدنی", Office.Sql("SELECT sTrDocType FROM tblTransaction WHERE sTrPAN='603799******3333'"));
                // Three local rows plus the one imported.
                Assert.Equal(4, new transaction().readTransactions().Count());
            }
            finally
            {
                // Killed in finally so the server does not outlive a failed assertion and keep the
                // port.
                server.Kill();
                server.WaitForExit();
            }
            // A new connection, as after a restart: the server does not answer.
            SqlConnection.ClearAllPools();
            Ui.Click(form, "btnDo");
            // The log is replaced, not appended: it holds only the failure line.
            Assert.Equal("در حال برقراری ارتباط با سرور ... failed \r\n", Ui.Field<TextBox>(form, "txtLog").Text);
            Ui.CloseAll();
        }

        private static void Local(string date, string pan, string serial, string regPay)
        {
            // insertTransaction reports failure by returning false, so a failed insert stops the
            // test here.
            Assert.True(transaction.insertTransaction("seller", "1234567890", "buyer", "0987654321", "", "0", "201", "", "ref", "",
                regPay, "400000", "0", "0", "0", "0", "0", "0", "500000", "12345678", serial, "1", pan, date, "1402/10/25", 2, 0, 0, 0, "", 0, 0, 0));
        }
    }
}
