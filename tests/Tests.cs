/*
 * Checks that Debug.Log writes to a per-day text file under the application's log folder. It
 * clears the folder, logs two messages, then expects exactly one file, named by today's date,
 * whose two lines end with this file's name, the calling line and the message. It prints a summary
 * and returns 0 on pass, 1 on fail.
 */
using System;
using System.IO;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace InstallPrograme
{
    class Tests
    {
        /// <summary>
        /// Returns the caller's line number through CallerLineNumber.
        /// </summary>
        static int Line([CallerLineNumber] int line = 0)
        {
            return line;
        }

        static int Main()
        {
            string dir = Path.Combine(Application.StartupPath, "log");
            if (Directory.Exists(dir))
            {
                // Removing old logs leaves only this run's entries to count.
                Directory.Delete(dir, true);
            }
            // Line() shares the log call's line, so it yields the number the entry should record.
            Debug.Log("one"); int first = Line();
            Debug.Log("two"); int second = Line();

            bool ok = false;
            // A missing folder or file throws here and counts as a failure.
            try
            {
                string[] files = Directory.GetFiles(dir);
                string[] lines = File.ReadAllLines(files[0]);
                ok = files.Length == 1
                    && Path.GetFileName(files[0]) == DateTime.Now.ToString("yyyy-MM-dd") + ".txt"
                    && lines.Length == 2
                    && lines[0].EndsWith("Tests.cs][Line = " + first + "][Message = one]")
                    && lines[1].EndsWith("Tests.cs][Line = " + second + "][Message = two]");
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
            }
            Console.WriteLine(ok ? "1 passed, 0 failed" : "0 passed, 1 failed");
            return ok ? 0 : 1;
        }
    }
}
