/*
 * Appends exceptions to a log file and drops any error from that write, so logging an exception
 * never raises another one.
 */
using System;
using System.IO;

namespace QRCode_Reader.Service
{
    public class LogcatService
    {
        /// <summary>Appends the exception to logcat.txt in the working directory.</summary>
        public static void WriteLogcat(Exception ex)
        {
            try
            {
                // Each entry is a timestamp, two spaces and the exception's ToString text, which
                // spans several lines when it includes a stack trace.
                File.AppendAllText(Path.Combine(Directory.GetCurrentDirectory(), "logcat.txt"),
                    DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "  " + ex + Environment.NewLine);
            }
            catch (Exception)
            {
            }
        }
    }
}
