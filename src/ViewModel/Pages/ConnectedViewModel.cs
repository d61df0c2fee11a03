/*
 * Backs the connected page, whose disconnect command tears down the connection. On success it
 * closes DEN connections, marks the session as disconnected and sends the app back to the connect
 * page. On failure it stays on this page and shows the failure text through userMsg.
 */
using MelreFen.Commands;
using MelreFen.Commands.Messaging;
using MelreFen.Commands.OpenVpn;
using MelreFen.Commands.WebService;
using MelreFen.Enums;
using MelreFen.Model;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;

namespace MelreFen.ViewModel.Pages {

    public class ConnectedViewModel : ViewModelBase {
        private string _userMsg;
        private Brush _userMsgForeground;
        /// <summary>
        /// Created lazily on first read of DisconnectCommand and reused afterwards.
        /// </summary>
        private DelegateCommand disconnectCommand;

        public ConnectedViewModel() { }

        #region Properties
        public string userMsg {
            get {
                return _userMsg;
            }
            set {
                _userMsg = value;
                this.RaisePropertyChanged("userMsg");
            }
        }

        public Brush userMsgForeground {
            get {
                return _userMsgForeground;
            }
            set {
                _userMsgForeground = value;
                this.RaisePropertyChanged("userMsgForeground");
            }
        }
        #endregion

        #region Commands
        public ICommand DisconnectCommand {
            get {
                if (disconnectCommand == null) {
                    disconnectCommand = new DelegateCommand(DisconnectExecuted, DisconnectCanExecute);
                }
                return disconnectCommand;
            }
        }

        public bool DisconnectCanExecute() {
            return true;
        }

        public void DisconnectExecuted() {
            bool isDisconnected = Disconnect.ExecuteSync(true);
            if (!isDisconnected) {
                userMsg = Properties.Resources.Disconnect_failure;
                Logger.Log(userMsg, Severity.Error);
            } else {
                Logger.Log(Properties.Resources.Disconnect_successful, Severity.Info);
                // Close DEN connections.
                DenManager.Instance.Disconnect();
                // Setting SessionDisconnected makes ConnectViewModel's ConnectCommand pass false
                // for attachEventHandler on the next connect.
                DenManager.Instance.SessionDisconnected = true;
                Messenger.Default.Send(new PageAndMsg(Page.connect), Command.SwitchPage);
            }
        }
        #endregion
    }
}
