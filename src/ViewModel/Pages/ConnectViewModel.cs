/*
 * Drives a connection attempt from the connect page. ExecuteConnect picks a node according to the
 * chosen connect option and calls Connect.ExecuteSync. It then writes a message and colour to the
 * shared messages model, and switches to the connecting page on success. Before trying, it arms a
 * one-shot DenTimer. If that timer elapses, ExecuteConnectTimerExpired cancels the attempt through
 * the connecting page's AutoCancelExecuted, switches the DEN manager over, looks up the selected
 * node's DEN port and retries. Both paths read and overwrite the same selected node and message
 * fields on ViewModelLocator.Global and DenManager.Instance.
 */
using MelreFen.ClientService;
using MelreFen.Commands;
using MelreFen.Commands.Messaging;
using MelreFen.Commands.OpenVpn;
using MelreFen.Commands.WebService;
using MelreFen.Enums;
using MelreFen.Model;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System.Collections.Generic;
using System.Linq;
using System.Net.NetworkInformation;
using System.Timers;
using MelreFen.Properties;
using MelreFen.Utils;

namespace MelreFen.ViewModel.Pages {


    public class ConnectViewModel : ViewModelBase {

        /// <summary>
        /// One-shot timer armed by ExecuteConnect; its Elapsed handler runs on a thread-pool
        /// thread, not the UI thread, after DenTimeout milliseconds.
        /// </summary>
        public Timer DenTimer { get; set; }

        public ConnectViewModel() {

            DenTimer = new Timer();
            var denMgr = DenManager.Instance;
            var diagnostics = denMgr.ConvertLogToObject<Diagnostics>();
            if (diagnostics == null) diagnostics = new Diagnostics { ctype = "W", username = ViewModelLocator.Global.account.username, cver = GlobalViewModel.Instance.currentVersion.ToString() };
            // Posts diagnostics on a separate thread so the constructor does not wait on the web
            // call.
            new System.Threading.Thread(delegate()
            {
                System.Threading.Thread.CurrentThread.IsBackground = true; //let app close without being blocked by this thread

                denMgr.PostStats(ViewModelLocator.Global.webService.webServiceBaseAddress, ViewModelLocator.Global.account.webserviceToken, denMgr.Diagnostics); //send log data to server to be written to the database
            }).Start();

            Logger.Log("", Severity.Info);
            // Failures here are logged, not thrown; if one occurs before ConnectCommand is
            // assigned, the command stays null.
            try {
                ViewModelLocator.Global.node.ResetConnectOptions();
                // Passing !SessionDisconnected means the Elapsed handler is re-attached only while
                // no session has been disconnected; the timer itself is always armed.
                ConnectCommand = new RelayCommand(() => ExecuteConnect(!denMgr.SessionDisconnected, true), keepTargetAlive: true);
                UpdateAppVersionInUse.ExecuteAsync();
            } catch (System.Exception ex) {
                Logger.Log(ex, Severity.Error);
            }
        }

