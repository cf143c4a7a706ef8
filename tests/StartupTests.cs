using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using sabt.DAL;
using sabt.Helpers;
using Xunit;

namespace sabt.Tests
{
    public class StartupTests
    {
        [Fact]
        public void CodeEntryStoresACodeThatTheGateReadsBackAndValidates()
        {
            var form = new UniqueCodeInsert();
            form.Show();
            using (var dialogs = new Dialogs())
            {
                Ui.Click(form, "btnOk");
                // An empty code must raise exactly one message.
                Assert.Single(dialogs.Texts);
            }
            Ui.Field<TextBox>(form, "txtUCode").Text = Office.UCode;
            Ui.Click(form, "btnOk");

            // The code is kept Base64-encoded in the registry under the key named in params.
            string code = Base64Convertor.FromBase64(sabt.Helpers.Registry.GetKeyValue(@params.Registry_EncryptedUCodeKeyName));
            Assert.Equal(Office.UCode, code);
            Assert.True(Validation.ValidateUCode(code));
            // Eight digits, and nine characters with a letter, must both be rejected.
            Assert.False(Validation.ValidateUCode("12345678"));
            Assert.False(Validation.ValidateUCode("12345678a"));
        }

        [Fact]
        public void LogInSetsTheOfficeSettingsAndOpensTheMainWindowOnlyForTheRightPassword()
        {
            Office.NewYearFile(Office.Year);
            sabt.Helpers.Registry.UpdateRegKey(@params.Registry_EncryptedUCodeKeyName, Base64Convertor.ToBase64(Office.UCode));
            // Cleared so the check below proves the log-in read the code from the registry, not a
            // value left by another test.
            globals.__uCode = null;
            var login = new frmLogin();
            login.Show();
            Ui.Field<TextBox>(login, "txtUserName").Text = "admin";
            Ui.Field<TextBox>(login, "txtPassword").Text = "wrong";
            using (var dialogs = new Dialogs())
            {
                Ui.Click(login, "btnOk");
                Assert.Single(dialogs.Texts);
            }
            Assert.Empty(Ui.Open<frmMain>());

            Ui.Field<TextBox>(login, "txtPassword").Text = "1234";
            Ui.Click(login, "btnOk");
            Assert.Single(Ui.Open<frmMain>());
            Assert.Equal(Office.UCode, globals.__uCode);
            Assert.Equal("Officer", globals.__officer);
            // 4730 and 5 are what NewYearFile writes into the data file, so the log-in must have
            // read them from it.
            Assert.Equal(4730, globals.__port);
            Assert.Equal(5, globals.__delayTime);
            Assert.False(globals.__hasLog);
            Ui.CloseAll();
        }

        [Fact]
        public void HandledErrorsAndTheirInnerErrorsGoToTheDaysLog()
        {
            // The log is named by the current Shamsi date in eight digits; a run crossing midnight
            // reads a different day's file.
            string path = Path.Combine("Sabt_Log", "Sabt_" + DateTimeHelper.ToShamsiYear8Digit(DateTime.Now) + ".txt");
            ExceptionHelpers.Handle(new InvalidOperationException("outer failure", new IOException("inner failure")));
            string log = File.ReadAllText(path);
            Assert.Contains("[outer failure]", log);
            Assert.Contains("[inner failure]", log);
        }
    }
}
