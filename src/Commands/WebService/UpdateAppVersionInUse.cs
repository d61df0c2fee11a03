/*
 * Reports the running assembly version for the logged-in account to the web service without
 * waiting for the result. ExecuteAsync queues ExecuteSync on the thread pool, which checks token,
 * username and network and then starts the asynchronous SOAP call. The completion handler only
 * logs the outcome, and nothing is returned or stored.
 */
namespace MelreFen.Commands.WebService
{
    using System;
    using System.Net.NetworkInformation;
    using System.Threading;

    using MelreFen.ClientService;
    using MelreFen.Commands.Messaging;
    using MelreFen.Enums;
    using MelreFen.Properties;
    using MelreFen.Utils;
    using MelreFen.ViewModel;

    public class UpdateAppVersionInUse
    {
        public static void ExecuteAsync()
        {
// ReSharper disable once RedundantDelegateCreation - stateInfo is of type object, and so is required for this to get type checked at compile time.
            ThreadPool.QueueUserWorkItem(new WaitCallback(ExecuteSync));
        }

        /// <summary>
        /// Private, so callers reach it only through ExecuteAsync; it returns as soon as the call
        /// has been started.
        /// </summary>
        private static void ExecuteSync(object stateInfo = null)
        {
            try
            {
                CultureManagement.UpdateCurrentToGlobal();
                // Checks run in this order. Only a missing network shows a toast; missing
                // credentials are just logged.
                if (string.IsNullOrEmpty(ViewModelLocator.Global.account.webserviceToken))
                {
                    Logger.Log("Did not attempt UpdateAppVersionInUse, ws token was null.", Severity.Info);
                }
                else if (string.IsNullOrEmpty(ViewModelLocator.Global.account.username))
                {
                    Logger.Log("Did not attempt UpdateAppVersionInUse, username was null.", Severity.Info);
                }
                else if (!NetworkInterface.GetIsNetworkAvailable())
                {
                    Logger.Log(Resources.No_active_network_connection_found, Severity.Info);
                    NotifyMessageCommand.DispatchAsync(
                        new ToastViewModel(
                            Severity.Warning, 
                            Resources.No_active_network_connection_found, 
                            "", 
                            5000));
                }
                else
                {
                    var sc = ViewModelLocator.Global.webService.GetClientServiceSoapClient();
                    // Subscribed before the call starts, so the completion event cannot fire
                    // before a handler is attached.
                    sc.UpdateAppVersionCompleted +=
                        sc_UpdateAppVersionCompleted;
                    sc.UpdateAppVersionAsync(
                        ViewModelLocator.Global.account.username, 
                        ViewModelLocator.Global.account.webserviceToken, 
                        AssemblyUtils.AssemblyVersion.ToString());
                }
            }
            catch (Exception e)
            {
                // Failures before or while starting the call are logged as warnings only.
                Logger.Log(e, Severity.Warning);
            }
        }

        private static void sc_UpdateAppVersionCompleted(object sender, UpdateAppVersionCompletedEventArgs e)
        {
            try
            {
                // Cancelled and Error are tested before reading Result, because the generated
                // Result getter throws when the call was cancelled or failed.
                if (e.Cancelled)
                {
                    Logger.Log("cancelled", Severity.Info);
                }
                else
                {
                    if (e.Error != null)
                    {
                        // Compares the exact type name, so only System.TimeoutException itself,
                        // not derived types, is logged as a warning.
                        if (e.Error.GetType().FullName == "System.TimeoutException")
                        {
                            Logger.Log(e.Error.Message, Severity.Warning);
                        }
                        else
                        {
                            Logger.Log(e.Error.Message, Severity.Error);
                        }
                    }
                    else
                    {
                        CultureManagement.UpdateCurrentToGlobal();
                        var wsr = e.Result;
                        // Any non-Success code is logged as an error; nothing else reacts to it.
                        if (wsr.wsrc != WebServiceResultReturnCode.Success)
                        {
                            Logger.Log(wsr.wsrc.ToString(), Severity.Error);
                        }
                        else
                        {
                            Logger.Log(wsr.wsrc.ToString(), Severity.Info);
                        }
                    }
                }
            }
            catch (Exception f)
            {
                // Exceptions are logged and swallowed, so none escape from the event handler.
                Logger.Log(f, Severity.Error);
            }
        }
    }
}
