/*
 * Keeps the user's name and tokens on this machine, each encrypted with SimpleAES, in a small
 * key=value file in the data folder, and reads them back (empty when not stored).
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using MelreFen.Commands.Messaging;
using MelreFen.Enums;
using MelreFen.Utils;
using MelreFen.ViewModel;

namespace MelreFen.Commands.OpenVpn
{
    public static class Credentials
    {
        private const string U = "u", WS = "ws", R = "r";
        private static readonly object fileLock = new object();

        private static string FilePath { get { return Path.Combine(Logger.DataFolder, "credentials"); } }

        public static bool StoreWebServiceToken()
        {
            return Store(WS, ViewModelLocator.Global.account.webserviceToken) && Store(U, ViewModelLocator.Global.account.username);
        }

        public static bool StoreRadiusToken()
        {
            return Store(R, ViewModelLocator.Global.account.radiusToken);
        }

        public static string ReadUsername() { return Read(U); }
        public static string ReadWebServiceToken() { return Read(WS); }
        public static string ReadRadiusToken() { return Read(R); }

        /// <summary>True on the first run on this machine: the store did not exist yet (it does now).</summary>
        internal static bool CreateIfAbsent()
        {
            lock (fileLock)
            {
                if (File.Exists(FilePath)) return false;
                Directory.CreateDirectory(Path.GetDirectoryName(FilePath));
                File.WriteAllText(FilePath, "");
                return true;
            }
        }

        /// <summary>Forgets the stored tokens (and the name when asked); a file never written stays absent.</summary>
        internal static void Clear(bool username)
        {
            lock (fileLock)
            {
                if (!File.Exists(FilePath)) return;
                var d = Load();
                d.Remove(WS);
                d.Remove(R);
                if (username) d.Remove(U);
                File.WriteAllLines(FilePath, d.Select(kv => kv.Key + "=" + kv.Value));
            }
        }

        private static bool Store(string key, string value)
        {
            try
            {
                if (string.IsNullOrEmpty(value))
                {
                    Logger.Log("Nothing to store for " + key, Severity.Warning);
                    return false;
                }
                lock (fileLock)
                {
                    var d = Load();
                    d[key] = SimpleAES.Encrypt(value);
                    Directory.CreateDirectory(Path.GetDirectoryName(FilePath));
                    File.WriteAllLines(FilePath, d.Select(kv => kv.Key + "=" + kv.Value));
                }
                return true;
            }
            catch (Exception e)
            {
                Logger.Log(e, Severity.Error);
                return false;
            }
        }

        private static string Read(string key)
        {
            try
            {
                string v;
                lock (fileLock)
                    return Load().TryGetValue(key, out v) ? SimpleAES.Decrypt(v) : "";
            }
            catch (Exception e)
            {
                Logger.Log(e, Severity.Error);
                return "";
            }
        }

        private static Dictionary<string, string> Load()
        {
            var d = new Dictionary<string, string>();
            if (File.Exists(FilePath))
                foreach (string line in File.ReadAllLines(FilePath))
                {
                    int i = line.IndexOf('=');
                    if (i > 0) d[line.Substring(0, i)] = line.Substring(i + 1);
                }
            return d;
        }
    }
}
