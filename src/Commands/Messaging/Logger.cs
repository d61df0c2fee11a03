/*
 * The program's log: lines are queued in memory and written to the log file in the app's data
 * folder by LogQueueToFile (a timer here, or any event/timer callback). Warnings and errors are
 * counted into the LogsViewModel that GlobalViewModel holds. Nothing here throws.
 */
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Runtime.CompilerServices;
using System.Text;
using System.Threading;
using MelreFen.Enums;

namespace MelreFen.Commands.Messaging
{
    public static class Logger
    {
        private static readonly ConcurrentQueue<string> queue = new ConcurrentQueue<string>();
        private static readonly object fileLock = new object();
        private static readonly Timer flushTimer = new Timer(_ => LogQueueToFile(null, null), null, 5000, 5000);
        [ThreadStatic] private static bool counting;

        /// <summary>The folder where the program keeps its log, diagnostics and stored credentials.</summary>
        internal static string DataFolder
        {
            get { return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "MelreFen"); }
        }

        public static string GetLogFilePath()
        {
            return Path.Combine(DataFolder, "Logs", "MelreFen.log");
        }

        public static void LogInfo([CallerMemberName] string member = "", [CallerFilePath] string file = "")
        {
            Log(Path.GetFileNameWithoutExtension(file.Replace('\\', '/')) + "." + member, Severity.Info);
        }

        public static void Log(Exception e, Severity s)
        {
            try
            {
                var sb = new StringBuilder();
                for (Exception x = e; x != null; x = x.InnerException)
                    sb.Append(x.GetType().Name).Append(": ").Append(x.Message).Append('|').Append(x.StackTrace).Append(x.InnerException != null ? " --> " : "");
                Log(sb.ToString(), s);
            }
            catch (Exception) { }
        }

        public static void Log(string msg, Severity s)
        {
            try
            {
                string line = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff") + "|" + s + "|" + Thread.CurrentThread.ManagedThreadId + "|" + msg;
                queue.Enqueue(line);
                System.Diagnostics.Debug.WriteLine(line);
                if (s != Severity.Info && !counting)
                {
                    counting = true;
                    try { Count(s); }
                    catch (Exception) { } // no WPF (e.g. tests under Mono) or Global not built yet
                    finally { counting = false; }
                }
            }
            catch (Exception) { }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void Count(Severity s)
        {
            var logs = ViewModel.ViewModelLocator.Global.logs;
            if (s == Severity.Warning) logs.loggerWarningCount++;
            else logs.loggerErrorCount++;
        }

        /// <summary>Appends the queued lines to the log file; the arguments let it serve as a timer or event handler.</summary>
        public static void LogQueueToFile(object sender, object e)
        {
            try
            {
                lock (fileLock)
                {
                    if (queue.IsEmpty) return;
                    string path = GetLogFilePath();
                    Directory.CreateDirectory(Path.GetDirectoryName(path));
                    using (var w = new StreamWriter(path, true, Encoding.UTF8))
                    {
                        string line;
                        while (queue.TryDequeue(out line)) w.WriteLine(line);
                    }
                }
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.WriteLine(ex.Message);
            }
        }
    }
}
