using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using sabt.Helpers;
using Xunit;

namespace sabt.Tests
{
    public class PaymentTests : IDisposable
    {
        private readonly frmPayment form;

        public PaymentTests()
        {
            Office.LogIn();
            form = new frmPayment();
            form.Show();
            Application.DoEvents();
        }

        public void Dispose()
        {
            Ui.CloseAll();
        }

        [Theory]
        [InlineData(0, "30,000", 1, 2, 1270000, "iTrChanging", 90000)]
        [InlineData(0, "0", 1, 1, 1240000, "iTrComission", 1000000)]
        [InlineData(1, "", 2, 8, 640000, "iTrToDoc", 11)]
        [InlineData(2, "", 3, 9, 400000, "iTrZone", 371)]
        [InlineData(3, "", 4, 10, 550000, "iTrRemaining", 500000)]
        public void AnApprovedReplySavesTheTabsRowAndOpensItsReceipt(int tab, string tax, int type, int kind, long total, string column, long value)
        {
            Fill(tab, tax);
            Assert.Single(Send());
            string request = Ui.Field<string>(form, "xml_");
            Assert.Contains("<TotalFee>" + total + "</TotalFee>", request);
            Ui.Call(form, "parseRecievedXML", PosTerminal.Program.Reply(request, 7, false));

            Assert.Equal(type, Convert.ToInt32(Office.Sql("SELECT iTrType FROM tblTransaction")));
            Assert.Equal(total, Convert.ToInt64(Office.Sql("SELECT iTrTotalPrice FROM tblTransaction")));
            Assert.Equal(value, Convert.ToInt64(Office.Sql("SELECT " + column + " FROM tblTransaction")));
            frmReport receipt = Ui.Open<frmReport>().Single();
            Assert.Equal(kind, receipt.kind);
            Assert.Equal(Office.Sql("SELECT iTrID FROM tblTransaction").ToString(), receipt.TrID);
        }

        [Fact]
        public void AFractionalTaxRateIsReadUnderThePersianCulture()
        {
            var rate = typeof(GeneralConfigurations).GetField("_AddedValueTaxRate", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static);
            var culture = System.Threading.Thread.CurrentThread.CurrentCulture;
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("fa-IR");
            rate.SetValue(null, "9.5");
            try
            {
                Ui.Field<Control>(form, "txtCommision").Text = "1,000,000";
                Assert.Equal("95,000", Ui.Field<Control>(form, "txtAddedValueTax").Text);
            }
            finally
            {
                rate.SetValue(null, null);
                System.Threading.Thread.CurrentThread.CurrentCulture = culture;
            }
        }

        [Fact]
        public void ADeclineSavesNothingAndOpensNoReceipt()
        {
            Fill(3, "");
            Send();
            Ui.Call(form, "parseRecievedXML", PosTerminal.Program.Reply(Ui.Field<string>(form, "xml_"), 7, true));
            Assert.Equal(0L, Office.Sql("SELECT COUNT(*) FROM tblTransaction"));
            Assert.Empty(Ui.Open<frmReport>());
        }

        [Fact]
        public void FailingChecksShowTheirMessageAndSendNothing()
        {
            Fill(1, "");
            Ui.Field<ComboBox>(form, "cmbServiceType").SelectedIndex = -1;
            Assert.Equal("نوع سرویس مشخص نشده است", Send().Single());
            Ui.Field<ComboBox>(form, "cmbServiceType").SelectedIndex = 0;
            Ui.Field<Control>(form, "txtSrvCount").Text = "0";
            Assert.Equal("تعداد سرویس وارد نشده است", Send().Single());
            // A text over TextBoxMaxLength (100) is marked on its field and nothing is asked.
            Fill(0, "0");
            Ui.Field<Control>(form, "txtSalerName").Text = new string('x', 101);
            Assert.Empty(Send());
            Assert.NotEmpty(Ui.Field<ErrorProvider>(form, "errorProvider1").GetError(Ui.Field<Control>(form, "txtSalerName")));
            Assert.Null(Ui.Field<string>(form, "xml_"));
        }

        [Fact]
        public void OnlyService207OpensTheSignWitnessRange()
        {
            Fill(1, "");
            Assert.True(Ui.Field<Control>(form, "txtFromDoc").Enabled);
            // Back on the tab with 207 still chosen, the range stays open.
            Ui.Field<TabControl>(form, "tcnt").SelectedIndex = 0;
            Ui.Field<TabControl>(form, "tcnt").SelectedIndex = 1;
            Assert.True(Ui.Field<Control>(form, "txtToDoc").Enabled);
            Ui.Field<ComboBox>(form, "cmbServiceType").SelectedIndex = 0;
            Assert.False(Ui.Field<Control>(form, "txtFromDoc").Enabled);
            Assert.False(Ui.Field<Control>(form, "txtToDoc").Enabled);
            Assert.Equal("0", Ui.Field<Control>(form, "txtFromDoc").Text);
        }

