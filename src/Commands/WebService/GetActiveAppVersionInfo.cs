/*
 * Fetches the latest and minimum app versions from the web service into the global appVersionInfo
 * and returns whether a fetch succeeded. It makes up to three attempts and tries the den
 * connection from the second attempt on.
 */
namespace MelreFen.Commands.WebService
{
    using System;
    using System.Net.NetworkInformation;

    using MelreFen.ClientService;
    using MelreFen.Commands.Messaging;
    using MelreFen.Enums;
    using MelreFen.Model;
    using MelreFen.Properties;
    using MelreFen.ViewModel;

    public class GetActiveAppVersionInfo
    {
        public static bool ExecuteSync()
        {
            var ret = false;
            CultureManagement.UpdateCurrentToGlobal();
            if (!NetworkInterface.GetIsNetworkAvailable())
            {
                Logger.Log(Resources.No_active_network_connection_found, Severity.Info);
            }
            else
            {
                int attempt = 0;
                // The loop reads the global latestAvailable. Success sets it, which ends the loop.
                // If it is already set on entry, no call is made and false is returned, so callers
                // reset it first to get a fresh query.
                while (attempt++ < 3 && ViewModelLocator.Global.appVersionInfo.latestAvailable == null)
                {
                    if (attempt > 1)
                    {
                        Logger.Log("attempt: " + attempt, Severity.Warning);
                        var den = DenManager.Instance;
                        if (!den.InDenMode)
                        {
                            den.Connect();
                            ViewModelLocator.Global.webService.Reset();
                        }
                    }

                    try
                    {
                        var client = ViewModelLocator.Global.webService.GetClientServiceSoapClient();
                        AppVersions av = client.GetAppVersions();
                        var avi = new AppVersionInfo();
                        // new Version throws on a null or badly formed string. That is caught
                        // below and the attempt is retried, with the global left unchanged.
                        avi.latestAvailable = new Version(av.latestAvailable);
                        avi.floor = new Version(av.floor);
                        ViewModelLocator.Global.appVersionInfo = avi;
                        ret = true;
                    }
                    catch (Exception e)
                    {
                        Logger.Log(e, Severity.Error);
                    }
                }
            }

            return ret;
        }
    }
}
