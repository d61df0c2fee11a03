/*
 * Reads the connection statistics the service holds (REST "stats" on the current route), logs them
 * and shows their size in a toast.
 */
using System;
using System.Threading.Tasks;
using MelreFen.Commands.Messaging;
using MelreFen.Enums;
using MelreFen.ViewModel;
using Newtonsoft.Json.Linq;
using RestSharp;

namespace MelreFen.Commands.Stats
{
    public static class GetStats
    {
        public static Task ExecuteAsync()
        {
            return Task.Run(() =>
            {
                try
                {
                    var rc = DenManager.Instance.GetRestClient;
                    var req = new RestRequest("stats", Method.GET);
                    req.AddHeader("token", ViewModelLocator.Global.account.webserviceToken ?? "");
                    IRestResponse resp = rc.Execute(req);
                    if (resp.ResponseStatus != ResponseStatus.Completed || (int)resp.StatusCode / 100 != 2)
                    {
                        Logger.Log("GetStats: " + resp.StatusCode + " " + resp.ErrorMessage, Severity.Warning);
                        return;
                    }
                    Logger.Log("Stats: " + resp.Content, Severity.Info);
                    var t = JToken.Parse(resp.Content);
                    string count = t is JArray a ? a.Count.ToString() : "1";
                    NotifyMessageCommand.DispatchAsync(new ToastViewModel(Severity.Info, "Stats", count + " | " + DenManager.Instance.Diagnostics.connectionAttempts.Count, 5000));
                }
                catch (Exception e) { Logger.Log(e, Severity.Error); }
            });
        }
    }
}
