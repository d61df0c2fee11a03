/*
 * Supplies the commands the window header binds to: minimize, close and a toggle for the debugger
 * bar. Each one works by changing shared state on ViewModelLocator.Global or by raising an event
 * through its ep object. Apart from the lazily built command objects, the header keeps no state of
 * its own.
 */
using System.Linq;
using MelreFen.Commands;
using System.Windows.Input;
using System.Windows;
using GalaSoft.MvvmLight.Command;

namespace MelreFen.ViewModel.UserControls
{
    public class HeaderViewModel:GalaSoft.MvvmLight.ViewModelBase
    {
        private DelegateCommand minimizeCommand;
        private DelegateCommand closeCommand;

        public RelayCommand ToggleDebuggerBarCommand { get; private set; }

        public HeaderViewModel()
        {
            // Flips the shared flag each time it runs; appName_MouseLeftButtonUp in the header
            // code-behind toggles the same flag.
            this.ToggleDebuggerBarCommand = new RelayCommand(() =>
              {
                  ViewModelLocator.Global.showDebuggerBar = !ViewModelLocator.Global.showDebuggerBar;
              });
        }

        #region IWindowCommands Members

        public ICommand MinimizeCommand
        {
            get
            {
                // Built on first read and cached, so every binding gets the same command instance.
                if (minimizeCommand == null)
                {
                    minimizeCommand = new DelegateCommand(MinimizeExecuted, MinimizeCanExecute);
                }
                return minimizeCommand;
            }
        }

        public bool MinimizeCanExecute()
        {
            return true;
        }

        public void MinimizeExecuted()
        {
            App.Current.Windows.Cast<Window>().SingleOrDefault(x => x.IsActive).WindowState = System.Windows.WindowState.Minimized;
            ViewModelLocator.Global.showInTaskbar = true;
        }

        public ICommand CloseCommand
        {
            get
            {
                if (closeCommand == null)
                {
                    closeCommand = new DelegateCommand(CloseExecuted, CloseCanExecute);
                }
                return closeCommand;
            }
        }

        public bool CloseCanExecute()
        {
            return true;
        }

        public void CloseExecuted()
        {
            // Closing is left to whatever handles the Close event raised through ep.
            ViewModelLocator.Global.ep.FireEvent(Enums.Command.Close, null);
        }


        #endregion //IWindowCommands Members
    }
}
