/*
 * Logs in by trading the stored username and password for web service and radius tokens. If the
 * endpoint is not found, it switches to the den connection, checks reachability with a REST
 * request and retries once; on failure there it disconnects and sets CancelStartup. Returns true
 * only for a Success result. errorMsg gets localized text for no network or for known failure
 * codes.
 */
namespace MelreFen.Commands.WebService
{
    using global::RestSharp;

    using System;
    using System.Net.NetworkInformation;
    using System.ServiceModel;

    using MelreFen.ClientService;
    using MelreFen.Commands.Messaging;
    using MelreFen.Enums;
    using MelreFen.Properties;
    using MelreFen.Utils;
    using MelreFen.ViewModel;

    public class GetTokens
    {
        public static bool GetSync(out string errorMsg)
        {
            var ret = false;
            errorMsg = "";
            // Stays null when GetTokens throws, and the final check uses that to skip processing.
            WebServiceResult wsr = null;
            if (!NetworkInterface.GetIsNetworkAvailable())
            {
                Logger.Log(Resources.No_active_network_connection_found, Severity.Info);
                NotifyMessageCommand.DispatchAsync(
                    new ToastViewModel(
                        Severity.Warning, 
                        Resources.No_active_network_connection_found, 
                        "", 
                        5000));
                // ret stays false on this path, so the caller gets false with the no-internet
                // text.
                errorMsg = Resources.no_internet_message;
            }
            else
            {
                var sc = ViewModelLocator.Global.webService.GetClientServiceSoapClient();
                Tokens t = null;
                try
                {
                    t = sc.GetTokens(
                        ViewModelLocator.Global.account.username, 
                        ViewModelLocator.Global.account.password, 
                        out wsr);
                }
                catch (EndpointNotFoundException)
                {
                    // Used only on the den path, against the den REST client.
                    var restRequest = new RestRequest("info/ipgeo?d=p");
                    var den = DenManager.Instance;
                    if (!den.InDenMode)
                    {
                        den.Connect();
                        ViewModelLocator.Global.webService.Reset();
                        sc = ViewModelLocator.Global.webService.GetClientServiceSoapClient();
                        var rc = den.GetRestClient;
                        // RestSharp timeouts are in milliseconds, so this is 14 seconds.
                        rc.Timeout = 14 * 1000;
                        var resp = rc.Execute(restRequest);
                        // Completed means a response arrived, whatever its HTTP status; transport
                        // failures or the timeout take the else branch.
                        if (resp.ResponseStatus == ResponseStatus.Completed)
                        {
                            try
                            {
                                t = sc.GetTokens(
                                    ViewModelLocator.Global.account.username, 
                                    ViewModelLocator.Global.account.password, 
                                    out wsr);
                            }
                            catch (Exception retryX)
                            {
                                Logger.Log(retryX, Severity.Error);
                            }
                            // A stat is recorded only when the retry gave a non-empty radius
                            // token, so the first argument is always true here. Otherwise the den
                            // route is undone and startup is cancelled.
                            if (t != null && !string.IsNullOrEmpty(t.r))
                            {
                                den.AddStat(
                                    t != null, 
                                    GlobalViewModel.Instance.currentVersion.ToString(), 
                                    GlobalViewModel.Instance.ipInfo.startingLocationInfo.CountryCode, 
                                    ViewModelLocator.Global.account.username, 
                                    "rest", 
                                    GlobalViewModel.Instance.ipInfo.startingLocationInfo.IP, 
                                    ViewModelLocator.Global.webService.webServiceBaseAddress, 
                                    t != null ? t.ws : "");
                            }
                            else
                            {
                                den.Disconnect();
                                ViewModelLocator.Global.webService.Reset();
                                Logger.Log("Unable to connect", Severity.Error);
                                ViewModelLocator.Global.CancelStartup = true;
                            }
                        }
                        else
                        {
                            // Same undo as above when the reachability request did not complete;
                            // the login retry is not attempted.
                            den.Disconnect();
                            ViewModelLocator.Global.webService.Reset();
                            Logger.Log("Unable to connect", Severity.Error);
                            ViewModelLocator.Global.CancelStartup = true;
                        }
                    }
                    else
                    {
                        // With den mode already on, only this log entry is written; t stays null,
                        // so false is returned with an empty errorMsg.
                        Logger.Log("Unable to connect", Severity.Error);
                    }
                }
                catch (Exception e)
                {
                    // Any other failure of the first call is logged; t stays null and false is
                    // returned.
                    Logger.Log(e, Severity.Error);
                }

                try
                {
                    // Needs tokens and a result. The tokens are stored even when the code is not
                    // Success.
                    if (t != null && sc != null && wsr != null)
                    {
                        ViewModelLocator.Global.account.webserviceToken = t.ws;
                        ViewModelLocator.Global.account.radiusToken = t.r;
                        ret = wsr.wsrc == WebServiceResultReturnCode.Success;
                        Logger.Log("|" + wsr.wsrc + "|" + wsr.debugStatusMessage, Severity.Info);
                        // The password is cleared only when a response was processed; on
                        // connection failures it stays set.
                        ViewModelLocator.Global.account.password = "";
                        if (!ret)
                        {
                            // Codes without a case here leave errorMsg empty.
                            switch (wsr.wsrc)
                            {
                                case WebServiceResultReturnCode.Failure_InvalidCredentials:
                                    errorMsg = Resources.login_error_description_invalid_credentials;
                                    break;
                                case WebServiceResultReturnCode.Failure_UserAccountNotVerified:
                                    errorMsg = Resources.login_error_description_user_account_not_verified;
                                    break;
                                case WebServiceResultReturnCode.Failure_UserLockedOut:
                                    // Appends a support address built from two Config values.
                                    errorMsg = Resources.login_error_description_user_locked_out + " "
                                               + Config.support_nic
                                               + Config.email_suffix;
                                    break;
                                case WebServiceResultReturnCode.Failure_WebServiceTokenIsNull:
                                    errorMsg = Resources.login_error_description_web_service_token_is_null;
                                    break;
                                case WebServiceResultReturnCode.Failure_RadiusCredentialsAreInvalid:
                                    // Shares the token-null text; the suffix tells the two codes
                                    // apart in the message.
                                    errorMsg = Resources.login_error_description_web_service_token_is_null + " (2)";
                                    break;
                                case WebServiceResultReturnCode.Failure:
                                    errorMsg = Resources.login_error_description_failure;
                                    break;
                            }
                        }
                    }
                }
                catch (Exception e)
                {
                    Logger.Log(e, Severity.Error);
                }
            }

            return ret;
        }
    }
}
