/*
 * Fetches the nodes the signed-in account may use from the web service, stores them on the global
 * node view model and can also measure ping time to each node. ExecuteAsync queues ExecuteSync on
 * the thread pool. ExecuteSync checks the token and the network, calls the service, and retries
 * once through DenManager when the endpoint cannot be reached. For the success and zero-node codes
 * it passes the list to SetSelectedNodeIfWeCanToDefaultAndGetPingDistance, which replaces the
 * list, keeps or resets the selection and, when asked, calls GetPingDistForNodes. Calls run one at
 * a time under the lock on m.
 */
using MelreFen.ClientService;
using MelreFen.Enums;
using MelreFen.Commands.Messaging;
using System;
using MelreFen.Commands.Networking;
using IPUtils = MelreFen.Commands.Networking.IPUtils;
using System.Net.NetworkInformation;
using System.Collections.ObjectModel;
using System.Threading;

namespace MelreFen.Commands.WebService
{
    public class GetNodes
    {
        /// <summary>
        /// The caller returns at once; getPingDistance travels inside an ExecuteSyncParams and is
        /// cast back only after the fetch.
        /// </summary>
        public static void ExecuteAsync(bool getPingDistance = false)
        {
            ThreadPool.QueueUserWorkItem(new WaitCallback(ExecuteSync), new ExecuteSyncParams(getPingDistance, false));
        }

        /// <summary>
        /// Used only as the object of the lock statement, so overlapping refreshes wait instead of
        /// writing listOfNode at the same time.
        /// </summary>
        static Mutex m = new Mutex();
        public static void ExecuteSync(object executeSyncParams)
        {
            lock (m)
            {
                try
                {
                    CultureManagement.UpdateCurrentToGlobal();

                    if (string.IsNullOrEmpty(ViewModel.ViewModelLocator.Global.account.webserviceToken))
                    {
                        Logger.Log("token was null", Severity.Warning);
                        return;
                    }

                    if (!NetworkInterface.GetIsNetworkAvailable())
                    {
                        Logger.Log(Properties.Resources.No_active_network_connection_found, Severity.Info);
                        NotifyMessageCommand.DispatchAsync(new ViewModel.ToastViewModel(Severity.Warning, Properties.Resources.No_active_network_connection_found, "", 5000));
                        return;
                    }


                    // wsr is assigned only once a service call returns, so it is the value checked
                    // after the try to tell whether any answer arrived.
                    ObservableCollection<Node> ocn = null;
                    WebServiceResult wsr = null;
                    ClientServiceSoapClient sc = null;

                    try
                    {
                        sc = ViewModel.ViewModelLocator.Global.webService.GetClientServiceSoapClient();
                        ocn = new ObservableCollection<Node>(sc.GetNodesUserHasAccessToEx(ViewModel.ViewModelLocator.Global.account.webserviceToken, true, out wsr));
                        Logger.Log("Total Nodes: " + ocn.Count.ToString() + "|" + wsr.wsrc.ToString() + "|" + wsr.debugStatusMessage, Severity.Info);
                    }
                    catch (System.ServiceModel.EndpointNotFoundException)
                    {
                        // When den mode is off, this connects through DenManager, resets the web
                        // service so a fresh client is built, refreshes IP geolocation and repeats
                        // the call once. When den mode is already on, wsr stays null and the
                        // method returns at the check below. Exceptions thrown by this retry skip
                        // the sibling catch and reach the outer one.
                        DenManager dm = DenManager.Instance;

                        if (!dm.InDenMode)
                        {
                            dm.Connect();
                            ViewModel.ViewModelLocator.Global.webService.Reset();
                            sc = ViewModel.ViewModelLocator.Global.webService.GetClientServiceSoapClient();
                            IPUtils.IPGeolocation.ViaRestSharp.GetIpGeoSync(null);
                            ocn = new ObservableCollection<Node>(sc.GetNodesUserHasAccessToEx(ViewModel.ViewModelLocator.Global.account.webserviceToken, true, out wsr));
                        }
                    }
                    catch (Exception ex)
                    {
                        Logger.Log(ex, Severity.Error);
                    }

                    if (wsr == null)
                    {
                        Logger.Log("wsr is null", Severity.Error);
                        return;
                    }


                    ExecuteSyncParams esp = (ExecuteSyncParams)executeSyncParams;
                    bool getPingDistance = esp.GetPingDistance;

                    // Other codes are only logged and leave the current list and selection
                    // untouched.
                    switch (wsr.wsrc)
                    {
                        
                        case WebServiceResultReturnCode.Success:
                            SetSelectedNodeIfWeCanToDefaultAndGetPingDistance(ocn, getPingDistance);
                            break;
                        case WebServiceResultReturnCode.PartialSuccess_WasPrivateIp_NoDistCalcPerformed:
                            Logger.Log(wsr.wsrc.ToString(), Severity.Warning);
                            SetSelectedNodeIfWeCanToDefaultAndGetPingDistance(ocn, getPingDistance);
                            break;

                        // The zero-node code still applies the returned list, so the list from a
                        // previous answer is replaced.
                        case WebServiceResultReturnCode.Failure_UserHasAccessToZeroNodes:
                            Logger.Log(wsr.wsrc.ToString(), Severity.Warning);
                            NotifyMessageCommand.DispatchAsync(new ViewModel.ToastViewModel(Severity.Warning, Properties.Resources.user_does_not_have_access_to_any_nodes, "", 5000));
                            SetSelectedNodeIfWeCanToDefaultAndGetPingDistance(ocn, getPingDistance);
                            break;

                        default:
                            Logger.Log(wsr.wsrc.ToString(), Severity.Error);
                            break;
                    }
                }
                catch (Exception ex)
                {
                    Logger.Log(ex, Severity.Error);
                }
            }
        }


