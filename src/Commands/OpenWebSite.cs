/*
 * Opens a page in the default browser on a worker thread; a token, when given, is passed on as
 * the page's "t" query parameter.
 */
using System;
using System.Diagnostics;
using System.Threading.Tasks;
using MelreFen.Commands.Messaging;
using MelreFen.Enums;

namespace MelreFen.Commands
{
    public static class OpenWebSite
    {
        public static Task ExecuteAsync(string url, string token = "")
        {
            return Task.Run(() =>
            {
                try
                {
                    if (!string.IsNullOrEmpty(token))
                        url += (url.Contains("?") ? "&" : "?") + "t=" + Uri.EscapeDataString(token);
                    Logger.Log(url, Severity.Info);
                    Process.Start(new ProcessStartInfo(url) { UseShellExecute = true });
                }
                catch (Exception e) { Logger.Log(e, Severity.Error); }
            });
        }
    }
}
