/*
 * Creates a new account on a thread-pool thread. After a network check it probes the web service
 * with GetAppVersions, switching to the den connection and a new client if the endpoint is not
 * found, then calls TFB2 under a static lock. Success stores the username and switches to the
 * login page; failure puts a red message on the CreateAccount view model. Whatever happens, the
 * busy flags are cleared at the end.
 */
using MelreFen.Model;
using System;
using System.Net.NetworkInformation;
using System.Threading;
using System.Windows.Media;
using MelreFen.ClientService;
using MelreFen.Commands.Messaging;
using MelreFen.Enums;
using MelreFen.Properties;
using MelreFen.Utils;
using MelreFen.ViewModel;
using GalaSoft.MvvmLight.Messaging;

namespace MelreFen.Commands.WebService
{
    public class CreateAccount
    {
        /// <summary>
        /// Taken with lock, so across all threads only one TFB2 call runs at a time.
        /// </summary>
        private static Mutex mCreateAccount = new Mutex();

        /// <summary>
        /// The NewAccount travels as the work item state and is cast back in ExecuteSync.
        /// </summary>
        public static void ExecuteAsync(NewAccount na)
        {
            // ReSharper disable once RedundantDelegateCreation - stateInfo is of type object, and so is required for this to get type checked at compile time.
            ThreadPool.QueueUserWorkItem(new WaitCallback(ExecuteSync), na);
        }

        public static void ExecuteSync(object stateInfo = null)
        {
            try
            {
                // With no network only a toast is shown; control still falls through to clearing
                // the busy flags.
                if (!NetworkInterface.GetIsNetworkAvailable())
                {
                    Logger.Log(Resources.No_active_network_connection_found, Severity.Info);
                    NotifyMessageCommand.DispatchAsync(
                        new ToastViewModel(
                            Severity.Error, 
                            Resources.No_active_network_connection_found, 
                            "", 
                            5000));
                }
                else
                {
                    // A null stateInfo casts to a null na. Building the TFB2 arguments then throws
                    // NullReferenceException, which the outer catch turns into the shown message.
                    var na = (NewAccount)stateInfo;
                    CultureManagement.UpdateCurrentToGlobal();
                    var client = ViewModelLocator.Global.webService.GetClientServiceSoapClient();
                    WebServiceResult wsr;
                    var den = DenManager.Instance;
                    try
                    {
                        // The returned versions are ignored; the call only tests reachability.
                        // Only EndpointNotFoundException switches routes, any other exception goes
                        // to the outer catch, and in den mode the same client is used again.
                        client.GetAppVersions();
                    }
                    catch (System.ServiceModel.EndpointNotFoundException)
                    {
                        if (!den.InDenMode)
                        {
                            den.Connect();
                            ViewModelLocator.Global.webService.Reset();
                            client = ViewModelLocator.Global.webService.GetClientServiceSoapClient();
                        }
                    }

                    lock (mCreateAccount)
                    {
                        int _userCreationStatus = client.TFB2(
                            na.desiredUsername, 
                            na.password, 
                            na.email, 
                            na.givenName, 
                            na.surName, 
                            CultureManagement.GetLanguageCode(true), 
                            na.selectedTier.tier.ToString(), 
                            HardwareIdentifier.GenerateId(), 
                            out wsr);
                        // The int is cast without a range check, so an unknown code still reaches
                        // the default case and shows as its number.
                        CreateUserReturnCode result = (CreateUserReturnCode)_userCreationStatus;
                        Logger.Log(result + "|" + na.ToDisplayString(), Severity.Info);
                        // Success is judged from wsr, not from the return code. The code only
                        // picks the error text; for example, DuplicateEmail gives email_in_use.
                        if (wsr.wsrc == WebServiceResultReturnCode.Success)
                        {
                            ViewModelLocator.Global.account.username = na.desiredUsername;
                            Messenger.Default.Send(
                                new PageAndMsg(
                                    Page.login, 
                                    Resources.welcome_please_check_email_to_verify_account, 
                                    Brushes.Blue), 
                                Command.SwitchPage);
                        }
                        else
                        {
                            (new ViewModelLocator()).CreateAccount.userMsgForeground = Brushes.Red;
                            switch (result)
                            {
                                case CreateUserReturnCode.DuplicateEmail:
                                    (new ViewModelLocator()).CreateAccount.userMsg = Resources.email_in_use;
                                    break;
                                case CreateUserReturnCode.DuplicateUserName:
                                    (new ViewModelLocator()).CreateAccount.userMsg = Resources.username_in_use;
                                    break;
                                // Only this case also sets userMsgLink.
                                case CreateUserReturnCode.DuplicateHardwareId:
                                    (new ViewModelLocator()).CreateAccount.userMsg =
                                        Resources.duplicate_hardware_id;
                                    (new ViewModelLocator()).CreateAccount.userMsgLink =
                                        Resources.email_me;
                                    break;
                                default:
                                    (new ViewModelLocator()).CreateAccount.userMsg =
                                        result.ToString();
                                    break;
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                Logger.Log(e, Severity.Error);
                (new ViewModelLocator()).CreateAccount.userMsgForeground = Brushes.Red;
                (new ViewModelLocator()).CreateAccount.userMsg = e.Message;
            }

            (new ViewModelLocator()).CreateAccount.accountSubmittedForCreation = false;
            // Like the line above, this runs after the try on every path, including no network and
            // exceptions.
            ViewModelLocator.Global.isBusy = false;
        }
    }
}
