/*
 * Appends one timestamped line per call to a per-day text file in a log folder beside the
 * executable, tagged with the caller's source file name and line number; any exception while
 * writing is swallowed.
 */
using System;
using System.IO;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Windows.Forms;


namespace InstallPrograme
{
    class Debug
    {
        /// <summary>
        /// NoInlining keeps Log as its own stack frame, so frame 1 is the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void Log(object msg)
        {
            string str_current_date = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss:fff");
            string str_curr_log_dir = Application.StartupPath + @"\log\";

            // Splitting on the space puts the date first, e.g. "2026-12-13", which names the day's
            // file.
            string[] sz_str_get_current_date = str_current_date.Split(' ');

            if (!Directory.Exists(str_curr_log_dir))
            {
                Directory.CreateDirectory(str_curr_log_dir);
            }

            try
            {
                // Log 단일 파일 쓰기
                using (StreamWriter w = File.AppendText(str_curr_log_dir + sz_str_get_current_date[0] + ".txt"))
                {
                    string str_log_format = "";

                    StackTrace st = new StackTrace(true);
                    StackFrame frame = st.GetFrame(1);

                    // Only the last path segment is kept, so "C:\src\Form1.cs" logs as "Form1.cs".
                    string[] fullName = frame.GetFileName().Split('\\');


                    // Gives e.g. "[2026-12-13 14:03:07:123][File = Form1.cs][Line = 42][Message = done]".
                    str_log_format =
                    "[" + str_current_date + "]" +
                    "[File = " + fullName[fullName.Length - 1] + "]" +
                    "[Line = " + frame.GetFileLineNumber() + "]" +
                    "[Message = " + msg + "]"
                    ;

                    w.WriteLine("{0}", str_log_format);
                }
            }
            catch
            {

            }
        }
    }
}
