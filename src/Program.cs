/*
 * Sets fa-IR culture, then loops: it reads the uCode from the registry, Base64-decodes and
 * validates it, and on success runs frmLogin until that form closes. When a pass throws
 * TELBEBEXException, the exception is reported, and on the first three passes the UniqueCodeInsert
 * form is shown before the next try.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using sabt.Helpers;
using sabt.DAL;
using System.Threading;
using System.Globalization;




namespace sabt
{
    static class Program
    {

        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            try
            {
                Application.EnableVisualStyles();
                // Culture is set before any form is created, so forms and formatting on this
                // thread use fa-IR.
                Application.CurrentCulture = new CultureInfo("fa-IR");
                Thread.CurrentThread.CurrentUICulture = new CultureInfo("fa-IR");
                // This must run before the first window is created, which happens in the later
                // Application.Run calls.
                Application.SetCompatibleTextRenderingDefault(false);

                // Counts passes: a failure on pass 1, 2 or 3 shows the insert form, and a failure
                // on pass 4 leaves the loop, so the code is checked at most four times.
                short counter = 0;
                while (true)
                {
                    try
                    {
                        counter = (short)(counter + 1);
                        string en_uCode = String.Empty;

                        // A NullReferenceException here is turned into TELBEBEXException so a
                        // missing value takes the retry path instead of ending the program.
                        try
                        {
                            en_uCode=sabt.Helpers.Registry.GetKeyValue(sabt.DAL.@params.Registry_EncryptedUCodeKeyName);
                        }
                        catch (NullReferenceException)
                        {
                            throw new TELBEBEXException("خطا در بازیابی کد یونیک دفتر اسناد");
                        }
                        if (!Validation.ValidateUCode(Base64Convertor.FromBase64(en_uCode)))
                            throw new TELBEBEXException("خطا در اعتبارسنجی کد یونیک دفتر اسناد");

                        Application.Run(new frmLogin());
                        

                        // Once frmLogin closes, the loop ends and Main returns.
                        break;
                    }
                    catch (TELBEBEXException ex)
                    {
                        ExceptionHelpers.Handle(ex);
                        // Only TELBEBEXException gets this retry. Any other exception reaches the
                        // outer catch and ends startup.
                        if (counter <= 3)
                        {
                            Application.Run(new UniqueCodeInsert());
                            continue;
                        }
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionHelpers.Handle(ex);
            }
        }




    }
}
