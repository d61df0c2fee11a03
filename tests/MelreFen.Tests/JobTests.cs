// One test per job the program does without WPF, through its own commands or its SOAP client, against the stand-in.
using System;
using System.Linq;
using System.Threading;
using MelreFen.ClientService;
using MelreFen.Commands;
using MelreFen.Commands.WebService;
using MelreFen.Model;
using MelreFen.Utils;
using MelreFen.ViewModel;
using Xunit;

namespace MelreFen.Tests
{
    [Collection("service")]
    public class JobTests
    {
        private readonly ServiceFixture f;
        /// <summary>
        /// The program-wide account view model. Commands such as MarkUserMessageAsRead and
        /// SaveAccountSettings read the username and token from it, so tests fill it before calling
        /// them. Whatever a test writes here stays for the tests that run after it.
        /// </summary>
        private static AccountViewModel Account { get { return ViewModelLocator.Global.account; } }

        public JobTests(ServiceFixture f)
        {
            this.f = f;
        }

        [Fact]
        public void SignIn_RightPasswordGivesTokens_WrongOneIsRefused()
        {
            // GetTokens.GetSync names WPF view models (ipInfo), so the program's SOAP client is called directly.
            WebServiceResult wsr;
            // On success both tokens, ws and r, must be non-empty.
            Tokens t = f.Client.GetTokens(f.User, f.Password, out wsr);
            Assert.Equal(WebServiceResultReturnCode.Success, wsr.wsrc);
            Assert.False(string.IsNullOrEmpty(t.ws) || string.IsNullOrEmpty(t.r));

            // Appending "x" makes the password wrong. The refused result may be null or carry an
            // empty ws, and the assertion below accepts either.
            t = f.Client.GetTokens(f.User, f.Password + "x", out wsr);
            Assert.Equal(WebServiceResultReturnCode.Failure_InvalidCredentials, wsr.wsrc);
            Assert.True(t == null || string.IsNullOrEmpty(t.ws));
        }

        [Fact]
        public void AnonymousSignIn_TokensBelongToTheHardwareIdAccount()
        {
            string err;
            // ExecuteSync reports its failure text through err, which becomes the assertion
            // message.
            Assert.True(AnonymousLogin.ExecuteSync(out err), err);
            // The anonymous sign-in stores a username built as "anonymous_" plus the hardware id,
            // along with its token, in Account. The next call uses both to prove that the token
            // belongs to that account and that the service marks it anonymous.
            Assert.Equal("anonymous_" + HardwareIdentifier.GenerateId(), Account.username);
            WebServiceResult wsr;
            Account a = f.Client.GetSubscriberUsage(Account.username, Account.webserviceToken, out wsr);
            Assert.Equal(WebServiceResultReturnCode.Success, wsr.wsrc);
            Assert.True(a.anonymous);
        }

        [Fact]
        public void CreateAccount_NewUserCanSignIn_DuplicateUsernameIsRefused()
        {
            // A fresh 11-character name ("u" plus the first 10 hex digits of a new GUID), so
            // reruns against the same server never hit a name an earlier run created.
            string user = "u" + Guid.NewGuid().ToString("N").Substring(0, 10);
            WebServiceResult wsr;
            // TFB2 creates the account and returns an int that is read as a CreateUserReturnCode.
            // The language is passed in the service form from GetLanguageCode(true).
            int code = f.Client.TFB2(user, "secret-123", user + "@melrefen.example", "Given", "Sur",
                CultureManagement.GetLanguageCode(true), "1", HardwareIdentifier.GenerateId(), out wsr);
            Assert.Equal(CreateUserReturnCode.Success, (CreateUserReturnCode)code);
            Assert.Equal(WebServiceResultReturnCode.Success, wsr.wsrc);
            Assert.False(string.IsNullOrEmpty(f.Client.GetTokens(user, "secret-123", out wsr).ws));

            // Same name with a different e-mail, so only the name can cause the refusal. It must
            // give DuplicateUserName and a non-success wsr.
            code = f.Client.TFB2(user, "secret-123", "other." + user + "@melrefen.example", "Given", "Sur", "en", "1",
                HardwareIdentifier.GenerateId(), out wsr);
            Assert.Equal(CreateUserReturnCode.DuplicateUserName, (CreateUserReturnCode)code);
            Assert.NotEqual(WebServiceResultReturnCode.Success, wsr.wsrc);
        }

