/*
 * Loads usage details for the logged-in account, trying up to three times and switching to the den
 * connection from the second attempt on. On a Success result, the banner flag and
 * default_primary_desire are copied to the global account; every other outcome is only logged.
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
    using MelreFen.ViewModel;

    public class GetAccountInfo
    {
        /// <summary>
        /// Lock object shared by all callers, so only one GetSubscriberUsage call runs at a time.
        /// </summary>
        private static Mutex mGetAccountInfo = new Mutex();

        public static void ExecuteAsync()
        {
// ReSharper disable once RedundantDelegateCreation - stateInfo is of type object, and so is required for this to get type checked at compile time.
            ThreadPool.QueueUserWorkItem(new WaitCallback(ExecuteSync));
        }

        public static void ExecuteSync(object stateInfo = null)
        {
            CultureManagement.UpdateCurrentToGlobal();
            if (!NetworkInterface.GetIsNetworkAvailable())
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
                // attempt++ compares the old value: 0, 1 and 2 pass and 3 stops, giving three
                // passes with attempt 1, 2 and 3 inside. The loop ends early once a is non-null.
                // With an empty token or username a stays null, so the check and its log repeat
                // three times.
                int attempt = 0;
                Account a = null;
                while (attempt++ < 3 && (a == null))
                {
                    // From the second pass on, the den connection is started if it is not active,
                    // and the web service is reset so the next client uses it.
                    if (attempt > 1)
                    {
                        Logger.Log("attempt: " + attempt, Severity.Warning);
                        var den = DenManager.Instance;
                        if (!den.InDenMode)
                        {
                            den.Connect();
                            ViewModelLocator.Global.webService.Reset();
                        }
                    }

                    try
                    {
                        if (string.IsNullOrEmpty(ViewModelLocator.Global.account.webserviceToken))
                        {
                            Logger.Log("Did not attempt GetAccountInfo, ws token was null.", Severity.Info);
                        }
                        else if (string.IsNullOrEmpty(ViewModelLocator.Global.account.username))
                        {
                            Logger.Log("Did not attempt GetAccountInfo, username was null.", Severity.Info);
                        }
                        else
                        {
                            lock (mGetAccountInfo)
                            {
                                var sc = ViewModelLocator.Global.webService.GetClientServiceSoapClient();
                                WebServiceResult wsr;
                                a = sc.GetSubscriberUsage(
                                    ViewModelLocator.Global.account.username, 
                                    ViewModelLocator.Global.account.webserviceToken, 
                                    out wsr);
                                // A non-Success code leaves the global account untouched; if a
                                // came back non-null, the loop still ends.
                                if (wsr.wsrc != WebServiceResultReturnCode.Success)
                                {
                                    Logger.Log(wsr.wsrc.ToString(), Severity.Warning);
                                }
                                else
                                {
                                    ViewModelLocator.Global.account.showPersistentBanner = a.show_persistent_banner;
                                    ViewModelLocator.Global.account.default_primary_desire = a.default_primary_desire;
                                }
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        // Exceptions are logged per attempt and the loop goes on; none reach the
                        // caller.
                        Logger.Log(e, Severity.Error);
                    }
                }
            }
        }
    }
}
