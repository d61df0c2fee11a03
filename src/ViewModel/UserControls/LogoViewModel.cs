/*
 * Supplies the logo control's version tooltip and a command that opens the configured site URL.
 */
using MelreFen.Commands.Messaging;
using MelreFen.Commands;
using MelreFen.Enums;
using MelreFen.Utils;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using System.Windows.Input;

namespace MelreFen.ViewModel.UserControls {

    public class LogoViewModel : ViewModelBase {
        private string _versionToolTip;
        private DelegateCommand gotoSiteCommand;

        public LogoViewModel() {
            try {
                versionToolTip = AssemblyUtils.AssemblyCompany + " (" + Properties.Resources.version + " " + AssemblyUtils.AssemblyVersion.ToString() + ")";
            } catch (System.Exception ex) {
                Logger.Log(ex, Severity.Error);
            }
        }

        #region Properties
        public string versionToolTip {
            get {
                return _versionToolTip;
            }
            set {
                _versionToolTip = value;
                this.RaisePropertyChanged("versionToolTip");
            }
        }
        #endregion

        #region Commands
        public ICommand GotoSiteCommand {
            get {
                // Created once on first access and reused; it can always execute.
                if (gotoSiteCommand == null) {
                    gotoSiteCommand = new DelegateCommand(GotoSiteExecuted, GotoSiteCanExecute);
                }
                return gotoSiteCommand;
            }
        }

        public bool GotoSiteCanExecute() {
            return true;
        }

        public void GotoSiteExecuted() {
            OpenWebSite.ExecuteAsync(Config.up_url);
        }
        #endregion
    }
}
