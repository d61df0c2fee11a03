/*
 * Code-behind for the window header: it sets up data contexts and stops presses on its buttons
 * from routing any further.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using MelreFen.Commands.Messaging;
using MelreFen.Enums;
using GalaSoft.MvvmLight.Messaging;
using MelreFen.ViewModel;

namespace MelreFen.View.UserControls
{
    /// <summary>
    /// Interaction logic for Header.xaml
    /// </summary>
    public partial class Header : UserControl
    {
        public Header()
        {
            try
            {
                DataContext = ViewModelLocator.Global;
                InitializeComponent();
                // The grid is switched to the header view model so the buttons can bind its
                // commands; the banner title sits inside that grid, so it is pointed back at the
                // global model.
                this.Grid_1.DataContext = new ViewModelLocator().Header;
                this.bannerTitle.DataContext = ViewModelLocator.Global;
            }
            catch (System.Exception e) { Logger.Log(e, Severity.Error); throw e; }
        }

        private void HandleMouseDown(object sender, MouseButtonEventArgs e)
        {
            // Marking the press handled keeps it from bubbling up to parent elements.
            e.Handled = true;
        }

        private void appName_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            try
            {
                ViewModelLocator.Global.showDebuggerBar = !ViewModelLocator.Global.showDebuggerBar;
            }
            catch (System.Exception ex)
            { Logger.Log(ex, MelreFen.Enums.Severity.Error); }
        }
    }
}