        /// <summary>
        /// Timeout path: records a stat, cancels the pending attempt, then retries through the DEN.
        /// Success means only that Connect.ExecuteSync returned true; a failed node lookup, a null
        /// selected node or a node absent from the returned list all leave isConnected false and
        /// end in the failure message.
        /// </summary>
        private static void ExecuteConnectTimerExpired(System.Object source, ElapsedEventArgs e)
        {
            bool isConnected = false;
            string userMsg = "";
            DenManager dMgr = DenManager.Instance;

            dMgr.AddStat(false, GlobalViewModel.Instance.currentVersion.ToString(),
                ViewModelLocator.Global.ipInfo.startingLocationInfo.CountryCode,
                 ViewModelLocator.Global.account.username,
                 ViewModelLocator.Global.node.selectedNodeName.Trim(),
                 ViewModelLocator.Global.ipInfo.startingLocationInfo.IP);

            //#2) set variables to process Ack from server
            Node selectedNode = ViewModelLocator.Global.node.selectedNode;

            //Locals
            WebServiceResult ack = null;
            NodeDen[] ackAllDens = null;        //used for allDens when checking on Dens

            // A new locator still resolves the single registered ConnectingViewModel from the
            // static container; AutoCancelExecuted disables DenTimer, sets SupressUIChange and
            // disconnects before the retry starts.
            new ViewModelLocator().Connecting.AutoCancelExecuted();
            
            //Disconnect so we can connect to the correct DEN
            if (!dMgr.InDenMode)
            {
                dMgr.Connect();
                //Any time we move to a new connection, dump our webServices.
                ViewModelLocator.Global.webService.Reset();
            }

            //send userInfo in encrypted packet
            ClientServiceSoapClient smc = ViewModelLocator.Global.webService.GetClientServiceSoapClient();

            var denIp = dMgr.DenIP; //we already have this info locally
            try
            {
                // Errors are logged and swallowed; ackAllDens then stays null and the retry fails
                // below.
                ackAllDens = smc.GetDenNodes(ViewModelLocator.Global.account.webserviceToken, denIp, out ack);
            }
            catch (System.Exception ex)
            {
                Logger.Log(ex, Severity.Error);
            }

            // Without a node or its den entry there is nothing to connect to: the attempt fails below.
            if (selectedNode != null && ackAllDens != null && ackAllDens.Any(o => o.node == selectedNode.node))
            {
                //change OpenVPN Client UDP Port Number with "Den Port"
                var val = selectedNode.client_config_param; //get the space delimited OpenVPN client params string
                // Keeps everything up to and including the last ':' and appends the DEN address,
                // so "a b:c" becomes "a b:" followed by denIp; with no ':' LastIndexOf gives -1
                // and the whole string is replaced by denIp.
                ViewModelLocator.Global.node.selectedNode.client_config_param = val.Substring(0, val.LastIndexOf(":") + 1) + denIp; //set client params string to be the ip address of the den the connection is using
                // we can do this now because we already have the node that was selected when we got the "den_port" from the call to the web service for the "selected node name"

                ViewModelLocator.Global.node.selectedNode.port = ackAllDens.Where(o => o.node == selectedNode.node).FirstOrDefault().den_port; //Set our port here now that config.ovpn is loaded.
                // The Any check above guarantees the port lookup finds an entry; clearing
                // SupressUIChange undoes the flag AutoCancelExecuted set, so UI changes are no
                // longer suppressed for this new attempt.
                ViewModelLocator.Global.SupressUIChange = false;
                // Passes null for username and token when credentials are cached, otherwise the
                // account's username and radius token.
                isConnected = Connect.ExecuteSync(DenManager.Instance.InDenMode, ViewModelLocator.Global.account.cacheUserCredentials ? null : ViewModelLocator.Global.account.username, ViewModelLocator.Global.account.cacheUserCredentials ? null : ViewModelLocator.Global.account.radiusToken); //ignoring lastConnectOptionSelectedRetrievalFailed
            }

            if (!isConnected)
            {
                userMsg = string.IsNullOrEmpty(userMsg) ? Resources.Connect_failure : userMsg;
                Logger.Log(userMsg, Severity.Error);
            }
            else
            {
                Logger.Log(Resources.Establishing_secure_connection, Severity.Info);
                Messenger.Default.Send(new PageAndMsg(Page.connecting), Command.SwitchPage);
            }
            //update ui
            ViewModelLocator.Global.messages.connectUserMsg = userMsg;
            // Blue marks success, red failure; userMsg stays empty on success, so only failures
            // show text.
            ViewModelLocator.Global.messages.connectUserMsgForeground = isConnected ? System.Windows.Media.Brushes.Blue : System.Windows.Media.Brushes.Red;
        }

        #region Properties
        public RelayCommand ConnectCommand { get; private set; }
        #endregion

