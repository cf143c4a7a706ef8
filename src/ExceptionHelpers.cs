/*
 * Shows the message of an SEPException to the user, then writes every exception to a log file in a
 * relative Sabt_Log folder, named from DateTimeHelper.ToShamsiYear8Digit of the current time. Each
 * inner exception is logged in turn by a recursive call.
 */
using System;
using System.Linq;
using System.IO;

namespace sabt
{
    public static class ExceptionHelpers
    {
        public static void Handle(this Exception ex)
        {
            if (ex is SEPException)
            {
                Messaging.Error(ex.Message);
            }
            // Logging runs for every exception, whether or not a message was shown.
            ProccessException(ex);
        }

        private static void ProccessException(Exception ex)
        {
            // Because the path is relative, the folder is resolved against the process's current
            // working directory.
            string folderPath = @"Sabt_Log";
            string filePath = Path.Combine(folderPath, string.Format(@"Sabt_{0}.txt", DateTimeHelper.ToShamsiYear8Digit(DateTime.Now)));
            string now = DateTimeHelper.ToShamsi_FullForFiles(DateTime.Now);
            
            if (!Directory.Exists(folderPath)) Directory.CreateDirectory(folderPath);

            FileStream fs;
            if (!File.Exists(filePath))
                fs = File.Open(filePath, FileMode.Create);
            else
                fs = File.Open(filePath, FileMode.Append);

            StreamWriter sw = new StreamWriter(fs);
            // Disposing the writer also closes fs, which frees the file before the recursive call
            // opens it again.
            using (sw)
            {
                if (ex is SEPException)
                {
                    sw.WriteLine(((SEPException)ex).ToLog());
                }
                else
                {
                    sw.WriteLine(string.Format("[{0}][{1}]", now, ex.Message));
                    sw.WriteLine(string.Format("[{0}][{1}]", now, ex.Source));
                    sw.WriteLine(string.Format("[{0}][{1}]", now, ex.TargetSite));
                    sw.WriteLine(string.Format("[{0}][{1}]", now, ex.StackTrace));
                }

                // Only a marker line is written here. The inner exception's details come from the
                // separate call below, after this file is closed.
                if (ex.InnerException != null)
                    sw.WriteLine("InnerExceptions:");
            }


            // Each call handles one level of the InnerException chain and reopens the log file in
            // append mode.
            if (ex.InnerException != null)
            {
                ProccessException(ex.InnerException);
            }
        }

    }
}
