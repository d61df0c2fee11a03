/*
 * Fetches the public address and its location from the web service's ipgeo endpoint and publishes
 * them to the shared ipInfo model. ExecuteAsync runs ExecuteWithDelay on a pool thread, which
 * fires a series of asynchronous downloads at growing intervals. Every finished download lands in
 * DownloadStringCompleted, which hands the body to ParseResult. ParseResult writes the snippet,
 * coordinate and GeoLocationInfo, shows a toast and sets complete once a non-zero coordinate
 * arrives. The retry loop watches both complete and the snippet captured at construction, so a
 * success, or anything else changing the snippet, stops further requests and cancels those still
 * pending.
 */
#region using

using System;
using System.Collections.Generic;
using System.Net;
using System.Threading;
using RestSharp.Extensions.MonoHttp;
using MelreFen.Commands.Messaging;
using MelreFen.Enums;
using MelreFen.Model;
using MelreFen.Properties;
using MelreFen.Utils;
using MelreFen.ViewModel;

#endregion

namespace MelreFen.Commands.Networking.IPUtils.IPGeolocation {
    public class ViaWebSite {
        /// <summary>
        /// Snippet captured at construction; the retry loop stops as soon as the shared snippet
        /// differs from it, so the instance has to be created before any new result is written.
        /// </summary>
        private string startValue;
        /// <summary>
        /// Every WebClient the loop has started, kept so the pending ones can be cancelled when the
        /// loop stops.
        /// </summary>
        private readonly List<WebClient> webClients;
        private readonly Mutex m;

        /// <summary>
        /// Set by ParseResult once a usable coordinate arrives; read by the loop on its pool thread
        /// and by completion callbacks to skip further work.
        /// </summary>
        private bool _complete;

        public bool complete
        {
            get
            {
                return _complete;
            }

            set
            {
                lock (m)
                {
                    _complete = value;
                }
            }
        }

        public ViaWebSite() {
            startValue = ViewModelLocator.Global.ipInfo.geoLocationInfoSnippet;
            webClients = new List<WebClient>();
            m = new Mutex();
            complete = false;
        }

        public void ExecuteAsync() {
            ThreadPool.QueueUserWorkItem(ExecuteWithDelay);
        }

        public void ExecuteWithDelay(Object stateInfo) {
            // Up to 15 attempts, each sleeping 250 ms longer than the last (0, 250, 500 … 3500),
            // so the whole run spans 105 × 250 = 26250 ms, about 26 seconds, while earlier
            // requests may still be in flight.
            for (int i = 0; i < 15; i++) {
                // Checked before each attempt, so a result that arrives during a sleep stops the
                // loop on the next pass.
                if (startValue != ViewModelLocator.Global.ipInfo.geoLocationInfoSnippet ||
                    complete) {
                    foreach (WebClient webClient in webClients) {
                        webClient.CancelAsync();
                    }
                    break;
                }

                Thread.Sleep(i * 250);

                // With no network the attempt sends no request but still counts toward the 15.
                if (!System.Net.NetworkInformation.NetworkInterface.GetIsNetworkAvailable())
                {
                    Logger.Log(Resources.No_active_network_connection_found, Severity.Warning);
                    continue;
                }

                try
                {
                    Logger.Log(i.ToString(), Severity.Info);

                    // The ticks value makes every URL distinct, so each attempt gets a fresh
                    // response instead of a cached one.
                    string url = String.Format(DenManager.Instance.InDenMode ? Config.den_rest_url : Config.rest_url, ViewModelLocator.Global.webService.webServiceBaseAddress) +
                                 "info/ipgeo/?d=p&nocache=" + DateTime.Now.Ticks;
                    // Each attempt gets its own client, added to webClients before it starts so a later
                    // stop can cancel it.
                    webClients.Add(new WebClient());
                    webClients[webClients.Count - 1].DownloadStringCompleted += DownloadStringCompleted;
                    webClients[webClients.Count - 1].DownloadStringAsync(new Uri(url));
                } catch (Exception ex) {
                    Logger.Log(ex, Severity.Error);
                }
            }
        }

