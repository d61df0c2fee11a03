/*
 * Checks whether the running app must or may be updated. It resets the shared version info, has
 * GetActiveAppVersionInfo fill it from the web service, then compares floor and latestAvailable
 * with currentVersion. On a match it sends a SwitchPage message to the required or optional update
 * page. ExecuteAsync runs the same check on a thread-pool thread, and all exceptions are logged
 * and swallowed.
 */
namespace MelreFen.Commands
{
    using System;
    using System.Threading;

    using GalaSoft.MvvmLight.Messaging;

    using MelreFen.Commands.Messaging;
    using MelreFen.Commands.WebService;
    using MelreFen.Enums;
    using MelreFen.Model;
    using MelreFen.ViewModel;

    public class CheckForAppUpdate
    {
        public static void ExecuteAsync()
        {
// ReSharper disable once RedundantDelegateCreation - stateInfo is of type object, and so is required for this to get type checked at compile time.
            ThreadPool.QueueUserWorkItem(new WaitCallback(ExecuteSync));
        }

        public static void ExecuteSync(object stateInfo = null)
        {
            try
            {
                Logger.Log("Current Version: " + ViewModelLocator.Global.currentVersion, Severity.Info);
                CultureManagement.UpdateCurrentToGlobal();
                // GetActiveAppVersionInfo keeps querying only while appVersionInfo.latestAvailable
                // is null, so starting from a fresh instance makes it ask the server again.
                ViewModelLocator.Global.appVersionInfo = new AppVersionInfo();
                if (!GetActiveAppVersionInfo.ExecuteSync())
                {
                    Logger.Log("Unable to GetActiveAppVersionInfo", Severity.Warning);
                }
                else
                {
                    // Floor is tested first, so being below it wins. With current 1.2, floor 1.3
                    // and latest 1.5, the required page is shown; with current 1.4 the optional
                    // one is shown; with 1.5 no message is sent.
                    if (ViewModelLocator.Global.appVersionInfo.floor > ViewModelLocator.Global.currentVersion)
                    {
                        Messenger.Default.Send(new PageAndMsg(Page.updateAppRequired, "", null), Command.SwitchPage);
                    }
                    else if (ViewModelLocator.Global.appVersionInfo.latestAvailable > ViewModelLocator.Global.currentVersion)
                    {
                        Messenger.Default.Send(new PageAndMsg(Page.updateApp, "", null), Command.SwitchPage);
                    }
                }
            }
            catch (Exception e)
            {
                Logger.Log(e, Severity.Error);
            }
        }
    }
}
