/*
 * Backs the settings page. Save sends the account settings to the web service on a pool thread and
 * returns to the previous page on success. Cancel restores two global values and returns. Both
 * this page's isBusy and the global isBusy are raised together before saving and lowered together
 * afterwards.
 */
using System;
using System.Threading;
using System.Windows.Input;
using System.Windows.Media;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;

using MelreFen.Model;
using MelreFen.Enums;
using MelreFen.Commands;
using MelreFen.Properties;
using MelreFen.Commands.Messaging;


namespace MelreFen.ViewModel.Pages
{
    public class SettingsViewModel : ViewModelBase
    {
        DelegateCommand saveCommand;

        string _userMsg;
        Brush _userMsgForeground;

        bool _isBusy;

        public SettingsViewModel()
        {
            // The snapshot is taken once per instance, so Cancel restores the values from
            // construction time, not from the last visit.
            bool showBannerOld = ViewModelLocator.Global.account.showPersistentBanner;
            string languageOld = ViewModelLocator.Global.selectedLanguage;

            this.userMsg = ""; // no message to the user

            // keepTargetAlive keeps the lambda's closure strongly referenced. MVVM Light otherwise
            // holds the target weakly, so a closure over these locals could be collected and the
            // command would then do nothing.
            this.CancelCommand = new RelayCommand(() =>
            {
                ViewModelLocator.Global.account.showPersistentBanner = showBannerOld;
                ViewModelLocator.Global.selectedLanguage = languageOld;
                Messenger.Default.Send<PageAndMsg>(new PageAndMsg(Page.previous, "", null), Command.SwitchPage); 
            }, keepTargetAlive: true);
        }

        public string userMsg
        {
            get
            {
                return _userMsg;
            }
            set
            {
                _userMsg = value;
                RaisePropertyChanged("userMsg");
            }
        }

        public Brush userMsgForeground { get { return _userMsgForeground; } set { _userMsgForeground = value; RaisePropertyChanged("userMsgForeground"); } }

        public bool isBusy { get { return _isBusy; } set { _isBusy = value; RaisePropertyChanged("isBusy"); } }

        #region CancelCommand
        public RelayCommand CancelCommand { get; private set; }
        #endregion

        #region SaveCommand

        public ICommand SaveCommand
        {
            get
            {
                if (saveCommand == null)
                {
                    saveCommand = new DelegateCommand(SaveExecuted, SaveCanExecute);
                }
                return saveCommand;
            }
        }

        /// <summary>
        /// Always true, so this command never disables the save button.
        /// </summary>
        public bool SaveCanExecute()
        {
            // Check if this command can execute
            return true;
        }

        public void SaveExecuted()
        {
            isBusy = true;
            ViewModelLocator.Global.isBusy = true;
            // The save runs on a pool thread after both busy flags are raised.
            System.Threading.ThreadPool.QueueUserWorkItem(new WaitCallback(this.SaveExecutedSync));
        }

        public void SaveExecutedSync(object stateInfo = null)
        {
            try
            {
                CultureManagement.UpdateCurrentToGlobal();

                bool saveSettingsResult;

                // With no username, the web service is skipped and the save counts as successful.
                if (String.IsNullOrEmpty(ViewModelLocator.Global.account.username))
                {
                    Commands.Messaging.Logger.Log("not logged in, so saving to local config file",Enums.Severity.Info);
                    saveSettingsResult = true;
                }
                else
                {
                    saveSettingsResult = Commands.WebService.SaveAccountSettings.ExecuteSync();
                }

                if (!saveSettingsResult) // failure
                {
                    userMsg = Resources.unable_to_save;
                    // The message shown to the user is also the text that gets logged, and the
                    // page stays open.
                    Commands.Messaging.Logger.Log(this.userMsg,Severity.Warning);
                }
                else
                {
                    Commands.Messaging.Logger.Log(Resources.success,Severity.Info);
                    // Rebuilds the connect options on the global node view model before leaving
                    // the page.
                    ViewModelLocator.Global.node.ResetConnectOptions();

                    Messenger.Default.Send<PageAndMsg>(new PageAndMsg(Page.previous, "", null), Command.SwitchPage); 
                }

            }
            catch (Exception ex)
            {
                Commands.Messaging.Logger.Log(ex, Severity.Error);
            }

            // Both flags are cleared whether the save succeeded, failed or threw.
            isBusy = false;
            ViewModelLocator.Global.isBusy = false;
        }
        #endregion

        
    }
}
