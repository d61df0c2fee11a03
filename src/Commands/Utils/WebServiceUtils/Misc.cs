/*
 * Plain HTTP GETs of the service's web pages, bounded by a timeout.
 */
using System;
using System.IO;
using System.Net;

namespace MelreFen.Commands.Utils.WebServiceUtils
{
    public class Misc
    {
        /// <summary>The page's text; the web service token goes along as the "token" query parameter.</summary>
        public static string DownloadWebPage(string url, string token, int seconds)
        {
            if (!string.IsNullOrEmpty(token))
            {
                url += (url.Contains("?") ? "&" : "?") + "token=" + Uri.EscapeDataString(token);
            }
            return Get(url, seconds * 1000);
        }

        internal static string Get(string url, int ms)
        {
            var req = (HttpWebRequest)WebRequest.Create(url);
            req.Timeout = ms;
            req.ReadWriteTimeout = ms;
            using (var resp = req.GetResponse())
            using (var sr = new StreamReader(resp.GetResponseStream()))
            {
                return sr.ReadToEnd();
            }
        }
    }
}
