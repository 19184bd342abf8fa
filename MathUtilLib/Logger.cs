using System;
using System.Diagnostics;
using System.IO;

namespace MathUtilLib
{
    /// <summary>
    /// Appends messages to MathTutor.log in the user's temp folder.
    /// </summary>
    public class Logger
    {
        public static readonly Logger Instance = new Logger();

        /// <summary>
        /// The file is shared by every run and is never truncated here, so it grows across
        /// sessions.
        /// </summary>
        private readonly string fileName = Path.Combine(Path.GetTempPath(), "MathTutor.log");

        private Logger()
        {
        }

        /// <summary>
        /// Each call opens, appends and closes the file, creating it on first use. An I/O failure
        /// is thrown to the caller.
        /// </summary>
        public void Write(string message, EventLogEntryType type)
        {
            File.AppendAllText(fileName, string.Format("{0:yyyy-MM-dd HH:mm:ss} {1}: {2}{3}",
                DateTime.Now, type, message, Environment.NewLine));
        }
    }
}
