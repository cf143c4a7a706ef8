/*
 * Drives the transaction list form through its grid, filter radio buttons, date pickers and edit
 * panel against payments written to the yearly data files, and checks rows, button states, dialog
 * texts and stored values. Pay, Open, Select, Check and ShowRange are internal or private steps
 * that the tests chain: log in, write payments, open the form, then filter or edit. Refs reads
 * column 5 of the grid as the payment's refNo, and Select looks rows up by that column. Any dialog
 * raised inside a Dialogs block is read back from its Texts in the order it appeared.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using sabt.DAL;
using Xunit;

namespace sabt.Tests
{
    public class TrListTests : IDisposable
    {
        /// <summary>
        /// Read once per run, so every payment and range in a test shares the same "now".
        /// </summary>
        private static readonly DateTime Today = DateTime.Now;
        /// <summary>
        /// Noon on day one of Office.Year in the Persian calendar, minus one day, is the last day
        /// of the previous Persian year. Ranges that start there cross into another year's file.
        /// </summary>
        private static readonly DateTime LastOfPreviousYear = new System.Globalization.PersianCalendar().ToDateTime(Office.Year, 1, 1, 12, 0, 0, 0).AddDays(-1);

        /// <summary>
        /// xUnit builds a new instance for each test and calls this after it, so forms left open do
        /// not carry over into the next test.
        /// </summary>
        public void Dispose()
        {
            Ui.CloseAll();
        }

        /// <summary>A payment saved as the payment screen saves it; refNo names it in the grid.</summary>
        internal static void Pay(short type, DateTime when, string refNo, string tax = "0", string regPay = "0")
        {
            // Seller, buyer and document names end in refNo so each row can be traced back to its
            // payment. The time goes in both as yyyyMMddHHmmss and as a Persian date, and the call
            // must report success.
            Assert.True(transaction.insertTransaction("seller " + refNo, "1234567890", "buyer " + refNo, "0987654321", "55", "9000000", "311", "doc " + refNo, refNo, "",
                regPay, "200000", tax, "0", "0", "0", "0", "0", "398000", "12345678", "7", "1", "603799******1234",
                when.ToString("yyyyMMddHHmmss"), new FarsiLibrary.Utils.PersianDate(when).ToString(), type, 0, 0, 0, "", 0, 0, 0));
        }

        internal static frmTrList Open()
        {
            var form = new frmTrList();
            form.Show();
            // Pumps the message queue so the form's load work has filled the grid before the
            // caller reads it.
            Application.DoEvents();
            return form;
        }

        /// <summary>Clicks the grid row of the payment named refNo.</summary>
        internal static void Select(frmTrList form, string refNo)
        {
            var grid = Ui.Field<DataGridView>(form, "dgvMain");
            // Single throws if no row, or more than one row, carries refNo, so duplicate refs
            // would fail the test here. Setting CurrentCell moves the grid's selection to that
            // row.
            grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells[5].Value == refNo).Cells[2];
        }

        private static string[] Refs(frmTrList form)
        {
            return Ui.Field<DataGridView>(form, "dgvMain").Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells[5].Value).ToArray();
        }

        private static bool[] Buttons(frmTrList form)
        {
            // Order is fish, list, edit, which is the order the asserts compare against.
            return new[] { "btnFish", "btnList", "btnEdit" }.Select(b => Ui.Field<Button>(form, b).Enabled).ToArray();
        }

        internal static void Check(frmTrList form, string radio)
        {
            Ui.Field<RadioButton>(form, radio).Checked = true;
            // The filter reacts inside the message loop, so the grid is only current after
            // DoEvents.
            Application.DoEvents();
        }

        private static void ShowRange(frmTrList form, DateTime from, DateTime to)
        {
            Ui.Field<FarsiLibrary.Win.Controls.FADatePicker>(form, "dpFromDate").SelectedDateTime = from;
            Ui.Field<FarsiLibrary.Win.Controls.FADatePicker>(form, "dpToDate").SelectedDateTime = to;
            Ui.Click(form, "btnShowReport");
        }

        [Fact]
        public void TheDayAndEachFilterGroupGiveTheirRowsAndTheButtonsFollowThem()
        {
            Office.LogIn();
            // The yesterday and tomorrow payments sit outside the opening range of today, so only
            // D1 and S1 may appear.
            Pay(1, Today, "D1", tax: "30000", regPay: "100000");
            Pay(2, Today, "S1");
            Pay(1, Today.AddDays(-1), "before");
            Pay(2, Today.AddDays(1), "after");
            var form = Open();
            Assert.Equal(new[] { "D1", "S1" }, Refs(form));
            Check(form, "rbStatusDocs");
            Assert.Equal(new[] { "D1" }, Refs(form));
            Check(form, "rbStatusServices");
            Assert.Equal(new[] { "S1" }, Refs(form));
            // Status goes back to all before the payment filter is tried, so only rbPayTax decides
            // the rows. D1 is the only payment given a non-zero tax.
            Check(form, "rbStatusAll");
            Check(form, "rbPayTax");
            Assert.Equal(new[] { "D1" }, Refs(form));
            Assert.Equal(new[] { true, true, true }, Buttons(form));
            Check(form, "rbPayInquiry");
            Assert.Empty(Refs(form));
            // An empty grid disables all three buttons.
            Assert.Equal(new[] { false, false, false }, Buttons(form));
        }

        [Fact]
        public void AFutureDateOrARangeAcrossTwoYearsWarnsAndLoadsNothing()
        {
            Office.LogIn();
            Pay(1, Today.AddDays(1), "after");
            Office.NewYearFile(Office.Year - 1);
            // The previous year's file gets a row at its last day, so a range crossing the year
            // boundary would have something to load if it were not refused.
            Office.Sql("INSERT INTO tblTransaction (sTrRefNo, sTrDate, iTrType) VALUES ('last', '" + LastOfPreviousYear.ToString("yyyyMMdd") + "120000', 1)", Office.Year - 1);
            var form = Open();
            using (var dialogs = new Dialogs())
            {
                ShowRange(form, Today.AddDays(1), Today.AddDays(1));
                Assert.Empty(Refs(form));
                ShowRange(form, LastOfPreviousYear, Today);
                Assert.Empty(Refs(form));
                // The first dialog comes from the future range and the second from the range that
                // spans two years.
                Assert.Equal(2, dialogs.Texts.Count);
                Assert.Contains("بزگتر از امروز", dialogs.Texts[0]);
                Assert.Contains("درون یک سال", dialogs.Texts[1]);
            }
        }

        [Fact]
        public void AYearWithNoFileIsLoggedAsMissing()
        {
            Office.LogIn();
            File.Delete(Office.FilePath(Office.Year - 1));
            var form = Open();
            using (var dialogs = new Dialogs())
            {
                ShowRange(form, LastOfPreviousYear, LastOfPreviousYear);
                Assert.Single(dialogs.Texts);
            }
            // The log is read relative to the working directory, in a file named after today's
            // 8-digit Shamsi date.
            string log = File.ReadAllText(Path.Combine("Sabt_Log", "Sabt_" + DateTimeHelper.ToShamsiYear8Digit(DateTime.Now) + ".txt"));
            Assert.Contains(string.Format("فایل اطلاعات مربوط به سال {0} موجود نیست.", Office.Year - 1), log);
        }

        [Fact]
        public void SaveWritesTheTypedPartiesAndDocumentNumberToTheChosenRow()
        {
            Office.LogIn();
            Pay(1, Today, "D1");
            Pay(1, Today, "D2");
            var form = Open();
            Select(form, "D2");
            Ui.Click(form, "btnEdit");
            Assert.True(Ui.Field<Panel>(form, "panel2").Visible);
            Assert.Equal("seller D2", Ui.Field<TextBox>(form, "txtSalerName").Text);
            string[] typed = { "new seller", "1111111111", "new buyer", "2222222222", "77" };
            string[] boxes = { "txtSalerName", "txtSalerCode", "txtBuyerName", "txtBuyerCode", "txtDocNo" };
            for (int i = 0; i < typed.Length; i++)
                Ui.Field<TextBox>(form, boxes[i]).Text = typed[i];
            // Yes answers the save confirmation.
            using (new Dialogs(DialogResult.Yes))
                Ui.Click(form, "btnSave");
            // iTrDocNo is cast to an integer so that "77" joins the string exactly as typed.
            Assert.Equal(string.Join("|", typed), Office.Sql("SELECT sTrSalerName || '|' || sTrSalerCode || '|' || sTrBuyerName || '|' || sTrBuyerCode || '|' || CAST(iTrDocNo AS INTEGER) FROM tblTransaction WHERE sTrRefNo = 'D2'"));
            Assert.Equal("seller D1", Office.Sql("SELECT sTrSalerName FROM tblTransaction WHERE sTrRefNo = 'D1'"));
            // The grid shows the new seller after the save, without reopening the form.
            Assert.Contains(Ui.Field<DataGridView>(form, "dgvMain").Rows.Cast<DataGridViewRow>(), r => (string)r.Cells[6].Value == "new seller");

            // The start date moved to last year without reloading: the row on screen is still saved in its own file.
            Office.NewYearFile(Office.Year - 1);
            Office.Sql("INSERT INTO tblTransaction (sTrSalerName, sTrRefNo, sTrDate, iTrType) VALUES ('old seller', 'old', '" + LastOfPreviousYear.ToString("yyyyMMdd") + "120000', 1)", Office.Year - 1);
            Select(form, "D1");
            Ui.Click(form, "btnEdit");
            Ui.Field<TextBox>(form, "txtSalerName").Text = "new seller";
            // Only the picker moves. D1 stays the selected row from the current year and must
            // still be written to the current year's file.
            Ui.Field<FarsiLibrary.Win.Controls.FADatePicker>(form, "dpFromDate").SelectedDateTime = LastOfPreviousYear;
            using (new Dialogs(DialogResult.Yes))
                Ui.Click(form, "btnSave");
            Assert.Equal("new seller", Office.Sql("SELECT sTrSalerName FROM tblTransaction WHERE sTrRefNo = 'D1'"));
            Assert.Equal("old seller", Office.Sql("SELECT sTrSalerName FROM tblTransaction", Office.Year - 1));
            // With the year's file gone the failure is shown and the edit stays open.
            File.Delete(Office.FilePath(Office.Year));
            // D1 is still selected, so this reopens the edit on it. Saving then fails on the
            // missing file: the exception text reaches a dialog and the panel stays open.
            Ui.Click(form, "btnEdit");
            using (var dialogs = new Dialogs(DialogResult.Yes))
            {
                Ui.Click(form, "btnSave");
                Assert.Contains("Could not find file", dialogs.Texts.Last());
            }
            Assert.True(Ui.Field<Panel>(form, "panel2").Visible);
        }
    }
}