        /// <summary>
        /// The collection is assigned as is, so the view model and ocn refer to the same object.
        /// </summary>
        private static void SetSelectedNodeIfWeCanToDefaultAndGetPingDistance(ObservableCollection<Node> ocn, bool getPingDistance = false)
        {
            ViewModel.ViewModelLocator.Global.node.listOfNode = ocn;
            ViewModel.ViewModelLocator.Global.node.ResetConnectOptions();

            // The selection is kept when a node with the same name is still in the new list. For
            // example, if "X" was selected and the new list lacks it, selectedNode becomes
            // listOfNode[0].
            if (ViewModel.ViewModelLocator.Global.node.selectedNode == null || //left as == since its nasty to put this is a property setter
                ViewModel.ViewModelLocator.Global.node.FindByName(ViewModel.ViewModelLocator.Global.node.selectedNode.node) == null)
            {
                // Both the null and the empty case leave selectedNode as it was.
                if (ViewModel.ViewModelLocator.Global.node.listOfNode == null)
                {
                    Logger.Log("ViewModelLocator.Global.node.listOfNode is null", Severity.Warning);
                }
                else if (ViewModel.ViewModelLocator.Global.node.listOfNode.Count == 0)
                {
                    Logger.Log("ViewModelLocator.Global.node.listOfNode count is 0", Severity.Warning);
                }
                else
                {
                    ViewModel.ViewModelLocator.Global.node.selectedNode = ViewModel.ViewModelLocator.Global.node.listOfNode[0];
                }
            }


            // Pings run on this thread while the lock on m is still held, so a second refresh
            // waits until they finish.
            if (getPingDistance)
            {
                GetPingDistForNodes(ViewModel.ViewModelLocator.Global.node.listOfNode);
            }

        }

        private static void GetPingDistForNodes(ObservableCollection<Node> listOfNode)
        {
            if (!string.IsNullOrEmpty(ViewModel.ViewModelLocator.Global.account.webserviceToken))
            {
                try
                {
                    // An exception stops the loop, and later nodes keep their previous values.
                    foreach (Node n in listOfNode)
                    {
                        n.pingMillisecondsToUser = Networking.NetworkUtils.GetPingMilliseconds(n.dns_name);
                        // A result of 0 or below shows "-"; a result of 42 shows "42".
                        if (n.pingMillisecondsToUser <= 0)
                        {
                            n.pingMillisecondsToUserDisplay = "-";
                        }
                        else
                        {
                            n.pingMillisecondsToUserDisplay = n.pingMillisecondsToUser.ToString();
                        }
                    }
                }
                catch (Exception ex)
                {
                    Logger.Log(ex, Severity.Error);
                }

                Logger.Log("got the pings: " + listOfNode.Count.ToString() + "|" + ViewModel.ViewModelLocator.Global.node.listOfNode.Count.ToString(), Severity.Info);
            }
        }
    }
}
