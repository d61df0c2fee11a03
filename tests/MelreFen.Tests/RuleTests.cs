// The rules and error paths the jobs rest on: token refusal, duplicate e-mail, den choice and fallback,
// connection statistics, coordinate text and language codes (first set-up included).
using System;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using MelreFen.ClientService;
using MelreFen.Commands;
using MelreFen.Commands.WebService;
using MelreFen.Model;
using MelreFen.Utils;
using MelreFen.ViewModel;
using Newtonsoft.Json.Linq;
using RestSharp;
using Xunit;

namespace MelreFen.Tests
{
    [Collection("service")]
    public class RuleTests
    {
        private readonly ServiceFixture f;

        public RuleTests(ServiceFixture f)
        {
            this.f = f;
        }

        /// <summary>
        /// Binds port 0 so the system picks a free loopback port, then stops listening. The
        /// returned URL points at a port where nothing listens just afterwards, so connections to
        /// it are refused.
        /// </summary>
        private static string ClosedPortUrl()
        {
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return "http://127.0.0.1:" + port + "/";
        }

        /// <summary>
        /// An empty token must give Failure_WebServiceTokenIsNull, and an unknown one
        /// Failure_InvalidWebServiceToken, from every token-taking call below.
        /// </summary>
        [Theory]
        [InlineData("", WebServiceResultReturnCode.Failure_WebServiceTokenIsNull)]
        [InlineData("not-a-token", WebServiceResultReturnCode.Failure_InvalidWebServiceToken)]
        public void TokenTakingCalls_RefuseAnAbsentOrUnknownToken(string token, WebServiceResultReturnCode expected)
        {
            var c = f.Client;
            WebServiceResult wsr;
            // The refused call may return null or an empty array; the ?? lets Assert.Empty accept
            // both.
            Assert.Empty(c.GetNodesUserHasAccessToEx(token, true, out wsr) ?? new Node[0]);
            Assert.Equal(expected, wsr.wsrc);
            Assert.Null(c.GetSubscriberUsage(f.User, token, out wsr));
            Assert.Equal(expected, wsr.wsrc);
            Assert.False(c.UpdateAccountSettings(token, new Account { username = f.User }, out wsr));
            Assert.Equal(expected, wsr.wsrc);

            // MarkUserMessageAsRead reads the token from the global account. A refusal must leave
            // read false, and the bad token stays there for later tests.
            ViewModelLocator.Global.account.username = f.User;
            ViewModelLocator.Global.account.webserviceToken = token;
            var um = new UserMessage { id = 2 };
            MarkUserMessageAsRead.ExecuteSync(um);
            Assert.False(um.read);
        }

        [Fact]
        public void CreateAccount_DuplicateEmailIsRefused()
        {
            WebServiceResult wsr;
            // Uses a fresh username with the seeded account's e-mail, so only the e-mail can
            // clash.
            int code = f.Client.TFB2("u" + Guid.NewGuid().ToString("N").Substring(0, 10), "secret-123", f.Email, "G", "S", "en", "1",
                HardwareIdentifier.GenerateId(), out wsr);
            Assert.Equal(CreateUserReturnCode.DuplicateEmail, (CreateUserReturnCode)code);
            Assert.NotEqual(WebServiceResultReturnCode.Success, wsr.wsrc);
        }

        [Fact]
        public void Den_FirstAnsweringHostIsChosen_NoneAnsweringStaysDirect()
        {
            var den = DenManager.Instance;
            string ips = Config.den_ips;
            try
            {
                Config.den_ips = "127.0.0.2";
                Assert.False(den.Connect());
                Assert.False(den.InDenMode);

                // The hosts are tried in list order. The first does not answer and the second
                // does, so DenIP must become 127.0.0.1.
                Config.den_ips = "127.0.0.2, 127.0.0.1";
                Assert.True(den.Connect());
                Assert.Equal("127.0.0.1", den.DenIP);
                // The REST client now targets the den, whose "info/ip" echoes the caller's
                // address.
                Assert.Equal("127.0.0.1", den.GetRestClient.Execute(new RestRequest("info/ip")).Content);
            }
            finally
            {
                // Restores the host list and leaves den mode, so later tests start on the direct
                // route.
                Config.den_ips = ips;
                den.Disconnect();
            }
        }

