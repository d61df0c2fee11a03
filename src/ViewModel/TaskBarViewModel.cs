/*
 * The tray icon's context menu (Global.taskBar): the item headers in the current language and the
 * command the items run (its parameter is the Enums.Command to fire through ep).
 */
using System;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using MelreFen.Commands;
using MelreFen.Commands.Messaging;
using MelreFen.Enums;
using MelreFen.Properties;

namespace MelreFen.ViewModel
{
    /// <summary>
    /// Holds the tray menu's three headers and one command. Each menu item passes its Enums.Command
    /// as the parameter, and FireEventCommand forwards it to the shared EventPublisher.
    /// SetTaskBarContextMenuTranslations reloads the headers from the resources; the language
    /// setter on GlobalViewModel calls it after changing the culture.
    /// </summary>
    public class TaskBarViewModel : ViewModelBase
    {
        string _showHeader, _disconnectHeader, _exitHeader;

        public TaskBarViewModel()
        {
            // This constructor runs inside GlobalViewModel's constructor, while Instance is still
            // null. The lambda therefore reads Instance.ep only when a menu item runs, not here.
            FireEventCommand = new RelayCommand<Command>(c => GlobalViewModel.Instance.ep.FireEvent(c));
        }

        public RelayCommand<Command> FireEventCommand { get; private set; }

        public string showHeader { get { return _showHeader; } set { _showHeader = value; RaisePropertyChanged("showHeader"); } }
        public string disconnectHeader { get { return _disconnectHeader; } set { _disconnectHeader = value; RaisePropertyChanged("disconnectHeader"); } }
        public string exitHeader { get { return _exitHeader; } set { _exitHeader = value; RaisePropertyChanged("exitHeader"); } }

        public void SetTaskBarContextMenuTranslations()
        {
            try
            {
                // Runs before the resource lookups so that they read their strings under whatever
                // culture it sets.
                CultureManagement.UpdateCurrentToGlobal();
                showHeader = Resources.tray_show;
                disconnectHeader = Resources.tray_disconnect;
                exitHeader = Resources.tray_exit;
            }
            catch (Exception e)
            {
                // A failure is logged, and any header not yet assigned keeps its earlier text.
                Logger.Log(e, Severity.Error);
            }
        }
    }
}
