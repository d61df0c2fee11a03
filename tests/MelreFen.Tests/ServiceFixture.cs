// Starts the web service stand-in (stubs/webservice/server.py) on free loopback ports, points the program at it
// (Utils.Config) for the tests of the "service" collection, and stops it afterwards.
using System;
using System.Diagnostics;
using System.IO;
using MelreFen.ClientService;
using MelreFen.Utils;
using MelreFen.ViewModel;
using Newtonsoft.Json.Linq;
using Xunit;

namespace MelreFen.Tests
{
    /// <summary>
    /// The collection builds one instance for all its tests. The constructor starts the server and
    /// writes the Config statics, so every test shares the same server and seeded data.
    /// </summary>
    public sealed class ServiceFixture : IDisposable
    {
        private readonly Process server;
        public int DenPort;
        public JObject Data;
        public string User, Password, Email;

        public ServiceFixture()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            // Walks up from the test output folder. At the root GetDirectoryName gives null, which
            // throws.
            while (!File.Exists(Path.Combine(dir, "stubs", "webservice", "server.py")))
                dir = Path.GetDirectoryName(dir) ?? throw new InvalidOperationException("stubs/webservice/server.py not found");
            string ws = Path.Combine(dir, "stubs", "webservice");
            Data = JObject.Parse(File.ReadAllText(Path.Combine(ws, "data.json")));
            JToken a = Data["accounts"][0];
            User = (string)a["username"];
            Password = (string)a["password"];
            Email = (string)a["email"];

            // "--port 0" lets the server pick free ports. Standard output is redirected so its
            // first line can be read.
            server = Process.Start(new ProcessStartInfo("python3", "\"" + Path.Combine(ws, "server.py") + "\" --port 0")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true
            });
            string[] line = (server.StandardOutput.ReadLine() ?? "").Split(' ');
            if (line.Length != 4 || line[0] != "listening")
                throw new InvalidOperationException("stand-in did not start: " + string.Join(" ", line));
            DenPort = int.Parse(line[3]);
            Config.ws_url = "http://127.0.0.1:" + line[2] + "/";
            // The {0} placeholder is left for the den IP.
            Config.den_ws_url = "http://{0}:" + DenPort + "/";
            Config.den_ips = "127.0.0.1";
            // Rebuilds the client against the new URL.
            ViewModelLocator.Global.webService.Reset();
        }

        public ClientServiceSoapClient Client
        {
            get { return ViewModelLocator.Global.webService.GetClientServiceSoapClient(); }
        }

        /// <summary>Signs the seeded account in and returns its web service token.</summary>
        public string Token()
        {
            WebServiceResult wsr;
            return Client.GetTokens(User, Password, out wsr).ws;
        }

        public void Dispose()
        {
            try
            {
                // Kills the server if it is still running and waits up to 5 seconds.
                // InvalidOperationException, raised when the process is no longer available, is
                // ignored so that Dispose still runs.
                if (!server.HasExited) server.Kill();
                server.WaitForExit(5000);
            }
            catch (InvalidOperationException) { }
            server.Dispose();
        }
    }

    [CollectionDefinition("service")]
    public class ServiceCollection : ICollectionFixture<ServiceFixture> { }
}