        [Fact]
        public void DirectRouteDown_SignInFallsBackToTheDen()
        {
            var den = DenManager.Instance;
            var web = ViewModelLocator.Global.webService;
            string direct = Config.ws_url;
            try
            {
                // Points the direct route at a refused port, and Reset makes the client use it.
                // Sign-in must then succeed through the den, which shows in InDenMode and in the
                // den port in the base address.
                Config.ws_url = ClosedPortUrl();
                web.Reset();
                string err;
                Assert.True(AnonymousLogin.ExecuteSync(out err), err);
                Assert.True(den.InDenMode);
                Assert.Contains(":" + f.DenPort + "/", web.webServiceBaseAddress);
            }
            finally
            {
                Config.ws_url = direct;
                den.Disconnect();
                web.Reset();
            }
        }

        [Fact]
        public void Stats_SavedUntilPostedThenCleared()
        {
            var den = DenManager.Instance;
            // Clears the in-memory attempts so the counts below start from zero.
            den.Diagnostics.connectionAttempts.Clear();
            den.AddStat(false, "1.2.3.4", "US", f.User, "ws", "127.0.0.1");

            // Reading the saved log right after AddStat shows that each attempt is stored at once.
            // The first AddStat argument comes back as cver, false as connected and "ws" as host.
            Diagnostics saved = den.ConvertLogToObject<Diagnostics>();
            Assert.Equal("1.2.3.4", saved.cver);
            ConnectionAttempt a = Assert.Single(saved.connectionAttempts);
            Assert.Equal("ws", a.host);
            Assert.False(a.connected);

            // Posting to a refused port returns false and keeps the saved attempt.
            Assert.False(den.PostStats(ClosedPortUrl(), "t", den.Diagnostics));
            Assert.Single(den.ConvertLogToObject<Diagnostics>().connectionAttempts);

            Assert.True(den.PostStats(Config.ws_url, "t", den.Diagnostics));
            Assert.Empty(den.Diagnostics.connectionAttempts);
            Assert.Empty(den.ConvertLogToObject<Diagnostics>().connectionAttempts);
            var posted = JArray.Parse(new RestClient(Config.ws_url + "api/").Execute(new RestRequest("stats")).Content);
            Assert.Equal("1.2.3.4", (string)posted.Last["diagnostics"]["cver"]);
        }

        [Fact]
        public void Coordinate_ParsesInvariantText_AndNonNumbersAreZero()
        {
            CultureInfo before = Thread.CurrentThread.CurrentCulture;
            try
            {
                // de-DE uses a comma as the decimal separator, so this only passes if "47.6062" is
                // parsed culture-invariantly.
                Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
                var c = new Coordinate("47.6062", "-122.3321", "");
                Assert.Equal(47.6062, c.lat);
                Assert.False(c.IsZero());
                // Empty text and "n/a" become zero, so IsZero is true.
                Assert.True(new Coordinate("", "n/a", "").IsZero());
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = before;
            }
        }

        /// <summary>
        /// The node-suffix form (false) uses an underscore for the Chinese variants, the bare
        /// language for others and "en" for an unsupported culture. The service form (true) uses a
        /// hyphen instead.
        /// </summary>
        [Theory]
        [InlineData("zh-CN", "zh_cn", "zh-cn")]
        [InlineData("zh-TW", "zh_tw", "zh-tw")]
        [InlineData("de-DE", "de", "de")]
        [InlineData("sw-KE", "en", "en")]
        public void LanguageCode_NodeSuffixAndServiceForms(string culture, string nodeSuffix, string service)
        {
            var g = ViewModelLocator.Global;
            CultureInfo before = g.ci;
            try
            {
                g.ci = new CultureInfo(culture);
                Assert.Equal(nodeSuffix, CultureManagement.GetLanguageCode(false));
                Assert.Equal(service, CultureManagement.GetLanguageCode(true));
            }
            finally
            {
                g.ci = before;
            }
        }

        [Fact]
        public void Culture_FirstSetUpSelectsTheCurrentLanguage()
        {
            var g = ViewModelLocator.Global;
            CultureInfo before = g.ci;
            try
            {
                // Clearing both mimics a first run. InitCultureSettings must then choose a listed
                // language equal to the node-suffix code of the culture it sets.
                g.ci = null;
                g.selectedLanguage = null;
                CultureManagement.InitCultureSettings();
                Assert.Contains(g.selectedLanguage, g.listOfLanguages);
                Assert.Equal(CultureManagement.GetLanguageCode(false), g.selectedLanguage);
            }
            finally
            {
                g.ci = before;
            }
        }
    }
}
