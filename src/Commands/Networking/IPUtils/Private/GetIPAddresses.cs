/*
 * Collects the machine's local addresses on a pool thread and publishes them to ipInfo.localIps as
 * one comma-separated string; two addresses give "a, b" and none give an empty string.
 */
#region using

using System;
using MelreFen.Commands.Messaging;
using System.Threading;
using MelreFen.Enums;
using MelreFen.ViewModel;

#endregion

namespace MelreFen.Commands.Networking.IPUtils.Private
{
    public class GetIPAddresses {

        public static void ExecuteAsync() {
            ThreadPool.QueueUserWorkItem(ExecuteSync);
        }

        public static void ExecuteSync(Object stateInfo = null) {
            try
            {
                CultureManagement.UpdateCurrentToGlobal();

                string localIps = "";
                foreach(var ip in NetworkUtils.GetHostAddresses()) {
                    localIps += (localIps.Length == 0 ? "" : ", ") + ip;
                }
                // If anything throws, the exception is only logged and the previous value stays in
                // place.
                ViewModelLocator.Global.ipInfo.localIps = localIps;

            } catch (Exception ex) {
               Logger.Log(ex, Severity.Error);
            }

        }

    }
}
