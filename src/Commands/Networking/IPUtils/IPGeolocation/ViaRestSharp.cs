/*
 * Fetches the public address and its location with RestSharp from the ipgeo endpoint of the current
 * route (direct or den, through DenManager's RestClient) and publishes it to ipInfo. The answer has
 * the pipe-separated form ViaWebSite reads, so ParseIP hands it to ViaWebSite's parser.
 */
using System;
using System.Threading;
using RestSharp;
using MelreFen.Commands.Messaging;
using MelreFen.Enums;
using MelreFen.Properties;
using MelreFen.Utils;

namespace MelreFen.Commands.Networking.IPUtils.IPGeolocation
{
    public class ViaRestSharp
    {
        public void GetIpGeoAsync()
        {
            ThreadPool.QueueUserWorkItem(GetIpGeoSync);
        }

        public static void GetIpGeoSync(object stateInfo)
        {
            try
            {
                CultureManagement.UpdateCurrentToGlobal();
                if (!System.Net.NetworkInformation.NetworkInterface.GetIsNetworkAvailable())
                {
                    Logger.Log(Resources.No_active_network_connection_found, Severity.Warning);
                    return;
                }

                RestClient rc = DenManager.Instance.GetRestClient;
                rc.Timeout = Config.initial_timeout;
                IRestResponse resp = rc.Execute(new RestRequest("info/ipgeo?d=p", Method.GET));
                if (resp.ResponseStatus == ResponseStatus.Completed && !string.IsNullOrEmpty(resp.Content))
                {
                    ParseIP(resp.Content);
                }
                else
                {
                    Logger.Log("ipgeo: " + resp.ResponseStatus + "|" + resp.StatusCode + "|" + resp.ErrorMessage, Severity.Warning);
                }
            }
            catch (Exception e)
            {
                Logger.Log(e, Severity.Error);
            }
        }

        /// <summary>Stores the address, location snippet, coordinate and GeoLocationInfo the answer holds.</summary>
        public static void ParseIP(string ipGeoResultDsv)
        {
            Logger.Log(ipGeoResultDsv, Severity.Info);
            new ViaWebSite().ParseResult(ipGeoResultDsv);
        }
    }
}
