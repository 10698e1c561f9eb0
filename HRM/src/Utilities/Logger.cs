/*
 * Writes timestamped text entries to a log file named SMS.log in the application's base directory.
 * The static constructor creates the file if it is absent and opens one shared appending writer.
 * Each level method forwards to Append, which compares the message's level with a threshold and
 * writes the entry while holding a lock on that writer.
 */
using System;
using System.IO;

namespace HRM.Utilities
{
    public class Logger
    {
        /// <summary>
        /// Lower values are more severe. A message is written when the threshold value is at least
        /// the message's value.
        /// </summary>
        public enum Priority
        {
            OFF = 200,
            DEBUG = 100,
            INFO = 75,
            WARN = 50,
            ERROR = 25,
            FATAL = 0
        }

        private static StreamWriter sw;
        private static string logDirectory;

        public static void Debug(string message)
        {
            Append(message, Priority.DEBUG);
        }

        public static void Info(string message)
        {
            Append(message, Priority.INFO);
        }

        public static void Warn(string message)
        {
            Append(message, Priority.WARN);
        }

        public static void Error(string message)
        {
            Append(message, Priority.ERROR);
        }

        public static void Fatal(string message)
        {
            Append(message, Priority.FATAL);
        }

        static Logger()
        {
            // The path is the base directory string followed directly by the file name.
            logDirectory = AppDomain.CurrentDomain.BaseDirectory + "SMS.log";
            if (!File.Exists(logDirectory))
            {
                FileStream fs = File.Create(logDirectory);
                fs.Close();
            }
            sw = File.AppendText(logDirectory);
        }

        public static void Append(string message, Priority level)
        {
            int currenUserPriority = (int)Priority.OFF;
            // The threshold is fixed to FATAL, so the switch yields 0 and only Fatal messages pass
            // the check below.
            string loggerLevel = "FATAL";

            switch (loggerLevel)
            {
                case "DEBUG":
                    currenUserPriority = (int)Priority.DEBUG;
                    break;
                case "INFO":
                    currenUserPriority = (int)Priority.INFO;
                    break;
                case "WARN":
                    currenUserPriority = (int)Priority.WARN;
                    break;
                case "ERROR":
                    currenUserPriority = (int)Priority.ERROR;
                    break;
                case "FATAL":
                    currenUserPriority = (int)Priority.FATAL;
                    break;
                default:
                    currenUserPriority = (int)Priority.OFF;
                    break;
            }

            // For example, Error gives 0 >= 25, which is false, so nothing is written.
            if (currenUserPriority >= (int)level)
            {
                try
                {
                    // Locking the shared writer keeps the lines of one entry together when several
                    // threads log at once.
                    lock (sw)
                    {

                        sw.Write("\r\nLog Entry : ");
                        sw.WriteLine("{0} : ", DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss"));
                        sw.WriteLine("{0}", message);
                        sw.WriteLine("-------------------------------");
                        // Flushing makes each entry reach the file at once instead of waiting in
                        // the writer's buffer.
                        sw.Flush();
                    }
                }
                catch (Exception)
                {

                }
            }
        }
    }
}
