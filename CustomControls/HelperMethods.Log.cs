/*
 * The program's logs: the action log and the error log, timestamped lines appended to text files
 * in the temp folder.
 */
using System;
using System.IO;

namespace CustomControls
{
    public static partial class HelperMethods
    {
        private static readonly object logLock = new object();

        public static void addActionLog(string text)
        {
            appendLog("POS_ActionLog.txt", text);
        }

        public static void addErrorLog(string text)
        {
            appendLog("POS_ErrorLog.txt", text);
        }

        private static void appendLog(string file, string text)
        {
            lock (logLock)
                File.AppendAllText(Path.Combine(Path.GetTempPath(), file), DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff ") + text + Environment.NewLine);
        }
    }
}
