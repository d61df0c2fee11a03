/*
 * Starts OpenVPN (Config.openvpn_path) for the selected node, with its management interface on
 * Config.openvpn_management_port. A background thread reads the management interface: it releases
 * the hold, answers the credential request with the user's name and radius token, and turns the
 * tunnel's state lines into CA_NOTIFY_MESSAGES for OpenVpnViewModel; CONNECTED moves the client
 * from the Connecting page to the Connected page.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using GalaSoft.MvvmLight.Messaging;
using MelreFen.ClientService;
using MelreFen.Commands.Messaging;
using MelreFen.Enums;
using MelreFen.Model;
using MelreFen.Properties;
using MelreFen.Utils;
using MelreFen.ViewModel;

namespace MelreFen.Commands.OpenVpn
{
    public static class Connect
    {
        internal static readonly object sync = new object();
        internal static Process process;
        internal static TcpClient management;
        internal static StreamWriter writer;
        internal static volatile bool disconnectRequested;

        public static bool ExecuteSync(bool inDenMode, string username, string radiusToken)
        {
            SetStatus(CA_NOTIFY_MESSAGES.CA_NOTIFY_MESSAGE_INFO_CONNECT_CALLED);
            try
            {
                Node node = ViewModelLocator.Global.node.selectedNode;
                if (node == null)
                {
                    Logger.Log("No node selected", Severity.Error);
                    return false;
                }
                username = username ?? Credentials.ReadUsername();
                radiusToken = radiusToken ?? Credentials.ReadRadiusToken();
                if (string.IsNullOrEmpty(username) || string.IsNullOrEmpty(radiusToken))
                {
                    Logger.Log(VmsHresult.E_CA_NOCREDS.ToString(), Severity.Error);
                    return false;
                }
                if (!File.Exists(Config.openvpn_path))
                {
                    SetStatus(CA_NOTIFY_MESSAGES.CA_NOTIFY_MESSAGE_INFO_OPENVPN_NOTFOUND);
                    Logger.Log("OpenVPN not found: " + Config.openvpn_path, Severity.Error);
                    return false;
                }
                Disconnect.ExecuteSync(true); // a tunnel left from before
                lock (sync)
                {
                    disconnectRequested = false;
                    string args = BuildArgs(node) + " --management " + IPAddress.Loopback + " " + Config.openvpn_management_port
                        + " --management-query-passwords --management-hold --auth-user-pass";
                    Logger.Log("Connecting to " + node.node + (inDenMode ? " through den " + DenManager.Instance.DenIP : "") + ": " + args, Severity.Info);
                    process = Process.Start(new ProcessStartInfo(Config.openvpn_path, args)
                    {
                        UseShellExecute = false,
                        CreateNoWindow = true,
                        WorkingDirectory = Path.GetDirectoryName(Config.openvpn_path)
                    });
                    SetStatus(CA_NOTIFY_MESSAGES.CA_NOTIFY_MESSAGE_INFO_OPENVPN_STARTED);
                    management = ConnectManagement(process);
                    if (management == null)
                    {
                        Logger.Log("OpenVPN management interface did not answer", Severity.Error);
                        if (!process.HasExited) process.Kill();
                        process = null;
                        SetStatus(CA_NOTIFY_MESSAGES.CA_NOTIFY_MESSAGE_INFO_OPENVPN_DIED);
                        return false;
                    }
                    var stream = management.GetStream();
                    writer = new StreamWriter(stream, new UTF8Encoding(false)) { AutoFlush = true, NewLine = "\n" };
                    var reader = new StreamReader(stream, Encoding.UTF8);
                    TcpClient mine = management;
                    new Thread(() => Read(reader, mine, username, radiusToken)) { IsBackground = true, Name = "openvpn-management" }.Start();
                    Send("state on");
                    Send("hold release");
                }
                SetStatus(CA_NOTIFY_MESSAGES.CA_NOTIFY_MESSAGE_STATUS_UP_PENDING);
                return true;
            }
            catch (Exception e)
            {
                Logger.Log(e, Severity.Error);
                return false;
            }
        }

        /// <summary>"name:value" options of client_config_param become "--name value"; the remote gets the node's port.</summary>
        private static string BuildArgs(Node node)
        {
            var sb = new StringBuilder();
            foreach (string t in (node.client_config_param ?? "").Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries))
            {
                int i = t.IndexOf(':');
                string name = (i < 0 ? t : t.Substring(0, i)).TrimStart('-');
                sb.Append(" --").Append(name);
                if (i >= 0) sb.Append(' ').Append(t.Substring(i + 1));
                if (name == "remote") sb.Append(' ').Append(node.port);
            }
            return sb.ToString().Trim();
        }

        private static TcpClient ConnectManagement(Process p)
        {
            for (int i = 0; i < 50 && !p.HasExited; i++)
            {
                var c = new TcpClient();
                try
                {
                    c.Connect(IPAddress.Loopback, Config.openvpn_management_port);
                    return c;
                }
                catch (SocketException)
                {
                    c.Close();
                    Thread.Sleep(200);
                }
            }
            return null;
        }

        internal static void Send(string line)
        {
            StreamWriter w = writer;
            if (w == null) return;
            lock (w) w.WriteLine(line);
        }

        private static string Quote(string s)
        {
            return "\"" + s.Replace("\\", "\\\\").Replace("\"", "\\\"") + "\"";
        }

        private static void Read(StreamReader reader, TcpClient mine, string username, string radiusToken)
        {
            CultureManagement.UpdateCurrentToGlobal();
            bool wasUp = false;
            try
            {
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    if (line.StartsWith(">HOLD:"))
                        Send("hold release");
                    else if (line.StartsWith(">PASSWORD:Need 'Auth'"))
                    {
                        Send("username \"Auth\" " + Quote(username));
                        Send("password \"Auth\" " + Quote(radiusToken));
                    }
                    else if (line.StartsWith(">PASSWORD:Verification Failed"))
                        Logger.Log(VmsHresult.E_CA_INVALIDCREDS + " " + line, Severity.Error);
                    else if (line.StartsWith(">FATAL:"))
                        Logger.Log(line, Severity.Error);
                    else if (line.StartsWith(">STATE:"))
                    {
                        string[] f = line.Substring(7).Split(',');
                        if (f.Length > 1) wasUp |= OnState(f[1]);
                    }
                    else if (line.StartsWith("ERROR:"))
                        Logger.Log("OpenVPN: " + line, Severity.Warning);
                }
            }
            catch (Exception e)
            {
                if (!disconnectRequested) Logger.Log(e.Message, Severity.Warning);
            }
            lock (sync)
            {
                if (management != mine) return; // a newer connection took over
                management = null;
                writer = null;
            }
            mine.Close();
            SetStatus(CA_NOTIFY_MESSAGES.CA_NOTIFY_MESSAGE_INFO_OPENVPN_DIED);
            SetStatus(CA_NOTIFY_MESSAGES.CA_NOTIFY_MESSAGE_STATUS_DOWN);
            NotificationIconCommand.Update(IconUtils.iconType.Black, Resources.notSecureText, "", true);
            if (!disconnectRequested && !ViewModelLocator.Global.SupressUIChange)
            {
                Logger.Log(wasUp ? "The tunnel closed" : Resources.Connect_failure, Severity.Warning);
                Messenger.Default.Send(new PageAndMsg(Page.connect, wasUp ? "" : Resources.Connect_failure, System.Windows.Media.Brushes.Red), Command.SwitchPage);
            }
        }

        /// <summary>Reports one management state; true once the tunnel is connected.</summary>
        private static bool OnState(string state)
        {
            Logger.Log("OpenVPN state: " + state, Severity.Info);
            switch (state)
            {
                case "ASSIGN_IP":
                case "ADD_ROUTES":
                    SetStatus(CA_NOTIFY_MESSAGES.CA_NOTIFY_MESSAGE_STATUS_UP);
                    return false;
                case "CONNECTED":
                    new ViewModelLocator().Connect.DenTimer.Enabled = false;
                    SetStatus(CA_NOTIFY_MESSAGES.CA_NOTIFY_MESSAGE_STATUS_PROTECTED);
                    NotificationIconCommand.Update(IconUtils.iconType.Green, Resources.secureText, ViewModelLocator.Global.node.globalizedNodeName, true);
                    Messenger.Default.Send(new PageAndMsg(Page.connected), Command.SwitchPage);
                    return true;
                case "EXITING":
                    SetStatus(CA_NOTIFY_MESSAGES.CA_NOTIFY_MESSAGE_STATUS_DOWN_PENDING);
                    return false;
                default: // CONNECTING, RESOLVE, TCP_CONNECT, WAIT, AUTH, GET_CONFIG, RECONNECTING
                    SetStatus(CA_NOTIFY_MESSAGES.CA_NOTIFY_MESSAGE_STATUS_UP_PENDING);
                    NotificationIconCommand.Update(IconUtils.iconType.Yellow, Resources.protecting, "", true);
                    return false;
            }
        }

        internal static void SetStatus(CA_NOTIFY_MESSAGES m)
        {
            try
            {
                ViewModelLocator.Global.openVpn.eVmsServiceStatusIpc = m;
            }
            catch (Exception e) { Logger.Log(e, Severity.Error); }
        }
    }
}