        #region Execution
        //attachEventHandler is an override to execute the method without adding extra event handlers to daisy-chain subsequent executions of the method
        public void ExecuteConnect(bool attachEventHandler = true, bool setTimer = true) {
            bool isConnected = false;
            string userMsg = "";
            // DenTimeout must be positive, as the Interval setter throws otherwise, and this runs
            // before the try below. AutoReset false makes the timer fire once unless a cancel path
            // disables it first; removing the handler before adding it keeps a single subscription
            // however often this runs.
            if (setTimer)
            {
                DenTimer.Interval = DenManager.Instance.DenTimeout;
                DenTimer.AutoReset = false;
                DenTimer.Enabled = true;
                if (attachEventHandler)
                {
                    DenTimer.Elapsed -= new ElapsedEventHandler(ExecuteConnectTimerExpired);
                    DenTimer.Elapsed += new ElapsedEventHandler(ExecuteConnectTimerExpired);
                }
                DenTimer.Start();
            }
            //1) create connection
            try {
                // Checks run in order: no network, then an unpopulated node list, then the chosen
                // connect option; the first that fails sets userMsg and skips connecting.
                if (!ViewModelLocator.Global.ipInfo.isNetworkOnline || !NetworkInterface.GetIsNetworkAvailable()) {
                    userMsg = Resources.no_internet_message; //No internet connection.
                } else if (!ViewModelLocator.Global.node.nodeListPopulated) {
                    userMsg = Resources.node_list_is_empty; 
                } else {
                    // Builds the trimmed option list from the resource string and maps the
                    // selected option to its position; with a '|' separator, "A | B | C" and
                    // selection "B" give index 1, the US case. An option not in the list gives -1
                    // and falls to default, which leaves isConnected false and shows
                    // Connect_failure.
                    var connectOptions = new List<string>(Resources.ConnectOptionsStringArray.Split(ViewModelLocator.Global.pipeArraySeparator));
                    for (int i = 0; i < connectOptions.Count; i++) connectOptions[i] = connectOptions[i].Trim();
                    switch (connectOptions.IndexOf(ViewModelLocator.Global.node.selectedConnectOption)) {
                        case 0:
                            // Fastest.
                            ViewModelLocator.Global.node.selectedNode = null;

                            // Without a usable location no closest node is computed, so selection
                            // falls through to the first active node below.
                            if (ViewModelLocator.Global.ipInfo.ipGeoLocation == null || ViewModelLocator.Global.ipInfo.ipGeoLocation.IsZero()) {
                                ViewModelLocator.Global.node.selectedNode = null;
                            } else {
                                Node node = null;
                                decimal distance;
                                // The closest node comes back through out parameters; a null
                                // result falls back to the first node in the list, active or not.
                                DistCalc.GetClosestNode(ViewModelLocator.Global.node.listOfNode, ViewModelLocator.Global.ipInfo.ipGeoLocation, out node, out distance, true);
                                if (node == null)
                                {
                                    node = ViewModelLocator.Global.node.listOfNode[0];
                                    Logger.Log("Closest Node result was null, set to first in list: " + node.node, Severity.Warning);
                                }
                                ViewModelLocator.Global.node.selectedNode = node;
                                Logger.Log("Closest Node: " + (node == null ? "null" : node.node + " (" + distance.ToString() + ")"), Severity.Info);
                            }

                            // Reached when there was no location: picks the first active node in
                            // list order; if none is active, selection stays null and the
                            // fastest-option message is shown.
                            if (ViewModelLocator.Global.node.selectedNode == null) {
                                foreach (Node tempNode in ViewModelLocator.Global.node.listOfNode) {
                                    if (tempNode.active) {
                                        ViewModelLocator.Global.node.selectedNode = tempNode;
                                        break;
                                    }
                                }
                            }

                            if (ViewModelLocator.Global.node.selectedNode == null)
                            {
                                userMsg = Resources.issue_with_fastest_surfing_option;
                            }
                            else
                            {
                                isConnected = Connect.ExecuteSync(DenManager.Instance.InDenMode, ViewModelLocator.Global.account.cacheUserCredentials ? null : ViewModelLocator.Global.account.username, ViewModelLocator.Global.account.cacheUserCredentials ? null : ViewModelLocator.Global.account.radiusToken); //ignoring lastConnectOptionSelectedRetrievalFailed
                            }
                            break;
                        case 1:
                            // US.
                            Node usNode = null;
                            foreach (Node tempNode in ViewModelLocator.Global.node.listOfNode) {
                                // The country code is compared after ToLower, so "US" and "us"
                                // both match; the first active match wins.
                                if (tempNode.active && tempNode.countryCode != null && tempNode.countryCode.ToLower() == "us") {
                                    usNode = tempNode;
                                    Logger.Log("US Node: " + (usNode == null ? "null" : usNode.node), Severity.Info);
                                    break;
                                }
                            }
                            if (usNode == null)
                            {
                                userMsg = Resources.issue_with_us_option;
                            }
                            else
                            {
                                ViewModelLocator.Global.node.selectedNode = usNode;
                                isConnected = Connect.ExecuteSync(DenManager.Instance.InDenMode, ViewModelLocator.Global.account.cacheUserCredentials ? null : ViewModelLocator.Global.account.username, ViewModelLocator.Global.account.cacheUserCredentials ? null : ViewModelLocator.Global.account.radiusToken); //ignoring lastConnectOptionSelectedRetrievalFailed
                            }
                            break;
                        case 2:
                            // User selection.
                            if (ViewModelLocator.Global.node.selectedNode == null) {
                                ViewModelLocator.Global.SupressUIChange = false;
                                userMsg = Resources.issue_no_node_selected;
                            } else {
                                isConnected = Connect.ExecuteSync(DenManager.Instance.InDenMode, ViewModelLocator.Global.account.cacheUserCredentials ? null : ViewModelLocator.Global.account.username, ViewModelLocator.Global.account.cacheUserCredentials ? null : ViewModelLocator.Global.account.radiusToken); //ignoring lastConnectOptionSelectedRetrievalFailed
                            }
                            break;
                        default:
                            break;
                    }
                }
            } catch (System.Exception ex) {
                 // Any exception from node selection or connecting is shown to the user as its
                 // message.
                 ViewModelLocator.Global.SupressUIChange = false;
                userMsg = ex.Message;
                Logger.Log(ex, Severity.Error);
            }

            // The attempt counter is incremented whether or not the connection succeeded; its own
            // try keeps a failure there from stopping the UI update below.
            try {
                IncrementConnectAttemptsClient.ExecuteAsync();
            } catch (System.Exception ex) {
                Logger.Log(ex, Severity.Error);
            }

            if (!isConnected) {
                // An empty userMsg on failure, as from the default case or a false ExecuteSync,
                // falls back to the generic Connect_failure text.
                userMsg = string.IsNullOrEmpty(userMsg) ? Resources.Connect_failure : userMsg;
                Logger.Log(userMsg, Severity.Error);
            } else {
                Logger.Log(Resources.Establishing_secure_connection, Severity.Info);
                Messenger.Default.Send(new PageAndMsg(Page.connecting), Command.SwitchPage);
            }

            // Update UI
            ViewModelLocator.Global.messages.connectUserMsg = userMsg;
            ViewModelLocator.Global.messages.connectUserMsgForeground = isConnected ? System.Windows.Media.Brushes.Blue : System.Windows.Media.Brushes.Red;
        }
        #endregion
    }
}
