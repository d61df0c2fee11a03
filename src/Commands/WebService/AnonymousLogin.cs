namespace MelreFen.Commands.WebService
{
    using System;
    using System.Net.NetworkInformation;
    using System.ServiceModel;

    using MelreFen.ClientService;
    using MelreFen.Commands.Messaging;
    using MelreFen.Enums;
    using MelreFen.Properties;
    using MelreFen.Utils;
    using MelreFen.ViewModel;

    /// <summary>
    /// Signs in without an account: the service issues tokens for "anonymous_" and this machine's
    /// hardware id, which becomes the username. Falls back to the den route when the direct one is unreachable.
    /// </summary>
    public class AnonymousLogin
    {
        public static bool ExecuteSync(out string errorMsg)
        {
            var ret = false;
            errorMsg = "";
            if (!NetworkInterface.GetIsNetworkAvailable())
            {
                Logger.Log(Resources.No_active_network_connection_found, Severity.Info);
                errorMsg = Resources.no_internet_message;
                return false;
            }

            try
            {
                CultureManagement.UpdateCurrentToGlobal();
                string u = "anonymous_" + HardwareIdentifier.GenerateId();
                WebServiceResult wsr;
                Tokens t;
                var sc = ViewModelLocator.Global.webService.GetClientServiceSoapClient();
                try
                {
                    t = sc.AnonymousLogin(u, out wsr);
                }
                catch (EndpointNotFoundException)
                {
                    var den = DenManager.Instance;
                    if (den.InDenMode)
                    {
                        throw;
                    }
                    den.Connect();
                    ViewModelLocator.Global.webService.Reset();
                    sc = ViewModelLocator.Global.webService.GetClientServiceSoapClient();
                    t = sc.AnonymousLogin(u, out wsr);
                }

                Logger.Log("|" + wsr.wsrc + "|" + wsr.debugStatusMessage, Severity.Info);
                ret = wsr.wsrc == WebServiceResultReturnCode.Success && t != null;
                if (ret)
                {
                    ViewModelLocator.Global.account.username = u;
                    ViewModelLocator.Global.account.password = "";
                    ViewModelLocator.Global.account.webserviceToken = t.ws;
                    ViewModelLocator.Global.account.radiusToken = t.r;
                }
                else
                {
                    switch (wsr.wsrc)
                    {
                        case WebServiceResultReturnCode.Failure_UserLockedOut:
                            errorMsg = Resources.login_error_description_user_locked_out + " " + Config.support_nic + Config.email_suffix;
                            break;
                        case WebServiceResultReturnCode.Failure_WebServiceTokenIsNull:
                        case WebServiceResultReturnCode.Failure_RadiusCredentialsAreInvalid:
                            errorMsg = Resources.login_error_description_web_service_token_is_null;
                            break;
                        default:
                            errorMsg = Resources.anonymous_login_failure;
                            break;
                    }
                }
            }
            catch (Exception e)
            {
                Logger.Log(e, Severity.Error);
                errorMsg = Resources.anonymous_login_failure;
            }

            return ret;
        }
    }
}
