/*
 * Fetches the account's user messages from the web service and shows each one as a toast.
 * ExecuteAsync queues ExecuteSync, which checks the token, username and network, then makes a
 * blocking call under the lock on mGetUnreadUserMessages so only one fetch runs at a time. An
 * invalid-credentials code hands off to InvalidCredentialsCommand. A success code logs each
 * message, dispatches an 8-second toast for it and fires BringToFront.
 */
using System;
using MelreFen.Commands.Messaging;
using MelreFen.ClientService;
using MelreFen.Enums;
using System.Net.NetworkInformation;
using System.Collections.ObjectModel;
using System.Threading;

namespace MelreFen.Commands.WebService
{
    public class GetUnreadUserMessages
    {
        public static void ExecuteAsync()
        {
            ThreadPool.QueueUserWorkItem(new WaitCallback(ExecuteSync));
        }


        public delegate void MethodInvoker();


        static Mutex mGetUnreadUserMessages = new Mutex();
        public static void ExecuteSync(object stateInfo = null)
        {
            try
            {
                CultureManagement.UpdateCurrentToGlobal();

                if (string.IsNullOrEmpty(ViewModel.ViewModelLocator.Global.account.webserviceToken))
                {
                    Logger.Log("Did not attempt GetUnreadUserMessages, ws token was null.", Severity.Info);
                    return;
                }

                if (string.IsNullOrEmpty(ViewModel.ViewModelLocator.Global.account.username))
                {
                    Logger.Log("Did not attempt GetUnreadUserMessages, username was null.", Severity.Info);
                    return;
                }

                if (!NetworkInterface.GetIsNetworkAvailable())
                {
                    Logger.Log(Properties.Resources.No_active_network_connection_found, Severity.Info);
                    NotifyMessageCommand.DispatchAsync(new ViewModel.ToastViewModel(Severity.Warning, Properties.Resources.No_active_network_connection_found, "", 5000));
                    return;
                }

                ClientServiceSoapClient sc = ViewModel.ViewModelLocator.Global.webService.GetClientServiceSoapClient();


                // The client is obtained outside the lock; only the call and the handling of its
                // result are serialized.
                lock (mGetUnreadUserMessages)
                {
                    WebServiceResult wsr;
                    UserMessage[] messages = sc.GetUserMessages(ViewModel.ViewModelLocator.Global.account.username, ViewModel.ViewModelLocator.Global.account.webserviceToken, out wsr);
                    // A null array stays null rather than reaching the collection constructor, and
                    // the Success branch reports it.
                    ObservableCollection<UserMessage> loum = messages == null ? null : new ObservableCollection<UserMessage>(messages);


                    Logger.Log(wsr.wsrc.ToString() + "|" + wsr.debugStatusMessage, Severity.Info);
                    switch (wsr.wsrc)
                    {
                        case WebServiceResultReturnCode.Failure_InvalidCredentials:
                            Logger.Log(wsr.wsrc.ToString(), Severity.Error);
                            InvalidCredentialsCommand.ExecuteSync();
                            break;

                        case WebServiceResultReturnCode.Success:
                            if (loum == null)
                            {
                                Logger.Log("loum is null", Severity.Warning);
                            }
                            else
                            {
                                Logger.Log("Total loum: " + loum.Count.ToString(), Severity.Info);
                                // BringToFront fires once per message, so three messages fire it
                                // three times.
                                foreach (UserMessage um in loum)
                                {
                                    Logger.Log(um.id.ToString() + "|" + um.content.ToString() + "|" + um.severity.ToString(), Severity.Info);
                                    ViewModel.ToastViewModel t = new ViewModel.ToastViewModel(um, 8000);                                    
                                    NotifyMessageCommand.DispatchAsync(t);

                                    ViewModel.ViewModelLocator.Global.ep.FireEvent(Command.BringToFront);
                                }
                            }
                            break;

                        // Any other code is logged as a warning and shows no toast.
                        default:
                            Logger.Log(wsr.wsrc.ToString(), Severity.Warning);
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Log(ex, Severity.Error);
            }
        }
    }
}
