/*
 * Ends the OpenVPN tunnel: sends SIGTERM over the management interface and, when asked, closes the
 * management connection once OpenVPN has exited (ending it if it does not exit in time).
 */
using System;
using MelreFen.Commands.Messaging;
using MelreFen.Enums;
using MelreFen.Properties;
using MelreFen.Utils;

namespace MelreFen.Commands.OpenVpn
{
    public static class Disconnect
    {
        public static bool ExecuteSync(bool closeManagementInterface)
        {
            try
            {
                lock (Connect.sync)
                {
                    var p = Connect.process;
                    if (Connect.management == null && (p == null || p.HasExited)) return true;
                    Connect.disconnectRequested = true;
                    Connect.SetStatus(CA_NOTIFY_MESSAGES.CA_NOTIFY_MESSAGE_INFO_DISCONNECT_CALLED);
                    try { Connect.Send("signal SIGTERM"); }
                    catch (Exception e) { Logger.Log(e.Message, Severity.Warning); }
                    if (!closeManagementInterface) return true;
                    if (p != null && !p.WaitForExit(10000))
                    {
                        Logger.Log("OpenVPN did not exit, ending it", Severity.Warning);
                        p.Kill();
                        p.WaitForExit(5000);
                    }
                    Connect.process = null;
                    if (Connect.management != null) Connect.management.Close();
                    Connect.management = null;
                    Connect.writer = null;
                    Connect.SetStatus(CA_NOTIFY_MESSAGES.CA_NOTIFY_MESSAGE_INFO_DISCONNECT_COMPLETED);
                    Connect.SetStatus(CA_NOTIFY_MESSAGES.CA_NOTIFY_MESSAGE_STATUS_DOWN);
                    NotificationIconCommand.Update(IconUtils.iconType.Black, Resources.notSecureText, "", true);
                    return true;
                }
            }
            catch (Exception e)
            {
                Logger.Log(e, Severity.Error);
                return false;
            }
        }
    }
}