        public void ParseResult(String ipGeoResultDsv) {
            // Starts as an empty array so the final catch has something to log even if Split never
            // runs.
            var fields = new String[] { };
            var separator = new String[] { "|" };
            try {
                // Fields are pipe-separated: 0 is the address, 3 region, 4 state, 5 city, 6
                // latitude, 7 longitude; 1 and 2 are not read. StringSplitOptions.None keeps empty
                // fields, so positions stay fixed.
                fields = ipGeoResultDsv.Split(separator, StringSplitOptions.None);

                bool validIp = false;
                try {
                    // Only the first field is validated, and the parsed value is used just for
                    // logging; all later fields are taken as text.
                    IPAddress address = IPAddress.Parse(fields[0]);
                    Logger.Log(fields[0] + "|" + address.ToString(), Severity.Info);
                    validIp = true;
                } catch (ArgumentNullException e) {
                    Logger.Log("ArgumentNullException|" + e.Message, Severity.Error);
                    // address is null.
                } catch (FormatException e) {
                    Logger.Log("FormatException|" + e.Message, Severity.Error);
                } catch (Exception e) {
                    Logger.Log("FormatException|" + e.Message, Severity.Error);
                }

                // An unusable address clears the snippet and coordinate and leaves complete false,
                // so later responses are still parsed.
                if (!validIp) {
                    Logger.Log("invalid ip", Severity.Error);
                    ViewModelLocator.Global.ipInfo.geoLocationInfoSnippet = "";
                    ViewModelLocator.Global.ipInfo.ipGeoLocation = new Coordinate();
                    return;
                }

                // Fields past the end of a short response become empty strings; a two-field
                // response, for example, yields only the address.
                string IP = HttpUtility.HtmlDecode(fields[0]).Trim();
                string Region = HttpUtility.HtmlDecode(fields.Length > 3 ? fields[3] : "").Trim();
                string State = HttpUtility.HtmlDecode(fields.Length > 4 ? fields[4] : "").Trim();
                string City = HttpUtility.HtmlDecode(fields.Length > 5 ? fields[5] : "").Trim();
                string Lat = HttpUtility.HtmlDecode(fields.Length > 6 ? fields[6] : "").Trim();
                string Lon = HttpUtility.HtmlDecode(fields.Length > 7 ? fields[7] : "").Trim();

                string snippetLocation;
                // Picks the most specific pair available: region with state, else region with
                // city, else a single value in the order region, city, state. Region R with an
                // empty state and city C gives "R, C".
                if (!String.IsNullOrWhiteSpace(Region) && !String.IsNullOrWhiteSpace(State))
                {
                    snippetLocation = Region + ", " + State;
                }
                else if (!String.IsNullOrWhiteSpace(Region) && !String.IsNullOrWhiteSpace(City))
                {
                    snippetLocation = Region + ", " + City;
                }
                else if (!String.IsNullOrWhiteSpace(Region))
                {
                    snippetLocation = Region;
                }
                else if (!String.IsNullOrWhiteSpace(City))
                {
                    snippetLocation = City;
                }
                else if (!String.IsNullOrWhiteSpace(State))
                {
                    snippetLocation = State;
                }
                else
                {
                    snippetLocation = "";
                }

                string snippet = IP + (String.IsNullOrWhiteSpace(snippetLocation) ? "" : " / ") + snippetLocation;
                string toastSnippet = IP + (String.IsNullOrWhiteSpace(snippetLocation) ? "" : "\r\n") + snippetLocation;

                ViewModelLocator.Global.ipInfo.geoLocationInfoSnippet = snippet;
                ViewModelLocator.Global.ipInfo.ipGeoLocation = new Coordinate(Lat,Lon,"");
                // State is what gets stored as the country code, and the city is not kept in this
                // object.
                ViewModelLocator.Global.ipInfo.geoLocationInfo = new GeoLocationInfo {
                    CountryCode = State, 
                    IP = IP, 
                    Region = Region, 
                    Lat = Lat, 
                    Lon = Lon
                };


                NotifyMessageCommand.DispatchAsync(new ToastViewModel(Severity.Info, Resources.what_you_look_like_online, toastSnippet, 10000));
                // complete turns true only for a non-zero coordinate; after that,
                // DownloadStringCompleted ignores any response still arriving.
                complete = !ViewModelLocator.Global.ipInfo.ipGeoLocation.IsZero();
            } catch (Exception ex) {
                Logger.Log(ex, Severity.Error);
                Logger.Log(ex.Message + "|" + (fields == null ? "null" : String.Join("|", fields)), Severity.Error);
            }
        }

        public void DownloadStringCompleted(Object o, DownloadStringCompletedEventArgs e) {
            // Each client serves one download, so it is released once that download ends.
            ((WebClient)o).Dispose();
            // The culture is brought in line first, as at the start of the other pool-thread entry
            // points, since this callback does not run on the thread that started the download.
            CultureManagement.UpdateCurrentToGlobal();
            if(e.Cancelled) {
                Logger.Log("cancelled", Severity.Info);
                return;
            }

            if(e.Error != null) {
                // Failed connections are expected during retries and are dropped without logging;
                // other errors are logged. Either way the attempt ends without touching ipInfo.
                if(e.Error.Message != "Unable to connect to the remote server") {
                    Logger.Log(e.Error.Message, Severity.Error);
                }
                return;
            }

            // Several requests can be outstanding at once, so once one has produced a coordinate
            // the rest are discarded; the lock lets only one response be checked and parsed at a time.
            lock (m) {
                if (complete) {
                    Logger.Log("already complete", Severity.Info);
                    return;
                }

                Logger.Log(e.Result, Severity.Info);

                ParseResult(e.Result);
            }
        }
    }
}
