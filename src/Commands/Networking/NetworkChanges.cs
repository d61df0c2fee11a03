/*
 * Handlers for the two network-change events. An availability change records the new state and
 * resets the web service client. An address change records every interface's status and then
 * refreshes the local address list in the background.
 */
using System;
using MelreFen.Commands.Messaging;
using MelreFen.Commands.Networking.IPUtils.Private;
using MelreFen.Enums;
using MelreFen.ViewModel;

namespace MelreFen.Commands.Networking {
    public static class NetworkChanges {

        public static void NetworkChange_NetworkAvailabilityChanged(object sender, System.Net.NetworkInformation.NetworkAvailabilityEventArgs e) {
            Logger.LogInfo();
            ViewModelLocator.Global.ipInfo.isNetworkOnline = e.IsAvailable;
            // Compares the event's value with a fresh poll and only logs when they disagree; the
            // event's value is the one that gets stored.
            if (ViewModelLocator.Global.ipInfo.isNetworkOnline != System.Net.NetworkInformation.NetworkInterface.GetIsNetworkAvailable()) {
                Logger.Log("These should be the same:" + ViewModelLocator.Global.ipInfo.isNetworkOnline.ToString() + "|" + System.Net.NetworkInformation.NetworkInterface.GetIsNetworkAvailable().ToString(), Severity.Error);
            }
            // otherwise if we didn't have internet connection, the webservice won't be reset
            ViewModelLocator.Global.webService.Reset();
        }

        public static void NetworkChange_NetworkAddressChanged(object sender, EventArgs e) {
            Logger.LogInfo();
            System.Net.NetworkInformation.NetworkInterface[] cs = System.Net.NetworkInformation.NetworkInterface.GetAllNetworkInterfaces();
            // Built as "|name:status" per interface, for example "|eth0:Up|wlan0:Down"; it is
            // cleared first so each event replaces the old list instead of appending to it.
            ViewModelLocator.Global.ipInfo.interfaceStatuses = "";
            foreach (System.Net.NetworkInformation.NetworkInterface c in cs) {
                ViewModelLocator.Global.ipInfo.interfaceStatuses += 
                    "|" + c.Name + ":" + c.OperationalStatus;
            }

            GetIPAddresses.ExecuteAsync();
        }
    }
}
