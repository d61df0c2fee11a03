/*
 * Ends the program once: disconnects the tunnel, writes the log queue and shuts the application
 * down (when it is not already shutting down); the Exit event's Global.Cleanup removes the tray icon.
 */
using System;
using System.Threading;
using System.Windows;
using MelreFen.Commands.Messaging;
using MelreFen.Enums;

namespace MelreFen.Commands
{
    public static class ExitApplication
    {
        private static int done;

        public static void CleanupSync(object state)
        {
            if (Interlocked.Exchange(ref done, 1) == 1) return;
            try
            {
                Logger.LogInfo();
                OpenVpn.Disconnect.ExecuteSync(true);
                var app = Application.Current;
                // From the Exit event the dispatcher is closing and drops this; otherwise it ends the program.
                if (app != null) app.Dispatcher.BeginInvoke(new Action(() => app.Shutdown()));
            }
            catch (Exception e) { Logger.Log(e, Severity.Error); }
            Logger.LogQueueToFile(null, null);
        }
    }
}
