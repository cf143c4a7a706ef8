using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace sabt.Tests
{
    public class ReportTests : IDisposable
    {
        private static readonly DateTime Today = DateTime.Now;

        /// <summary>
        /// xUnit disposes the class after each test; closing every form keeps a report left open by
        /// a failed assertion out of the next test's Ui.Open&lt;frmReport&gt;().Single().
        /// </summary>
        public void Dispose()
        {
            Ui.CloseAll();
        }

        private static string Shown(frmReport report)
        {
            // Reads the single TextBox inside the viewer, so this throws if the viewer holds none
            // or more than one.
            return Ui.Field<Control>(report, "reportViewer1").Controls.OfType<TextBox>().Single().Text;
        }

        private static string Resource(frmReport report)
        {
            return Ui.Field<Microsoft.Reporting.WinForms.ReportViewer>(report, "reportViewer1").LocalReport.ReportEmbeddedResource;
        }

        private static frmReport Open(frmReport report)
        {
            report.Show();
            // Show only queues the load; pumping messages lets Load run so the report is filled
            // before it is read.
            Application.DoEvents();
            return report;
        }

        [Fact]
        public void EachRowTypesReceiptFromTheListShowsItsReportWithTheRowsValues()
        {
            Office.LogIn();
            TrListTests.Pay(1, Today, "R1");
            TrListTests.Pay(1, Today, "R2", tax: "30000");
            TrListTests.Pay(2, Today, "R8");
            TrListTests.Pay(3, Today, "R9");
            // R9's state and zone are set after saving, so its inquiry receipt must show the names
            // the loop asserts for it.
            Office.Sql("UPDATE tblTransaction SET iTrState = 12, iTrZone = 371 WHERE sTrRefNo = 'R9'");
            TrListTests.Pay(4, Today, "R10");
            TrListTests.Pay(5, Today, "R11");
            var list = TrListTests.Open();
            // Each entry is "refNo kind resource". R2 has R1's type but carries a tax, and must
            // get kind 2 and the four-page report.
            foreach (var receipt in new[] { "R1 1 ThreePage", "R2 2 FourPage", "R8 8 ThreePageSrv", "R9 9 ThreePageInquiry", "R10 10 ThreePageRemaining", "R11 11 ThreePageOnePage" }.Select(s => s.Split(' ')))
            {
                TrListTests.Select(list, receipt[0]);
                Ui.Click(list, "btnFish");
                // Single() also proves the previous pass closed its report.
                frmReport report = Ui.Open<frmReport>().Single();
                Assert.Equal(short.Parse(receipt[1]), report.kind);
                Assert.Equal("sabt.Reports." + receipt[2] + ".rdlc", Resource(report));
                string text = Shown(report);
                Assert.Contains(receipt[0], text);
                Assert.Contains(new FarsiLibrary.Utils.PersianDate(Today).ToString(), text);
                // Only R9 is checked for state and zone names; every other receipt passes this
                // line.
                Assert.True(receipt[0] != "R9" || text.Contains("خوزستان") && text.Contains("اهواز1"));
                report.Close();
            }
        }

        [Fact]
        public void TheStatementListsTheRowsOnScreenWithTheRangeAndKinds()
        {
            Office.LogIn();
            TrListTests.Pay(1, Today, "D1", tax: "30000");
            TrListTests.Pay(1, Today, "D2");
            TrListTests.Pay(2, Today, "S1", tax: "30000");
            // Tomorrow's row matches both filters but lies outside the day the list opens on, so
            // it must not appear.
            TrListTests.Pay(1, Today.AddDays(1), "after", tax: "30000");
            var list = TrListTests.Open();
            TrListTests.Check(list, "rbStatusDocs");
            TrListTests.Check(list, "rbPayTax");
            Ui.Click(list, "btnList");
            frmReport report = Ui.Open<frmReport>().Single();
            Assert.Equal("sabt.Reports.List.rdlc", Resource(report));
            string text = Shown(report);
            Assert.Contains("D1", text);
            Assert.DoesNotContain("D2", text);
            Assert.DoesNotContain("S1", text);
            Assert.DoesNotContain("after", text);
            string day = new FarsiLibrary.Utils.PersianDate(Today).ToString();
            // The header gives today's Persian date at both ends of the range and the chosen
            // filters as numbers.
            foreach (string shown in new[] { "سردفتر: Officer", "کد دفتر: " + Office.UCode, "از تاریخ: " + day, "تا تاریخ: " + day, "نوع واریز: 3", "نوع: 1" })
                Assert.Contains(shown, text);
        }

        [Fact]
        public void TheOldHistoryReportsShowTheHistoryRowsWithPersianDates()
        {
            Office.LogIn();
            Office.Sql("INSERT INTO History (HIS_Date, HIS_SalerName, HIS_DocNo, HIS_RefNo, HIS_Total) VALUES ('2015/03/21 10:00:00', 'old seller', 12, 'H1', 5000)");
            Office.Sql("INSERT INTO History (HIS_Date, HIS_SalerName, HIS_DocNo, HIS_RefNo, HIS_Total) VALUES ('2015/03/22 10:00:00', 'old seller', 13, 'H2', 6000)");
            // Kind 5 reads its query and range from param1 to param4; 2015/03/21 is 1394/01/01, so
            // the range covers both History rows.
            var list = Open(new frmReport { kind = 5, param1 = "SELECT * FROM History", param2 = "1394/01/01", param3 = "1394/01/02", param4 = "0" });
            Assert.Equal("sabt.Reports.ListOld.rdlc", Resource(list));
            Assert.Contains("H1", Shown(list));
            Assert.Contains("H2", Shown(list));
            Assert.Contains("1394/01/01", Shown(list));
            foreach (var kind in new[] { "6 ThreePageOld", "7 FourPageOld" }.Select(s => s.Split(' ')))
            {
                // TrID "2" must pick H2 alone, the second inserted row.
                var receipt = Open(new frmReport { kind = short.Parse(kind[0]), TrID = "2" });
                Assert.Equal("sabt.Reports." + kind[1] + ".rdlc", Resource(receipt));
                Assert.Contains("H2", Shown(receipt));
                Assert.Contains("1394/01/02", Shown(receipt));
                Assert.DoesNotContain("H1", Shown(receipt));
            }
        }

        [Fact]
        public void PrintingAReceiptCountsUpThatRowInItsYearsFile()
        {
            Office.LogIn();
            TrListTests.Pay(1, Today, "last year");
            // The copy becomes last year's file, and renaming the reference here tells the two
            // files' rows apart.
            System.IO.File.Copy(Office.FilePath(Office.Year), Office.FilePath(Office.Year - 1), true);
            Office.Sql("UPDATE tblTransaction SET sTrRefNo = 'this year'");
            // The year given to the constructor chooses the file the report reads and counts
            // prints in.
            var report = Open(new frmReport(Office.Year - 1) { kind = 1, TrID = "1" });
            Assert.Contains("last year", Shown(report));
            var print = Ui.Field<Control>(report, "reportViewer1").Controls.OfType<ToolStrip>().Single().Items[0];
            print.PerformClick();
            print.PerformClick();
            // SQLite returns integers as long, so the expected values must be 2L and 0L to compare
            // equal.
            Assert.Equal(2L, Office.Sql("SELECT iTrPrinted FROM tblTransaction", Office.Year - 1));
            Assert.Equal(0L, Office.Sql("SELECT iTrPrinted FROM tblTransaction"));
        }
    }
}
