using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Mono.Data.Sqlite;
using sabt.Helpers;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace sabt.Tests
{
    /// <summary>
    /// A year's data file made by the stand-in for Access, and the office logged in on it.
    /// </summary>
    static class Office
    {
        public const string UCode = "123456789";
        /// <summary>
        /// Shamsi year; it names this year's data file.
        /// </summary>
        public static readonly int Year = DateTimeHelper.ToShamsiYear4Digit(DateTime.Now);

        public static string FilePath(int year)
        {
            return Path.Combine(Application.StartupPath, "Data", year + ".mdb");
        }

        public static void NewYearFile(int year, string uCode = UCode)
        {
            // Deleted first so the maker always starts from no file.
            File.Delete(FilePath(year));
            // Argument order: code, user, password, officer name, a flag, port, delay, year.
            Run("MakeDataFile.exe", string.Format("{0} admin 1234 Officer 0 4730 5 {1}", uCode, year));
        }

        /// <summary>This year's new file, upgraded as the log-in does, and the office's settings.</summary>
        public static void LogIn()
        {
            NewYearFile(Year);
            globals.__uCode = UCode;
            DAL.@params.updateTables1();
            DAL.@params.updateTables2();
            DAL.@params.updateTables3();
            globals.__officer = "Officer";
            globals.__connectionType = 0;
            globals.__port = 4730;
            globals.__delayTime = 5;
            globals.__hasLog = false;
        }

        public static string Run(string exe, string args)
        {
            // Started in the startup folder so the exe and the Data folder resolve; output is read
            // before WaitForExit so a full pipe cannot stall the child.
            var p = Process.Start(new ProcessStartInfo("mono", exe + " " + args) { WorkingDirectory = Application.StartupPath, UseShellExecute = false, RedirectStandardOutput = true });
            string output = p.StandardOutput.ReadToEnd();
            p.WaitForExit();
            return output;
        }

        /// <summary>Runs SQL straight on a year file (it is SQLite under the stand-in).</summary>
        public static object Sql(string sql, int year = 0)
        {
            // Year 0 means this year's file.
            using (var cn = new SqliteConnection("Data Source=" + FilePath(year == 0 ? Year : year)))
            {
                cn.Open();
                // ExecuteScalar gives the first column of the first row, or null when there is
                // none.
                return new SqliteCommand(sql, cn).ExecuteScalar();
            }
        }
    }

    /// <summary>
    /// Answers the program's message boxes with one result and keeps their texts.
    /// </summary>
    class Dialogs : IDisposable
    {
        public readonly List<string> Texts = new List<string>();
        /// <summary>
        /// A Windows Forms Timer ticks on the UI thread, so it still fires while a modal message
        /// box pumps messages.
        /// </summary>
        private readonly Timer timer = new Timer { Interval = 100 };

        public Dialogs(DialogResult answer = DialogResult.OK)
        {
            timer.Tick += delegate
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    // Only forms with a private msgbox_text field count as message boxes; setting
                    // their DialogResult closes them.
                    FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    if (text == null) continue;
                    Texts.Add((string)text.GetValue(f));
                    f.DialogResult = answer;
                }
            };
            timer.Start();
        }

        public void Dispose()
        {
            timer.Dispose();
        }
    }

    static class Ui
    {
        public static T Field<T>(object owner, string name)
        {
            // Throws NullReferenceException when the name is not a field of the runtime type, so a
            // renamed designer field fails here.
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public).GetValue(owner);
        }

        public static object Call(object owner, string name, params object[] args)
        {
            return owner.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(owner, args);
        }

        public static void Click(object owner, string button)
        {
            Field<Button>(owner, button).PerformClick();
            Application.DoEvents();
        }

        public static List<T> Open<T>() where T : Form
        {
            Application.DoEvents();
            return Application.OpenForms.OfType<T>().ToList();
        }

        public static void CloseAll()
        {
            // Copied first, since closing a form removes it from OpenForms during the loop.
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                f.Close();
            Application.DoEvents();
        }
    }
}