        [Fact]
        public void Nodes_ListWithDistancesAndDenPorts()
        {
            string token = f.Token();
            WebServiceResult wsr;
            Node[] nodes = f.Client.GetNodesUserHasAccessToEx(token, true, out wsr);
            Assert.Equal(WebServiceResultReturnCode.Success, wsr.wsrc);
            // The expected node count is the number of nodes in data.json whose min_tier is at or
            // below the seeded account's tier. For example, with tier 1, nodes with min_tier 0 or
            // 1 count and a min_tier 2 node does not.
            int tier = (int)f.Data["accounts"][0]["tier"];
            Assert.Equal(f.Data["nodes"].Count(n => (int)n["min_tier"] <= tier), nodes.Length);
            Node seattle = nodes.Single(n => n.node == "Seattle");
            Assert.True(seattle.kilometersToUser < 5 && nodes.All(n => n == seattle || n.kilometersToUser > 1000));

            NodeDen[] dens = f.Client.GetDenNodes(token, "127.0.0.1", out wsr);
            Assert.Equal(WebServiceResultReturnCode.Success, wsr.wsrc);
            // Dens must name the same nodes as the access list. Both sides are sorted because the
            // two calls need not return the same order.
            Assert.Equal(nodes.Select(n => n.node).OrderBy(s => s), dens.Select(d => d.node).OrderBy(s => s));
            foreach (NodeDen d in dens)
                Assert.Equal((int)f.Data["nodes"].Single(n => (string)n["node"] == d.node)["den_port"], d.den_port);
        }

        [Fact]
        public void Usage_AsyncCallCompletesWithTheAccount()
        {
            var client = f.Client;
            GetSubscriberUsageCompletedEventArgs got = null;
            var done = new ManualResetEventSlim();
            // The handler keeps the event args and signals the wait. It is attached before the
            // call starts, so a fast completion cannot be missed.
            EventHandler<GetSubscriberUsageCompletedEventArgs> h = (s, e) => { got = e; done.Set(); };
            client.GetSubscriberUsageCompleted += h;
            try
            {
                client.GetSubscriberUsageAsync(f.User, f.Token());
                // Waits up to 30 seconds; a timeout fails the test with the message.
                Assert.True(done.Wait(30000), "GetSubscriberUsageCompleted was not raised");
            }
            finally
            {
                // Detached in finally, so the handler, which captures this test's locals, is not
                // left on the client when the wait fails.
                client.GetSubscriberUsageCompleted -= h;
            }
            Assert.Null(got.Error);
            Assert.Equal(WebServiceResultReturnCode.Success, got.wsr.wsrc);
            Assert.Equal(f.User, got.Result.username);
            var seeded = f.Data["accounts"][0];
            // The cycle usage is the seeded rx_bytes plus tx_bytes, for example 100 and 50 give
            // 150.
            Assert.Equal((long)seeded["rx_bytes"] + (long)seeded["tx_bytes"], got.Result.current_cycle_data_used_bytes);
        }

        [Fact]
        public void Messages_MarkingOneReadDropsItFromTheUnread()
        {
            // MarkUserMessageAsRead takes its username and token from Account, so both are set
            // first.
            Account.username = f.User;
            Account.webserviceToken = f.Token();
            WebServiceResult wsr;
            UserMessage[] unread = f.Client.GetUserMessages(f.User, Account.webserviceToken, out wsr);
            Assert.Equal(WebServiceResultReturnCode.Success, wsr.wsrc);
            // Needs at least one unread seeded message, and each run marks one of them read on the
            // shared server.
            Assert.NotEmpty(unread);

            MarkUserMessageAsRead.ExecuteSync(unread[0]);
            // On success the command sets read on the object it was given.
            Assert.True(unread[0].read);
            UserMessage[] after = f.Client.GetUserMessages(f.User, Account.webserviceToken, out wsr);
            // The unread list must shrink by exactly one and no longer hold that id.
            Assert.Equal(unread.Length - 1, after.Length);
            Assert.DoesNotContain(after, m => m.id == unread[0].id);
        }

