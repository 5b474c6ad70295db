/*
 * Runs a single-instance Windows Forms app and records its start and shutdown in a system log and
 * its errors in a startup log. Each stage has its own try/catch that adds a message to the shared
 * errors string, so one failure does not stop the later stages. When the form loop ends on a
 * non-Windows platform, the code records whether a new executable exists. It then starts the
 * updater under mono if that file exists, or reboots if it does not.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Diagnostics;

namespace CALVETOR
{
    static class Program
    {
        /// <summary>
        /// If an error occurs, log it and continue.
        /// </summary>
        [STAThread]
        static void Main()
        {
            string sl7NEW = "/root/CALVETOR_New.exe";
            string errors = "";
            string systemLog = "";
            string logFile = "/root/CALVETOR.startup.error.log";
            DateTime startTime = DateTime.Now;

            // The separator depends on whether the platform name contains "win": Win32NT gives a
            // backslash and Unix gives a slash.
            systemLog = Application.StartupPath + (Environment.OSVersion.Platform.ToString().ToLower().Contains("win") ? "\\" : "/") + "CALVETOR_system.log";

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            #region Check for System Wide Error Logging
            int procs = 0;
            #region Is CALVETOR already running
            try
            {
                foreach (Process p in Process.GetProcesses())
                {
                    if (p.ProcessName == "CALVETOR")
                    {
                        procs++;
                    }
                }

                // The running process counts itself, so a count above one means another instance
                // is already open.
                if (procs > 1)
                {
                    MessageBox.Show("SmartLog 7 already running", "CALVETOR");
                    return;
                }
            }
            catch (Exception ex)
            {
                errors += "\r\n" + "CALVETOR Startup: Checking CALVETOR Already Running" + ex.Message;
            }
            #endregion

            #region Remove previous CALVETOR_NEW file if exists
            try
            {
                // Removing the file at start means any CALVETOR_New.exe found at shutdown was written
                // during this run, and that choice selects update or reboot below.
                if (File.Exists(sl7NEW))
                {
                    File.Delete(sl7NEW);
                }
            }
            catch (Exception ex)
            {
                errors += "\r\n" + "S7P Startup: Delete Temp program file" + ex.Message;
            }
            #endregion

            #region Write Startup Time
            try
            {
                // The format gives year, then day, then abbreviated month, for example
                // 2024-05-Mar.
                File.AppendAllText(systemLog, DateTime.Now.ToString("yyyy-dd-MMM HH:mm:ss") + "\t" + "Started" + "\r\n");
            }
            catch (Exception ex)
            {
                errors += "\r\n" + "CALVETOR Startup: Log startup" + ex.Message;
            }
            #endregion

            #region Start Application
            try
            {
                // Run blocks until the form closes. An exception from the form is recorded rather
                // than rethrown, so the shutdown steps below still run.
                Application.Run(new f());
            }
            catch (Exception ex)
            {
                errors += "\r\n" + "SLP Startup: Run SLP" + ex.Message;
            }
            #endregion

            #region Log Shutdown
            try
            {
                if (!Environment.OSVersion.Platform.ToString().ToLower().Contains("win"))
                {
                    // On non-Windows platforms this always makes errors non-empty, so every
                    // shutdown line there carries ",Error:" followed by the update or reboot
                    // marker.
                    errors += "\r\n" + (File.Exists(sl7NEW) ? "CALVETOR UPDATE" : "REBOOT");
                }

                File.AppendAllText(systemLog, DateTime.Now.ToString("yyyy-dd-MMM HH:mm:ss") + "\t" + "Shutdown" + (errors == "" ? "" : ",Error:" + errors) + "\r\n");
            }
            catch (Exception ex)
            {
                errors += "\r\n" + "CALVETOR Startup: Log Shutdown" + ex.Message;
            }
            #endregion
            #endregion

            #region Write Log
            if (errors == "")
            {
                // This placeholder applies only when no stage added a message, which can happen
                // only on Windows.
                errors = "\r\nNo Errors";
            }

            errors = "Startup: " + startTime.ToString() + "\r\n" + errors;
            errors = errors + "\r\nShutdown: " + DateTime.Now.ToString();
            // The length is saved so the final append writes only the new text. For example, if
            // the entry is 80 characters and the restart step adds 25, Substring(80) returns just
            // those 25.
            int logged = errors.Length;

            try
            {
                // Write failures are ignored, and the entry has no line end yet.
                File.AppendAllText(logFile, errors);
            }
            catch
            { }
            #endregion

            #region Run Updated CALVETOR Or Reboot
            try
            {
                if (!Environment.OSVersion.Platform.ToString().ToLower().Contains("win"))
                {
                    // The update-or-reboot choice repeats the existence test from the shutdown
                    // log, so both steps use the same file check.
                    if (File.Exists(sl7NEW))
                    {
                        Process.Start("mono", "/root/SLP_Update.exe");
                    }
                    else
                    {
                        Process.Start("reboot", "");
                    }
                }
            }
            catch (Exception ex)
            {
                errors += "\r\n" + "SLP Shutdown / Restart" + ex.Message;
            }
            #endregion

            #region Update Log File
            try
            {
                // Only what the restart step added is appended now, then the entry's line end.
                File.AppendAllText(logFile, errors.Substring(logged) + "\r\n");
            }
            catch
            { }
            #endregion
        }
    }
}
