/*
 * Service addresses, formats and timeouts, read from App.config <appSettings> (key = property name),
 * with loopback defaults when a key is absent. The properties can be set directly (tests).
 */
using System;
using System.Configuration;

namespace MelreFen.Utils
{
    public static class Config
    {
        public static string ws_url { get; set; } = S("ws_url", "http://127.0.0.1:8080/");
        public static string den_ws_url { get; set; } = S("den_ws_url", "http://{0}:8081/");
        public static string rest_url { get; set; } = S("rest_url", "{0}api/");
        public static string den_rest_url { get; set; } = S("den_rest_url", "{0}api/");
        public static string den_ips { get; set; } = S("den_ips", "127.0.0.1");
        public static int den_timeout { get; set; } = I("den_timeout", 15000);
        public static string utils_url { get; set; } = S("utils_url", "http://127.0.0.1:8080/utils/");
        public static string up_url { get; set; } = S("up_url", "http://127.0.0.1:8080/");
        public static string support_nic { get; set; } = S("support_nic", "support");
        public static string email_suffix { get; set; } = S("email_suffix", "@melrefen.example");
        public static int initial_timeout { get; set; } = I("initial_timeout", 5000);
        public static string openvpn_path { get; set; } = S("openvpn_path", @"C:\Program Files\OpenVPN\bin\openvpn.exe");
        public static int openvpn_management_port { get; set; } = I("openvpn_management_port", 7505);
        public static string update_url { get; set; } = S("update_url", "http://127.0.0.1:8080/download/MelreFenSetup.exe");
        /// <summary>Comma-separated hosts whose self-signed (lab) certificates CertHack accepts; empty by default.</summary>
        public static string lab_cert_hosts { get; set; } = S("lab_cert_hosts", "");

        private static string S(string key, string dflt)
        {
            try
            {
                return ConfigurationManager.AppSettings[key] ?? dflt;
            }
            catch (ConfigurationErrorsException)
            {
                return dflt;
            }
        }

        private static int I(string key, int dflt)
        {
            return int.TryParse(S(key, null), out int v) ? v : dflt;
        }
    }
}
