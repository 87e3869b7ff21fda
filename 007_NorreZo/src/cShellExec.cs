/*
 * Launches external files or commands for COM callers, either optionally waiting for exit or
 * capturing console output. Failures are caught rather than thrown. StartProcess returns false and
 * StartProcessAndReadOutput returns text prefixed with exp_. The exception message is kept for
 * LastError.
 */
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;

namespace NorreZo
{
    [Guid("74D107FD-3249-4AB8-99BD-B8F8DF8D2772")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces(typeof(icShellExec_Events))]
    [ComVisible(true)]

    public class cShellExec : icShellExec
    {
        /// <summary>
        /// Holds the most recent failure text; a later successful call does not clear it.
        /// </summary>
        string mLastError="";
        /// <summary>
        /// Returns true whenever Process.Start does not throw, even if it returned no process
        /// object. The wait applies only when one came back.
        /// </summary>
        public bool StartProcess(string LaunchFileName, bool wait)
        {
            bool result = false;
            try
            {
                Process Launch = System.Diagnostics.Process.Start(LaunchFileName);
                if (wait && Launch != null)
                {
                    Launch.WaitForExit();
                }
                result = true;
            }
            catch (System.Exception ex)
            {
                mLastError = string.Format("Message:{0}\r\nStackTrace{1}", ex.Message, ex.StackTrace);
            }

            return result;
        }

        public string LastError()
        {
            return mLastError;
        }

        public string StartProcessAndReadOutput(string Command, string Pars)
        {

            string Ret = "";
            try
            {
                ProcessStartInfo start = new ProcessStartInfo(Command, Pars);
                start.RedirectStandardError = true;
                start.RedirectStandardOutput = true;
                start.UseShellExecute = false;
                start.CreateNoWindow = true;
                Process ExternalBat = new Process();
                ExternalBat.StartInfo = start;
                ExternalBat.Start();
                // Standard error is drained in the background so the child cannot block on it.
                var errTask = ExternalBat.StandardError.ReadToEndAsync();
                // Reading stdout to the end blocks until the child closes the stream, normally at
                // exit.
                Ret = ExternalBat.StandardOutput.ReadToEnd();
                string errText = errTask.Result;
                // Stdout is returned unless it is empty or whitespace; in that case the stderr
                // text is returned, which may itself be empty. The exit code is never read.
                if (Ret.Trim().Length == 0)
                {
                    Ret = errText;
                }

            }
            catch (Exception ex)
            {
                // The exp_ prefix marks a failure in the returned text. For example, a command
                // that cannot be started yields "exp_" followed by the exception message.
                Ret = String.Format("exp_{0}",ex.Message);
                mLastError = ex.Message;
            }
            return Ret;
        }
    }
}
