/*
 * Shows the account bar: a progress bar of remaining monthly data that links to the account page,
 * plus buttons for sign-out, online account management and preferences. The bar's colours are
 * recomputed from the shared usage figure once at construction, again whenever the bar's value
 * changes, and whenever ep reports a change in remaining data. Navigation inside the app goes
 * through Messenger SwitchPage messages, while account links open URLs built from Config.up_url.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using MelreFen.Commands.Messaging;
using MelreFen.Commands;
using MelreFen.ViewModel;
using MelreFen.Enums;
using MelreFen.Utils;
using MelreFen.Model;
using GalaSoft.MvvmLight.Messaging;
using Codeplex.Dashboarding;

namespace MelreFen.View.UserControls
{
    /// <summary>
    /// Interaction logic for MenuBar.xaml
    /// </summary>
    public partial class MenuBar : UserControl
    {
        public MenuBar()
        {
            try
            {
                DataContext = ViewModelLocator.Global;
                InitializeComponent();
                // Hooked up so usage changes reported through ep recolour the bar even when its
                // displayed value does not change.
                ViewModelLocator.Global.ep.DataUsageRemainingChanged += new System.EventHandler(ep_DataUsageRemainingChanged);
                UpdateProgressBarColors(this.progressBar);
            }
            catch (System.Exception e) { Logger.Log(e, Severity.Error); throw e; }
        }

        private void HandleMouseDown(object sender, MouseButtonEventArgs e)
        {
            e.Handled = true;
        }

        private void Upgrade(object sender, MouseButtonEventArgs e)
        {
            OpenWebSite.ExecuteAsync(Config.up_url + "plans.aspx", "");
        }

        private void OnViewAccountInfo(object sender, MouseButtonEventArgs e)
        {
            OpenWebSite.ExecuteAsync(Config.up_url + "auth/account.aspx", "");
        }

        private void OnManageAccountOnline(object sender, RoutedEventArgs e)
        {
            OpenWebSite.ExecuteAsync(Config.up_url + "auth/account.aspx", ""); 
        }

        private void OnEditPreferences(object sender, RoutedEventArgs e)
        {
            Messenger.Default.Send<PageAndMsg>(new PageAndMsg(Enums.Page.settings, "", null), Command.SwitchPage);
        }

        private void OnSignOut(object sender, RoutedEventArgs e)
        {
            try
            {
                // Credentials are cleared first. If the app is on the fallback tunnel, it is
                // disconnected, the web service is reset and SessionDisconnected is flagged. The
                // login view model is then reloaded before the login page is shown. Any error is
                // logged and the page switch is skipped.
                ClearCredentials.ExecuteSync(true);
                DenManager dm = DenManager.Instance;
                if (dm.InDenMode)
                {
                    dm.Disconnect();
                    ViewModelLocator.Global.webService.Reset();
                    dm.SessionDisconnected = true;
                }
                new ViewModelLocator().Login.Reload();
                Messenger.Default.Send<PageAndMsg>(new PageAndMsg(Enums.Page.login, "", null), Command.SwitchPage);
            }
            catch (System.Exception se) { Logger.Log(se, Severity.Error); }
        }

        private void progressBar_ValueChanged(object sender, Codeplex.Dashboarding.DashboardValueChangedEventArgs e)
        {
            UpdateProgressBarColors(this.progressBar);
        }

        public void ep_DataUsageRemainingChanged(object sender, System.EventArgs e)
        {
            UpdateProgressBarColors(this.progressBar);
        }

        /// <summary>
        /// Picks colours from remainingPercentMonthlyData in three bands: below 15, from 15 up to
        /// but not including 35, and 35 or more. For example, 20 falls in the middle band and gets
        /// gray tones on one part and orange to dark red on the other, while 14.9 gets dark red and
        /// red. A null bar is ignored, so this static helper can be called before the control
        /// exists.
        /// </summary>
        public static void UpdateProgressBarColors(Codeplex.Dashboarding.ProgressBar pb)
        {
            if (pb != null)
            {
                Codeplex.Dashboarding.ColorPoint outOfProgressCP = new Codeplex.Dashboarding.ColorPoint();
                Codeplex.Dashboarding.ColorPoint inProgressCP = new Codeplex.Dashboarding.ColorPoint();
                if (ViewModelLocator.Global.usage.remainingPercentMonthlyData < 15m)
                {
                    outOfProgressCP.HiColor = System.Windows.Media.Brushes.DarkRed.Color;
                    outOfProgressCP.LowColor = System.Windows.Media.Brushes.Red.Color;
                    inProgressCP.HiColor = System.Windows.Media.Brushes.LightGray.Color;
                    inProgressCP.LowColor = System.Windows.Media.Brushes.Black.Color;
                }
                else if (ViewModelLocator.Global.usage.remainingPercentMonthlyData >= 15m &&
                    ViewModelLocator.Global.usage.remainingPercentMonthlyData < 35m)
                {
                    outOfProgressCP.HiColor = System.Windows.Media.Brushes.LightGray.Color;
                    outOfProgressCP.LowColor = System.Windows.Media.Brushes.Gray.Color;
                    inProgressCP.HiColor = System.Windows.Media.Brushes.Orange.Color;
                    inProgressCP.LowColor = System.Windows.Media.Brushes.DarkRed.Color;
                }
                else
                {
                    outOfProgressCP.HiColor = System.Windows.Media.Brushes.Gray.Color;
                    outOfProgressCP.LowColor = System.Windows.Media.Brushes.Gray.Color;
                    inProgressCP.HiColor = System.Windows.Media.Brushes.LightGray.Color;
                    inProgressCP.LowColor = System.Windows.Media.Brushes.Black.Color;
                }
                pb.OutOfProgressColor = outOfProgressCP;
                pb.InProgressColor = inProgressCP;
            }
        }

        private void txtUpgrade_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter or Space on the upgrade text acts like a click; passing null arguments works
            // because Upgrade ignores them.
            if (KeyboardHandler.IsKeyEnterOrSpace(e))
                Upgrade(null, null);
        }

        private void progressBar_KeyDown(object sender, KeyEventArgs e)
        {
            // Gives keyboard users the same account-page link as clicking the bar.
            if (KeyboardHandler.IsKeyEnterOrSpace(e))
                OnViewAccountInfo(null, null);
        }
    }
}
