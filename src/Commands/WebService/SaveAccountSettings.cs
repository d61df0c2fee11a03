/*
 * Sends the account's username, token, default desire, banner setting and current language code to
 * the web service, and returns the service's boolean answer. It returns false without calling the
 * service when no network is found, and false when an exception is thrown. The answer is returned
 * whatever code wsr holds; only Success also shows a settings-saved toast.
 */
using System;
using MelreFen.Commands.Messaging;
using MelreFen.ClientService;
using System.Net.NetworkInformation;

namespace MelreFen.Commands.WebService
{
    public class SaveAccountSettings
    {
        public static bool ExecuteSync()
        {
            Logger.LogInfo();

            bool ret = false;

            if (!NetworkInterface.GetIsNetworkAvailable())
            {
                Logger.Log(Properties.Resources.No_active_network_connection_found, Enums.Severity.Info);
                NotifyMessageCommand.DispatchAsync(new ViewModel.ToastViewModel(Enums.Severity.Warning, Properties.Resources.No_active_network_connection_found, "", 5000));
                return ret;
            }

            try
            {
                ClientServiceSoapClient sc = ViewModel.ViewModelLocator.Global.webService.GetClientServiceSoapClient();

                WebServiceResult wsr;
                // The token is sent twice, as the call's first argument and inside acct.
                Account acct = new Account();
                acct.username = ViewModel.ViewModelLocator.Global.account.username;
                acct.webserviceToken = ViewModel.ViewModelLocator.Global.account.webserviceToken;
                acct.default_primary_desire = ViewModel.ViewModelLocator.Global.account.default_primary_desire;
                acct.show_persistent_banner = ViewModel.ViewModelLocator.Global.account.showPersistentBanner;
                // The language code is read from CultureManagement at save time, not from the
                // stored account.
                acct.language_code = CultureManagement.GetLanguageCode(true);

                ret = sc.UpdateAccountSettings(ViewModel.ViewModelLocator.Global.account.webserviceToken, acct, out wsr);
                Logger.Log("|" + wsr.wsrc.ToString() + "|" + wsr.debugStatusMessage, Enums.Severity.Info);



                switch (wsr.wsrc)
                {
                    case WebServiceResultReturnCode.Success:
                        NotifyMessageCommand.DispatchAsync(new ViewModel.ToastViewModel(Enums.Severity.Info, Properties.Resources.settings_saved, "", 5000));
                        break;

                    default:
                        Logger.Log(wsr.wsrc.ToString(), Enums.Severity.Error);
                        break;
                }
            }
            catch (Exception ex)
            {
                Logger.Log(ex, Enums.Severity.Error);
            }

            return ret;
        }

    }
}
