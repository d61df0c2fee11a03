/*
 * Backs the connecting page: it shows the node being connected to and offers a manual cancel,
 * while ConnectViewModel's timeout calls AutoCancelExecuted. Both cancel paths disable
 * ConnectViewModel's DenTimer and call Disconnect.ExecuteSync. They differ in the shared
 * SupressUIChange flag: the automatic path sets it so the page does not switch back while a retry
 * follows, and the manual path clears it so the connect page is shown.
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
    public class ConnectingViewModel : ViewModelBase {
        private string _nodeName;
        private string _userMsg;
        private Brush _userMsgForeground;
        private DelegateCommand cancelCommand;

        public ConnectingViewModel() {
            userMsg = "";
        }

        #region Properties
        public string nodeName {
            get {
                try {
                    // Re-read from the shared node model on every get; if that read throws, the
                    // last cached value is returned.
                    _nodeName = ViewModelLocator.Global.node.globalizedNodeName;
                } catch (System.Exception ex) {
                    Logger.Log(ex, Severity.Error);
                }
                return _nodeName;
            }
            set {
                _nodeName = value;
                this.RaisePropertyChanged("nodeName");
            }
        }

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
        public ICommand CancelCommand {
            get {
                if (cancelCommand == null) {
                    cancelCommand = new DelegateCommand(CancelExecuted, CancelCanExecute);
                }
                return cancelCommand;
            }
        }

        public bool CancelCanExecute() {
            return true;
        }

        //Used for auto-cancel when connection is taking more than the specified amt. of time
        public void AutoCancelExecuted()
        {
            // Set before disconnecting so the page switch below is skipped unless the flag is
            // cleared meanwhile; ExecuteConnectTimerExpired clears it again when it starts a
            // retry.
            ViewModelLocator.Global.SupressUIChange = true;
            new ViewModelLocator().Connect.DenTimer.Enabled = false;
            bool isCanceled;
            //close management interface socket connection
            isCanceled = Disconnect.ExecuteSync(true);
            if (!isCanceled)
            {
                // On failure the flag is cleared and the failure text is shown on this page.
                ViewModelLocator.Global.SupressUIChange = false;
                userMsg = Properties.Resources.Cancel_failure;
                Logger.Log(userMsg, Severity.Error);
            }
            else
            {
                Logger.Log(Properties.Resources.Cancel_success, Severity.Info);
                if (!ViewModelLocator.Global.SupressUIChange)
                {
                    Messenger.Default.Send(new PageAndMsg(Page.connect), Command.SwitchPage);
                }
               
            }
        }

        public void CancelExecuted() {
            ViewModelLocator.Global.SupressUIChange = false;
            // Disabling the DEN timer keeps a pending timeout from starting a retry after the user
            // has cancelled.
            new ViewModelLocator().Connect.DenTimer.Enabled = false;
            bool isCanceled;
            //close management interface socket connection
            isCanceled = Disconnect.ExecuteSync(true);
            if (!isCanceled)
            {
                userMsg = Properties.Resources.Cancel_failure;
                Logger.Log(userMsg, Severity.Error);
            }
            else
            {
                Logger.Log(Properties.Resources.Cancel_success, Severity.Info);
            }
            // Runs whether or not the disconnect succeeded, so the user returns to the connect
            // page either way, unless another path has set the flag in the meantime.
            if (!ViewModelLocator.Global.SupressUIChange)
            {
                Messenger.Default.Send(new PageAndMsg(Page.connect), Command.SwitchPage);
            }
            
        }
        #endregion
    }
}
