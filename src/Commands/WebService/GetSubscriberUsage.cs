/*
 * Requests the account's data usage for the current cycle and writes the plan name, byte and MB
 * amounts, percentages and display strings onto the global usage view model. ExecuteAsync queues
 * ExecuteSync, which checks the network, token and username, subscribes
 * sc_GetSubscriberUsageCompleted and starts the service's asynchronous call without waiting for
 * it. The handler logs cancellation and errors. On a Success code it updates the view model under
 * the lock on m, fires Disconnect when usage exceeds 100 percent, and fires
 * DataUsageRemainingChanged when the used or allowed byte count differs from the previous one.
 */
using MelreFen.ClientService;
using MelreFen.Enums;
using MelreFen.Commands.Messaging;
using System.Net.NetworkInformation;
using System.Threading;
using System;
using System.Collections.Generic;

namespace MelreFen.Commands.WebService
{
    public class GetSubscriberUsage
    {
        public static void ExecuteAsync()
        {
            ThreadPool.QueueUserWorkItem(new WaitCallback(ExecuteSync));
        }

        /// <summary>
        /// Locked only inside the Completed handler, so the view model updates are serialized while
        /// ExecuteSync itself runs unlocked.
        /// </summary>
        static Mutex m = new Mutex();
        public static void ExecuteSync(object stateInfo = null)
        {
            try
            {
                CultureManagement.UpdateCurrentToGlobal();

                if (!NetworkInterface.GetIsNetworkAvailable())
                {
                    Logger.Log(Properties.Resources.No_active_network_connection_found, Severity.Info);
                    return;
                }

                if (string.IsNullOrEmpty(ViewModel.ViewModelLocator.Global.account.webserviceToken))
                {
                    Logger.Log("Did not attempt GetSubscriberUsage, ws token was null.", Severity.Info);
                    return;
                }

                if (string.IsNullOrEmpty(ViewModel.ViewModelLocator.Global.account.username))
                {
                    Logger.Log("Did not attempt GetSubscriberUsage, username was null.", Severity.Info);
                    return;
                }

                ClientServiceSoapClient sc = ViewModel.ViewModelLocator.Global.webService.GetClientServiceSoapClient();

                sc.GetSubscriberUsageCompleted += new EventHandler<GetSubscriberUsageCompletedEventArgs>(sc_GetSubscriberUsageCompleted);
                // Results and service errors arrive only through the Completed handler; the catch
                // below sees only failures in starting the call.
                sc.GetSubscriberUsageAsync(ViewModel.ViewModelLocator.Global.account.username, ViewModel.ViewModelLocator.Global.account.webserviceToken);
                return;
            }
            catch (Exception ex)
            {
                Logger.Log(ex, Severity.Warning);
            }
        }

