/*
 * Ends the program once: disconnects the tunnel, removes the tray icon, writes the log queue and
 * shuts the application down (when it is not already shutting down).
 */
using System;
using System.Threading;
using System.Windows;
using MelreFen.Commands.Messaging;
using MelreFen.Enums;
using MelreFen.ViewModel;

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
                var tbi = ViewModelLocator.Global.tbi;
                if (tbi != null) tbi.Dispatcher.Invoke(new Action(tbi.Dispose));
                var app = Application.Current;
                // From the Exit event the dispatcher is closing and drops this; otherwise it ends the program.
                if (app != null) app.Dispatcher.BeginInvoke(new Action(() => app.Shutdown()));
            }
            catch (Exception e) { Logger.Log(e, Severity.Error); }
            Logger.LogQueueToFile(null, null);
        }
    }
}