        [Fact]
        public void AccountSettings_SavedSettingsComeBackInTheAccount()
        {
            Account.username = f.User;
            Account.webserviceToken = f.Token();
            Account.default_primary_desire = 2;
            Account.showPersistentBanner = true;
            // SaveAccountSettings sends the Account fields set above. They come back from
            // GetSubscriberUsage as default_primary_desire and show_persistent_banner.
            Assert.True(SaveAccountSettings.ExecuteSync());

            WebServiceResult wsr;
            Account a = f.Client.GetSubscriberUsage(f.User, Account.webserviceToken, out wsr);
            Assert.Equal(2, a.default_primary_desire);
            Assert.True(a.show_persistent_banner);
        }

        [Fact]
        public void AppVersionCheck_ReadsLatestAndFloor()
        {
            // Starts from an empty AppVersionInfo, so the values asserted below can only come from
            // this command's call.
            ViewModelLocator.Global.appVersionInfo = new AppVersionInfo();
            Assert.True(GetActiveAppVersionInfo.ExecuteSync());
            AppVersionInfo v = ViewModelLocator.Global.appVersionInfo;
            // Both sides are Version objects, so they are compared by components and not as text.
            Assert.Equal(new Version((string)f.Data["app_versions"]["latestAvailable"]), v.latestAvailable);
            Assert.Equal(new Version((string)f.Data["app_versions"]["floor"]), v.floor);
        }

        [Fact]
        public void PublicAddress_IsTheCallersAddress()
        {
            Assert.Equal("127.0.0.1", f.Client.WhatIsMyIP());
        }

        [Fact]
        public void DenRoute_ServiceAnswersOnTheDenAndSwitchesBack()
        {
            var den = DenManager.Instance;
            var web = ViewModelLocator.Global.webService;
            try
            {
                Assert.True(den.Connect());
                Assert.Equal("http://127.0.0.1:" + f.DenPort + "/", web.webServiceBaseAddress);
                // Reset comes before the endpoint check so that the next
                // GetClientServiceSoapClient builds on the den address.
                web.Reset();
                Assert.Contains(":" + f.DenPort + "/", web.GetClientServiceSoapClient().Endpoint.Address.Uri.ToString());
                Assert.Equal("127.0.0.1", web.GetClientServiceSoapClient().WhatIsMyIP());
                den.Disconnect();
                // Disconnect must return the base address to the direct Config.ws_url.
                Assert.Equal(Config.ws_url, web.webServiceBaseAddress);
            }
            finally
            {
                // Repeated in finally, so a failed assertion cannot leave later tests on the den
                // route or with a client built for it.
                den.Disconnect();
                web.Reset();
            }
        }

        [Fact]
        public void FastestNode_IsTheNearestActiveOne()
        {
            var seattle = new Coordinate("47.6", "-122.3", "");
            Node nearInactive = new Node { node = "Seattle", lat = 47.61, lng = -122.33, active = false };
            Node portland = new Node { node = "Portland", lat = 45.52, lng = -122.68, active = true };
            Node tokyo = new Node { node = "Tokyo", lat = 35.68, lng = 139.65, active = true };
            Node closest;
            decimal km;
            // The Seattle node is the nearest but inactive, and with the last argument true the
            // test expects it to be passed over. That leaves Portland, between 200 and 250 km from
            // 47.6, -122.3, ahead of Tokyo.
            DistCalc.GetClosestNode(new[] { tokyo, nearInactive, portland }, seattle, out closest, out km, true);
            Assert.Same(portland, closest);
            Assert.InRange(km, 200m, 250m);
        }

        [Fact]
        public void SimpleAes_RoundTripAndRefusals()
        {
            // The non-ASCII "ä" checks that the text encoding survives the round trip.
            string secret = "pässword 123";
            string enc = SimpleAES.Encrypt(secret);
            Assert.NotEqual(secret, enc);
            Assert.Equal(secret, SimpleAES.Decrypt(enc));
            // Empty input must throw ArgumentNullException both when encrypting and when
            // decrypting.
            Assert.Throws<ArgumentNullException>(() => SimpleAES.Encrypt(""));
            Assert.Throws<ArgumentNullException>(() => SimpleAES.Decrypt(""));
            // Assert.Throws matches the exact type, so non-Base64 text must raise
            // ArgumentException itself and not a subclass.
            Assert.Throws<ArgumentException>(() => SimpleAES.Decrypt("not base64!"));
        }
    }
}