        static void sc_GetSubscriberUsageCompleted(object sender, GetSubscriberUsageCompletedEventArgs e)
        {
            try
            {
                if (e.Cancelled)
                {
                    Logger.Log("cancelled", Severity.Info);
                }
                else if (e.Error != null)
                {
                    // Timeouts are matched by type name and logged as warnings; every other error
                    // is logged as an error.
                    if (e.Error.GetType().FullName == "System.TimeoutException")
                    {
                        Logger.Log(e.Error.Message, Severity.Warning);
                    }
                    else
                    {
                        Logger.Log(e.Error.Message, Severity.Error);
                    }
                }
                else
                {
                    lock (m)
                    {
                        // Repeated here because the handler is entered separately from
                        // ExecuteSync.
                        CultureManagement.UpdateCurrentToGlobal();

                        WebServiceResult wsr = e.wsr;
                        Account account = e.Result;

                        switch (wsr.wsrc)
                        {
                            case WebServiceResultReturnCode.Success:
                                // tierName is the fallback, replaced by the matching entry of the
                                // pipe-separated tiers resource when the list is long enough.
                                ViewModel.ViewModelLocator.Global.usage.planName = account.tierName;

                                List<string> tiers = new List<string>(Properties.Resources.tiers.Split(ViewModel.ViewModelLocator.Global.pipeArraySeparator));
                                // tier is treated as 1-based. With three entries and tier 2,
                                // tiers[1] is used; with tier 4, tierName stays.
                                if (tiers != null && tiers.Count >= account.tier)
                                {
                                    ViewModel.ViewModelLocator.Global.usage.planName = tiers[account.tier - 1].Trim();
                                }

                                ViewModel.ViewModelLocator.Global.usage.planNameToolTip = Properties.Resources.Your_current_plan_is + ": " + ViewModel.ViewModelLocator.Global.usage.planName.ToUpper();
                                ViewModel.ViewModelLocator.Global.usage.canUpgrade = account.canUpgrade;

                                // This is computed before the assignments below overwrite the old
                                // values, so it compares previous values with new ones. A change
                                // in either byte count fires the event at the end.
                                bool dataUsageChanged = (ViewModel.ViewModelLocator.Global.usage.usedMonthlyDataBytes != account.current_cycle_data_used_bytes || !(ViewModel.ViewModelLocator.Global.usage.allowedMonthlyDataBytes == account.tier_max_data_bytes));

                                ViewModel.ViewModelLocator.Global.usage.usedMonthlyDataBytes = account.current_cycle_data_used_bytes;
                                ViewModel.ViewModelLocator.Global.usage.usedMonthlyDataMB = account.current_cycle_data_used_mb;
                                ViewModel.ViewModelLocator.Global.usage.allowedMonthlyDataBytes = account.tier_max_data_bytes;
                                ViewModel.ViewModelLocator.Global.usage.allowedMonthlyDataMB = account.tier_max_data_mb;
                                ViewModel.ViewModelLocator.Global.usage.remainingMonthlyDataMB = account.remaining_data_mb;

                                // A negative amount is shown as its absolute value over the limit:
                                // -1234 gives "1,234 MB " followed by the over-limit text.
                                if (ViewModel.ViewModelLocator.Global.usage.remainingMonthlyDataMB < 0)
                                {
                                    ViewModel.ViewModelLocator.Global.usage.remainingMonthlyDataMBString = Math.Abs(account.remaining_data_mb).ToString("#,###") + " MB " + Properties.Resources.over_limit;
                                }
                                else
                                {
                                    ViewModel.ViewModelLocator.Global.usage.remainingMonthlyDataMBString = account.remaining_data_mb.ToString("#,###") + " MB " + Properties.Resources.remaining;
                                }

                                ViewModel.ViewModelLocator.Global.usage.remainingPercentMonthlyData = account.percent_remaining;
                                ViewModel.ViewModelLocator.Global.usage.usedPercentMonthlyData = account.percent_utilized;

                                // Above 100 the text becomes "(>100%)" and a Disconnect command is
                                // fired; exactly 100 shows "(100%)".
                                if (ViewModel.ViewModelLocator.Global.usage.usedPercentMonthlyData > 100)
                                {
                                    ViewModel.ViewModelLocator.Global.usage.usedPercentMonthlyDataString = "(>100%)";

                                    ViewModel.ViewModelLocator.Global.ep.FireEvent(Command.Disconnect);
                                }
                                else
                                {
                                    ViewModel.ViewModelLocator.Global.usage.usedPercentMonthlyDataString = "(" + ViewModel.ViewModelLocator.Global.usage.usedPercentMonthlyData.ToString() + "%)";
                                }

                                // The stored percentage is clamped before gaugeText is built, so
                                // -5 becomes "0% " followed by the remaining text.
                                if (ViewModel.ViewModelLocator.Global.usage.remainingPercentMonthlyData < 0)
                                {
                                    ViewModel.ViewModelLocator.Global.usage.remainingPercentMonthlyData = 0;
                                }

                                ViewModel.ViewModelLocator.Global.usage.gaugeText = ViewModel.ViewModelLocator.Global.usage.remainingPercentMonthlyData + "% " + Properties.Resources.remaining;

                                if (dataUsageChanged)
                                {
                                    ViewModel.ViewModelLocator.Global.ep.FireEvent(Command.DataUsageRemainingChanged);
                                }

                                break;

                            // Other codes are logged and leave every usage field unchanged.
                            default:
                                Logger.Log(wsr.wsrc.ToString(), Severity.Error);
                                break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Log(ex, Severity.Error);
            }
        }

    }
}
