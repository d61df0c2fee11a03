/*
 * Opens the folder that holds the log file (and the saved diagnostics and credentials).
 */
using System;
using System.Diagnostics;
using System.IO;
using MelreFen.Commands.Messaging;
using MelreFen.Enums;

namespace MelreFen.Commands
{
    public static class OpenLogFileFolders
    {
        public static void Execute()
        {
            try
            {
                Logger.LogQueueToFile(null, null);
                Directory.CreateDirectory(Logger.DataFolder);
                Process.Start(new ProcessStartInfo(Logger.DataFolder) { UseShellExecute = true });
            }
            catch (Exception e) { Logger.Log(e, Severity.Error); }
        }
    }
}
