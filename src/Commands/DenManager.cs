/*
 * The fallback route to the web service: when the direct address fails, the client switches to a
 * den (a relay whose hosts come from Config.den_ips) and back. Also keeps the connection statistics
 * (Diagnostics), saves them to the data folder and posts them to the service's REST "stats" path.
 */
using System;
using System.IO;
using System.Net.Sockets;
using MelreFen.Commands.Messaging;
using MelreFen.Enums;
using MelreFen.Utils;
using Newtonsoft.Json;
using RestSharp;

namespace MelreFen.Commands
{
    public class DenManager
    {
        private static readonly DenManager instance = new DenManager();
        private readonly object statsLock = new object();
        private Diagnostics diagnostics;

        private DenManager()
        {
            DenIP = "";
            DenTimeout = Config.den_timeout;
        }

        public static DenManager Instance { get { return instance; } }

        public bool InDenMode { get; private set; }
        public string DenIP { get; private set; }
        /// <summary>Milliseconds a den connect, and a tunnel connect before falling back to a den, may take.</summary>
        public int DenTimeout { get; set; }
        /// <summary>Set once the user ended a session that ran over a den.</summary>
        public bool SessionDisconnected { get; set; }

        public Diagnostics Diagnostics
        {
            get
            {
                lock (statsLock)
                    return diagnostics ?? (diagnostics = ConvertLogToObject<Diagnostics>() ?? new Diagnostics { ctype = "W" });
            }
        }

        private static string StatsPath { get { return Path.Combine(Logger.DataFolder, "diagnostics.json"); } }

        /// <summary>Base address of the web service on the current route.</summary>
        public string BaseAddress { get { return InDenMode ? string.Format(Config.den_ws_url, DenIP) : Config.ws_url; } }

        public RestClient GetRestClient
        {
            get { return new RestClient(string.Format(InDenMode ? Config.den_rest_url : Config.rest_url, BaseAddress)); }
        }

        /// <summary>Switches to the first den host that accepts a connection on the den port within DenTimeout.</summary>
        public bool Connect()
        {
            foreach (string h in Config.den_ips.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string host = h.Trim();
                try
                {
                    int port = new Uri(string.Format(Config.den_ws_url, host)).Port;
                    using (var tcp = new TcpClient())
                    {
                        var ar = tcp.BeginConnect(host, port, null, null);
                        if (ar.AsyncWaitHandle.WaitOne(DenTimeout) && tcp.Connected)
                        {
                            tcp.EndConnect(ar);
                            DenIP = host;
                            InDenMode = true;
                            Logger.Log("Den mode on: " + host, Severity.Info);
                            return true;
                        }
                    }
                    Logger.Log("Den did not answer: " + host, Severity.Warning);
                }
                catch (Exception e)
                {
                    Logger.Log("Den " + host + ": " + e.Message, Severity.Warning);
                }
            }
            return false;
        }

        public void Disconnect()
        {
            if (InDenMode) Logger.Log("Den mode off: " + DenIP, Severity.Info);
            InDenMode = false;
            DenIP = "";
        }

        public void AddStat(bool connected, string cver, string co, string username, string host, string fromip)
        {
            try
            {
                lock (statsLock)
                {
                    Diagnostics d = Diagnostics;
                    d.cver = cver;
                    if (!string.IsNullOrEmpty(username)) d.username = username;
                    d.connectionAttempts.Add(new ConnectionAttempt
                    {
                        co = co,
                        connected = connected,
                        denip = DenIP,
                        fromip = fromip,
                        host = host,
                        time = (DateTime.UtcNow.Ticks - new DateTime(1970, 1, 1).Ticks) / TimeSpan.TicksPerSecond
                    });
                    Save(d);
                }
            }
            catch (Exception e) { Logger.Log(e, Severity.Error); }
        }

        /// <summary>Records the attempt and posts the statistics at once.</summary>
        public void AddStat(bool connected, string cver, string co, string username, string host, string fromip, string baseAddress, string token)
        {
            AddStat(connected, cver, co, username, host, fromip);
            PostStats(baseAddress, token, Diagnostics);
        }

        /// <summary>Posts the statistics as JSON; once the service takes them, the posted attempts are dropped.</summary>
        public bool PostStats(string baseAddress, string token, Diagnostics d)
        {
            try
            {
                if (d == null || d.connectionAttempts.Count == 0) return true;
                string json;
                int posted;
                lock (statsLock)
                {
                    json = JsonConvert.SerializeObject(d);
                    posted = d.connectionAttempts.Count;
                }
                var rc = new RestClient(string.Format(InDenMode ? Config.den_rest_url : Config.rest_url, baseAddress));
                var req = new RestRequest("stats", Method.POST);
                req.AddHeader("token", token ?? "");
                req.AddParameter("application/json", json, ParameterType.RequestBody);
                IRestResponse resp = rc.Execute(req);
                if (resp.ResponseStatus != ResponseStatus.Completed || (int)resp.StatusCode / 100 != 2)
                {
                    Logger.Log("PostStats: " + resp.StatusCode + " " + resp.ErrorMessage, Severity.Warning);
                    return false;
                }
                lock (statsLock)
                {
                    d.connectionAttempts.RemoveRange(0, Math.Min(posted, d.connectionAttempts.Count));
                    Save(d);
                }
                return true;
            }
            catch (Exception e)
            {
                Logger.Log(e, Severity.Error);
                return false;
            }
        }

        /// <summary>The saved statistics read back as T, or null when none are saved.</summary>
        public T ConvertLogToObject<T>() where T : class
        {
            try
            {
                return File.Exists(StatsPath) ? JsonConvert.DeserializeObject<T>(File.ReadAllText(StatsPath)) : null;
            }
            catch (Exception e)
            {
                Logger.Log(e, Severity.Warning);
                return null;
            }
        }

        private static void Save(Diagnostics d)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(StatsPath));
            File.WriteAllText(StatsPath, JsonConvert.SerializeObject(d));
        }
    }
}
