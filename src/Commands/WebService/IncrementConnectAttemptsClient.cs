namespace MelreFen.Commands.WebService
{
    using System;
    using System.Net.NetworkInformation;
    using System.Threading;

    using MelreFen.ClientService;
    using MelreFen.Commands.Messaging;
    using MelreFen.Enums;
    using MelreFen.ViewModel;

    /// <summary>
    /// Counts a connect attempt made from this client with the service, off the UI thread.
    /// </summary>
    public class IncrementConnectAttemptsClient
    {
        public static void ExecuteAsync()
        {
            ThreadPool.QueueUserWorkItem(ExecuteSync);
        }

        private static void ExecuteSync(object stateInfo = null)
        {
            try
            {
                CultureManagement.UpdateCurrentToGlobal();

                if (!NetworkInterface.GetIsNetworkAvailable())
                {
                    Logger.Log(MelreFen.Properties.Resources.No_active_network_connection_found, Severity.Info);
                }
                else if (string.IsNullOrEmpty(ViewModelLocator.Global.account.webserviceToken))
                {
                    Logger.Log("Did not attempt IncrementConnectAttemptsClient, ws token was null.", Severity.Info);
                }
                else if (string.IsNullOrEmpty(ViewModelLocator.Global.account.username))
                {
                    Logger.Log("Did not attempt IncrementConnectAttemptsClient, username was null.", Severity.Info);
                }
                else
                {
                    var sc = ViewModelLocator.Global.webService.GetClientServiceSoapClient();
                    WebServiceResult result = sc.IncrementConnectAttemptsClient(ViewModelLocator.Global.account.username, ViewModelLocator.Global.account.webserviceToken);
                    Logger.Log(result.wsrc + "|" + result.debugStatusMessage, result.wsrc == WebServiceResultReturnCode.Success ? Severity.Info : Severity.Error);
                }
            }
            catch (Exception ex)
            {
                Logger.Log(ex, Severity.Warning);
            }
        }
    }
}