        [Fact]
        public void CtrlRRecallsTheAuthoringValuesCtrlSSendsTheReplyIsLoggedAndNewResets()
        {
            using (var memory = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(@"SOFTWARE\Sabt\Memory"))
            {
                foreach (var v in new[] { "Persons1=Seller", "ID1=1234567890", "Persons2=Buyer", "ID2=0987654321", "DocNo=55", "DoCPrice=9000000",
                    "DocType=320", "SabtPrice=100000", "MaliyatPrice=30000", "TahrirPrice=1000000" })
                    memory.SetValue(v.Split('=')[0], v.Split('=')[1]);
            }
            using (new Dialogs(DialogResult.Yes))
                Ui.Call(form, "frmPayment_KeyDown", form, new KeyEventArgs(Keys.Control | Keys.R));
            Assert.Equal("Buyer", Ui.Field<Control>(form, "txtBuyerName").Text);
            Assert.Equal("اسناد صلح", Ui.Field<ComboBox>(form, "cmbDocType1").Text);
            Assert.Equal("1,270,000", Ui.Field<Control>(form, "txtTotal").Text);

            Ui.Field<ComboBox>(form, "cmbDocType2").SelectedIndex = 0;
            using (new Dialogs(DialogResult.No))
                Ui.Call(form, "frmPayment_KeyDown", form, new KeyEventArgs(Keys.Control | Keys.S));
            string request = Ui.Field<string>(form, "xml_");
            Assert.Contains("<DocNo>55</DocNo>", request);

            // The log folder must exist; the card number is cut out of the logged reply.
            string logs = Path.Combine(Application.StartupPath, "log");
            Directory.CreateDirectory(logs);
            Array.ForEach(Directory.GetFiles(logs), File.Delete);
            globals.__hasLog = true;
            Ui.Call(form, "parseRecievedXML", PosTerminal.Program.Reply(request, 7, false));
            string log = File.ReadAllText(Directory.GetFiles(logs).Single());
            Assert.Contains(request, log);
            Assert.Contains("<ReferenceNumber>", log);
            Assert.DoesNotContain("603799", log);

            Ui.Click(form, "btnNew");
            Assert.Equal("", Ui.Field<Control>(form, "txtBuyerName").Text);
            Assert.Equal(-1, Ui.Field<ComboBox>(form, "cmbDocType1").SelectedIndex);
            Assert.Equal("0", Ui.Field<Control>(form, "txtAddedValueTax").Text);
        }

        /// <summary>Fills a tab as the user does; the fields' handlers work out the totals.</summary>
        private void Fill(int tab, string tax)
        {
            Ui.Field<TabControl>(form, "tcnt").SelectedIndex = tab;
            string[] fields;
            switch (tab)
            {
                case 0:
                    Ui.Field<ComboBox>(form, "cmbDocType1").SelectedIndex = 1;
                    Ui.Field<ComboBox>(form, "cmbDocType2").SelectedIndex = 0;
                    fields = new[] { "txtSalerName=Seller", "txtBuyerName=Buyer", "txtDocNo=55", "txtDocPrice=9000000", "txtRegPay=100,000", "txtTax=" + tax, "txtCommision=1,000,000" };
                    break;
                case 1:
                    Ui.Field<ComboBox>(form, "cmbServiceType").SelectedIndex = 5;
                    fields = new[] { "txtFromDoc=10", "txtToDoc=11", "txtSrvCommission=300,000", "txtSrvOtherIncomes=20,000", "txtSrvCount=2" };
                    break;
                case 2:
                    Ui.Field<ComboBox>(form, "cmbState").SelectedIndex = 11;
                    Ui.Field<ComboBox>(form, "cmbRegion").SelectedIndex = 0;
                    fields = new[] { "txtInquiryCommission=100,000", "txtInquiryDocNo=123/4", "txtInquiryCount=2" };
                    break;
                default:
                    fields = new[] { "txtRemaining=500,000", "txtRemainingCommission=50,000" };
                    break;
            }
            foreach (string f in fields)
                Ui.Field<Control>(form, f.Split('=')[0]).Text = f.Split('=')[1];
        }

        /// <summary>Clicks Send and answers No to the confirmation; returns the messages shown.</summary>
        private System.Collections.Generic.List<string> Send()
        {
            using (var dialogs = new Dialogs(DialogResult.No))
            {
                Ui.Click(form, "btnSend");
                return dialogs.Texts;
            }
        }
    }
}
