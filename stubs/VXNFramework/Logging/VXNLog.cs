// Stand-in for VXNFramework's logger: our own minimal Fatal logger writing to standard error and,
// unless silenced, to a file in the application's temp folder.
using System;
using System.IO;
using VXNFramework.Config;

namespace VXNFramework.Logging
{
    public static class VXNLog
    {
        /// <summary>When true, Fatal writes to standard error only (no log file).</summary>
        public static bool SilentMode;

        private const string LogFileName = "VXNFramework.log";

        private static readonly object fileLock = new object();

        /// <summary>
        /// Writes one line with the time, message and exception (line breaks of the exception text
        /// joined with " | ") to standard error, and to the log file when SilentMode is false.
        /// Never throws.
        /// </summary>
        public static void Fatal(Exception ex, string message)
        {
            string exceptionText = ex == null ? "(no exception)" : ex.ToString();
            exceptionText = exceptionText.Replace("\r\n", " | ").Replace("\n", " | ").Replace("\r", " | ");
            string line = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff") + " FATAL " + message + " : " + exceptionText;

            try
            {
                Console.Error.WriteLine(line);
            }
            catch (IOException)
            {
                // Nowhere left to report to.
            }

            if (SilentMode)
            {
                return;
            }
            try
            {
                string path = Path.Combine(VXNPath.getApplicationTempPathWithCreateDir(), LogFileName);
                lock (fileLock)
                {
                    File.AppendAllText(path, line + Environment.NewLine);
                }
            }
            catch (Exception fileError)
            {
                // Logging must not throw; say on standard error that the file could not be written.
                try
                {
                    Console.Error.WriteLine("VXNLog: could not write the log file: " + fileError.Message);
                }
                catch (IOException)
                {
                }
            }
        }
    }
}
