/*
 * Checks whether a network is available and shows a warning toast when it is not; ValidateSync
 * returns false in every path because ret is never changed.
 */
using MelreFen.Commands.Messaging;
using System.Net.NetworkInformation;

namespace MelreFen.Commands.WebService
{
    public class ValidateWebServiceToken
    {
        public static bool ValidateSync()
        {
            Logger.Log("Start", Enums.Severity.Info);
            bool ret = false;
            

            // There is no early return here, so both paths reach the same log and return.
            if (!NetworkInterface.GetIsNetworkAvailable())
            {
                Logger.Log(Properties.Resources.No_active_network_connection_found, Enums.Severity.Info);
                NotifyMessageCommand.DispatchAsync(new ViewModel.ToastViewModel(Enums.Severity.Warning, Properties.Resources.No_active_network_connection_found, "", 5000));
            }

            Logger.Log(ret.ToString(), Enums.Severity.Info);

            return ret;
        }


    }
}
