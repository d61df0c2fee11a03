/*
 * Sets going, once at startup, what nothing else starts: the network-change handlers, the local and
 * public address look-ups, the first page as the stored state implies (fresh install on the first run, login, or
 * connect when stored tokens let the user in), the update check and, for a user who is in, the
 * node list with ping distances, usage, unread messages, account settings and the attempt counter.
 */
using System;
using System.Net.NetworkInformation;
using System.Threading;
using GalaSoft.MvvmLight.Messaging;
using MelreFen.Commands.Messaging;
using MelreFen.Commands.Networking;
using MelreFen.Commands.Networking.IPUtils.Private;
using MelreFen.Commands.Networking.IPUtils.Public;
using MelreFen.Commands.OpenVpn;
using MelreFen.Commands.WebService;
using MelreFen.Enums;
using MelreFen.Model;
using MelreFen.Properties;
using MelreFen.Utils;
using MelreFen.ViewModel;

namespace MelreFen.Commands
{
    public static class StartApplication
    {
        public static void ExecuteAsync()
        {
            ThreadPool.QueueUserWorkItem(ExecuteSync);
        }

        public static void ExecuteSync(object stateInfo = null)
        {
            try
            {
                CultureManagement.UpdateCurrentToGlobal();
                var g = ViewModelLocator.Global;
                NetworkChange.NetworkAvailabilityChanged += NetworkChanges.NetworkChange_NetworkAvailabilityChanged;
                NetworkChange.NetworkAddressChanged += NetworkChanges.NetworkChange_NetworkAddressChanged;
                g.ipInfo.isNetworkOnline = NetworkInterface.GetIsNetworkAvailable();
                GetIPAddresses.ExecuteAsync();
                GetIPAddress.ExecuteAsync(WhereToCheckPublicIp.Utils);

                Page first = Page.login;
                if (Credentials.CreateIfAbsent())
                    first = Page.freshInstall;
                else
                {
                    string u = Credentials.ReadUsername(), ws = Credentials.ReadWebServiceToken(), r = Credentials.ReadRadiusToken();
                    if (!string.IsNullOrEmpty(u)) g.account.username = u;
                    if (!string.IsNullOrEmpty(u) && !string.IsNullOrEmpty(ws) && !string.IsNullOrEmpty(r))
                    {
                        g.account.webserviceToken = ws;
                        g.account.radiusToken = r;
                        first = Page.connect;
                    }
                }
                Logger.Log("First page: " + first, Severity.Info);
                Messenger.Default.Send(new PageAndMsg(first), Command.SwitchPage);
                NotificationIconCommand.Update(IconUtils.iconType.Black, Resources.notSecureText, "", true);
                CheckForAppUpdate.ExecuteAsync();

                if (first == Page.connect)
                    LoadUserData();
            }
            catch (Exception e) { Logger.Log(e, Severity.Error); }
        }

        /// <summary>What a signed-in user's pages show: nodes with ping distances, usage, unread messages, account settings; counts the attempt.</summary>
        public static void LoadUserData()
        {
            GetNodes.ExecuteAsync(true);
            GetSubscriberUsage.ExecuteAsync();
            GetUnreadUserMessages.ExecuteAsync();
            GetAccountInfo.ExecuteAsync();
            IncrimentConnectAttemptsEx.ExecuteAsync();
        }
    }
}
