/*
 * Lab servers use self-signed certificates: for the hosts listed in the lab_cert_hosts setting
 * (comma separated, empty by default) a certificate that fails validation is still accepted.
 * Every other host keeps the normal validation.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.Security;
using MelreFen.Commands.Messaging;
using MelreFen.Enums;
using MelreFen.Utils;

namespace MelreFen.Commands
{
    public static class CertHack
    {
        public static void ApplyCertHackForLab()
        {
            try
            {
                string[] hosts = Config.lab_cert_hosts
                    .Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(h => h.Trim()).ToArray();
                if (hosts.Length == 0) return;
                Logger.Log("Accepting lab certificates for: " + string.Join(",", hosts), Severity.Warning);
                ServicePointManager.ServerCertificateValidationCallback = (sender, cert, chain, errors) =>
                    errors == SslPolicyErrors.None ||
                    (sender is HttpWebRequest r && hosts.Contains(r.RequestUri.Host, StringComparer.OrdinalIgnoreCase));
            }
            catch (Exception e) { Logger.Log(e, Severity.Error); }
        }
    }
}
