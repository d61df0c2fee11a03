/*
 * Reports a connect attempt for the current account to the web service on a thread-pool thread and
 * logs the outcome. ExecuteAsync queues ExecuteSync, which checks for a network, a webservice
 * token and a username, then starts the asynchronous SOAP call with those values and
 * NetworkUtils.GetMeta(). The completion handler logs a cancellation, an error or the returned
 * result code. Both methods log and swallow exceptions, so callers never see a result or a
 * failure.
 */
namespace MelreFen.Commands.WebService
{
    using System;
    using System.Net.NetworkInformation;
    using MelreFen.ClientService;
    using MelreFen.Commands.Messaging;
    using MelreFen.Commands.Networking;
    using MelreFen.Enums;
    using MelreFen.ViewModel;
    

    public class IncrimentConnectAttemptsEx
    {
        #region ExecuteAsync

        public static void ExecuteAsync()
        {
            // ExecuteSync runs later on a pool thread, so the caller returns at once.
            System.Threading.ThreadPool.QueueUserWorkItem(ExecuteSync);
        }

        #endregion ExecuteAsync

        #region ExecuteSync

        private static void ExecuteSync(object stateInfo = null)
        {
            try
            {
                // Runs first on the pool thread, before any logging or service work.
                CultureManagement.UpdateCurrentToGlobal();

                if (!NetworkInterface.GetIsNetworkAvailable())
                {
                    Logger.Log(MelreFen.Properties.Resources.No_active_network_connection_found, Severity.Info);
                }
                else if (string.IsNullOrEmpty(ViewModelLocator.Global.account.webserviceToken))
                {
                    Logger.Log("Did not attempt IncrimentConnectAttemptsEx, ws token was null.", Severity.Info);
                }
                else if (string.IsNullOrEmpty(ViewModelLocator.Global.account.username))
                {
                    Logger.Log("Did not attempt IncrimentConnectAttemptsEx, username was null.", Severity.Info);
                }
                else
                {
                    var sc = ViewModelLocator.Global.webService.GetClientServiceSoapClient();
                    // The handler is attached before the call starts, so that the completion
                    // reaches it.
                    sc.IncrimentConnectAttemptsExCompleted += sc_IncrimentConnectAttemptsExCompleted;
                    sc.IncrimentConnectAttemptsExAsync(ViewModelLocator.Global.account.username, ViewModelLocator.Global.account.webserviceToken, NetworkUtils.GetMeta()); 
                }
            }
            catch (Exception ex)
            {
                // Any exception here, such as a null account or service object, is logged as a
                // warning and not rethrown.
                Logger.Log(ex, Severity.Warning);
            }
        }

        #endregion ExecuteSync


        #region IncrimentConnectAttemptsExCompleted

        private static void sc_IncrimentConnectAttemptsExCompleted(object sender, IncrimentConnectAttemptsExCompletedEventArgs e)
        {
            try
            {
                if (e.Cancelled)
                {
                    Logger.Log("cancelled", Severity.Info);
                    return;
                }

                if (e.Error != null)
                {
                    // The full type name must match exactly, so only System.TimeoutException
                    // itself becomes a warning; subclasses are logged as errors.
                    if (e.Error.GetType().FullName == "System.TimeoutException")
                    {
                        Logger.Log(e.Error.Message, Severity.Warning);
                    }
                    else
                    {
                        Logger.Log(e.Error.Message, Severity.Error);
                    }
                    return;
                }

                // Called again because this handler may run on a different thread than
                // ExecuteSync.
                CultureManagement.UpdateCurrentToGlobal();

                // Result is read only after Cancelled and Error are ruled out.
                var result = e.Result;

                if (result.wsrc != WebServiceResultReturnCode.Success)
                {
                    Logger.Log(result.wsrc.ToString(), Severity.Error);
                    return;
                }

                Logger.Log(result.wsrc.ToString(), Severity.Info);
            }
            catch (Exception ex)
            {
                Logger.Log(ex, Severity.Error);
            }
        }

        #endregion IncrimentConnectAttemptsExCompleted
    }
}
