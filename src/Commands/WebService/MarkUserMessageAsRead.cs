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
    /// Tells the service that a shown user message has been read, off the UI thread.
    /// </summary>
    public class MarkUserMessageAsRead
    {
        public static void ExecuteAsync(UserMessage um)
        {
            ThreadPool.QueueUserWorkItem(ExecuteSync, um);
        }

        public static void ExecuteSync(object stateInfo)
        {
            try
            {
                CultureManagement.UpdateCurrentToGlobal();
                var um = (UserMessage)stateInfo;

                if (string.IsNullOrEmpty(ViewModelLocator.Global.account.webserviceToken))
                {
                    Logger.Log("Did not attempt MarkUserMessageAsRead, ws token was null.", Severity.Info);
                    return;
                }

                if (!NetworkInterface.GetIsNetworkAvailable())
                {
                    Logger.Log(MelreFen.Properties.Resources.No_active_network_connection_found, Severity.Info);
                    return;
                }

                var sc = ViewModelLocator.Global.webService.GetClientServiceSoapClient();
                WebServiceResult wsr;
                bool marked = sc.MarkRead(ViewModelLocator.Global.account.username, ViewModelLocator.Global.account.webserviceToken, um.id, out wsr);
                Logger.Log(um.id + "|" + marked + "|" + wsr.wsrc + "|" + wsr.debugStatusMessage, Severity.Info);
                switch (wsr.wsrc)
                {
                    case WebServiceResultReturnCode.Success:
                        um.read = marked;
                        break;
                    case WebServiceResultReturnCode.Failure_InvalidCredentials:
                        InvalidCredentialsCommand.ExecuteSync();
                        break;
                    default:
                        Logger.Log(wsr.wsrc.ToString(), Severity.Warning);
                        break;
                }
            }
            catch (Exception ex)
            {
                Logger.Log(ex, Severity.Error);
            }
        }
    }
}
