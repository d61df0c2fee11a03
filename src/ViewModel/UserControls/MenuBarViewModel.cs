/*
 * Provides the menu bar's upgrade command, which opens the plans page of the configured site.
 */
using MelreFen.Commands;
using MelreFen.Commands.Messaging;
using MelreFen.Enums;
using MelreFen.Utils;
using MelreFen.Model;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System.Windows;
using System;

namespace MelreFen.ViewModel.UserControls {
    public class MenuBarViewModel : ViewModelBase {

        //###### MenuBar
        public RelayCommand UpgradeCommand { get; private set; }

        private static Action em;

        #region Constructor

        public MenuBarViewModel ()
        {
            UpgradeCommand = new RelayCommand (()=>
            {
                // isBusy is set before opening the page and cleared by the continuation once the
                // open task finishes, whether it completed or faulted.
                ViewModelLocator.Global.isBusy = true;
                OpenWebSite.ExecuteAsync(Config.up_url + "plans.aspx").ContinueWith(t =>
                    ViewModelLocator.Global.isBusy = false);
            });
        }
        #endregion

        #region Properties
        #endregion
    }
}
