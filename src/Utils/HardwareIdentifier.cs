/*
 * A stable identifier of this machine: a SHA-256 hash of the machine name, processor count and the
 * physical addresses of its network adapters (sorted, so adapter order does not matter).
 */
using System;
using System.Linq;
using System.Net.NetworkInformation;
using System.Security.Cryptography;
using System.Text;
using MelreFen.Commands.Messaging;
using MelreFen.Enums;

namespace MelreFen.Utils
{
    public static class HardwareIdentifier
    {
        public static string GenerateId()
        {
            string macs = "";
            try
            {
                macs = string.Join(",", NetworkInterface.GetAllNetworkInterfaces()
                    .Where(n => n.NetworkInterfaceType != NetworkInterfaceType.Loopback)
                    .Select(n => n.GetPhysicalAddress().ToString())
                    .Where(a => a.Length > 0 && a.Trim('0').Length > 0)
                    .Distinct().OrderBy(a => a));
            }
            catch (Exception e)
            {
                Logger.Log(e, Severity.Warning);
            }

            string raw = Environment.MachineName + "|" + Environment.ProcessorCount + "|" + macs;
            using (var sha = SHA256.Create())
            {
                return string.Concat(sha.ComputeHash(Encoding.UTF8.GetBytes(raw)).Select(b => b.ToString("x2")));
            }
        }
    }
}
