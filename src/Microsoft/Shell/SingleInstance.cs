/*
 * Lets only the first launch of the application run. A named mutex (per user) decides which launch
 * is first; the first listens on a named pipe, a later launch sends its command-line arguments
 * there and exits, and the first passes them to SignalExternalCommandLineArgs on its UI thread.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Pipes;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Windows;
using MelreFen.Commands.Messaging;
using MelreFen.Enums;

namespace MelreFen.Microsoft.Shell
{
    public static class SingleInstance<TApplication> where TApplication : Application, ISingleInstanceApp
    {
        private static Mutex singleInstanceMutex;
        private static string pipeName;
        private static volatile bool stopping;

        /// <summary>True for the first instance; a later one hands over its arguments and gets false.</summary>
        public static bool InitializeAsFirstInstance(string uniqueName)
        {
            string id;
            using (var sha = SHA1.Create())
            {
                id = string.Concat(sha.ComputeHash(Encoding.UTF8.GetBytes(uniqueName + "|" + Environment.UserName)).Select(b => b.ToString("x2")));
            }
            pipeName = "MelreFen-" + id;
            singleInstanceMutex = new Mutex(true, "Local\\MelreFen-" + id, out bool firstInstance);
            List<string> args = Environment.GetCommandLineArgs().ToList();
            if (firstInstance)
            {
                new Thread(Listen) { IsBackground = true, Name = "SingleInstance" }.Start();
            }
            else
            {
                SignalFirstInstance(args);
            }
            return firstInstance;
        }

        public static void Cleanup()
        {
            stopping = true;
            try
            {
                // Wakes the listener so its loop sees stopping and ends.
                using (var c = new NamedPipeClientStream(".", pipeName, PipeDirection.Out))
                {
                    c.Connect(200);
                }
            }
            catch (Exception e)
            {
                Logger.Log(e.Message, Severity.Info);
            }
            if (singleInstanceMutex != null)
            {
                singleInstanceMutex.ReleaseMutex();
                singleInstanceMutex.Close();
                singleInstanceMutex = null;
            }
        }

        private static void SignalFirstInstance(IList<string> args)
        {
            try
            {
                using (var c = new NamedPipeClientStream(".", pipeName, PipeDirection.Out))
                {
                    c.Connect(3000);
                    using (var w = new StreamWriter(c))
                    {
                        foreach (var a in args)
                        {
                            w.WriteLine(a);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                Logger.Log(e, Severity.Warning);
            }
        }

        private static void Listen()
        {
            while (!stopping)
            {
                try
                {
                    using (var s = new NamedPipeServerStream(pipeName, PipeDirection.In, 1))
                    {
                        s.WaitForConnection();
                        if (stopping)
                        {
                            break;
                        }
                        var args = new List<string>();
                        using (var r = new StreamReader(s))
                        {
                            string line;
                            while ((line = r.ReadLine()) != null)
                            {
                                args.Add(line);
                            }
                        }
                        var app = Application.Current as TApplication;
                        if (app != null)
                        {
                            app.Dispatcher.BeginInvoke((Action)(() => app.SignalExternalCommandLineArgs(args)));
                        }
                    }
                }
                catch (Exception e)
                {
                    Logger.Log(e, Severity.Error);
                    Thread.Sleep(1000);
                }
            }
        }
    }
}
