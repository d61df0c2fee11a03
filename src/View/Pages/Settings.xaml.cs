/*
 * Shows the settings page and keeps keyboard focus on the banner checkbox: the checkbox is focused
 * when the page loads and again after every click on it.
 */
namespace MelreFen.View.Pages
{
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Input;

	using MelreFen.ViewModel.Pages;
	using MelreFen.Commands;

    public partial class Settings : Page
    {
        public Settings()
        {
            InitializeComponent();
        }

        private void Page_Loaded(object sender, RoutedEventArgs e)
        {
            chkShowPersistentBanner.Focus();
        }

        private void cmbLanguage_Error(object sender, ValidationErrorEventArgs e)
        {

        }

        private void chkShowPersistentBanner_Click(object sender, RoutedEventArgs e)
        {
            // Focus is set again after each click so it stays on this checkbox.
            chkShowPersistentBanner.Focus();
        }

        private void forceCheckForNewAppVersion(object sender, MouseButtonEventArgs e)
        {
            CheckForAppUpdate.ExecuteAsync();
        }
    }
}
