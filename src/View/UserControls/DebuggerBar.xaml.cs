/*
 * Code-behind for a debug toolbar that binds to the shared global view model and maps mouse events
 * on its elements to command calls. Asynchronous commands are started without being awaited, so
 * each handler returns to the UI thread at once and never observes their outcome.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using MelreFen.Commands;
using MelreFen.Commands.Messaging;
using MelreFen.Commands.Networking.IPUtils.IPGeolocation;
using MelreFen.Commands.Stats;
using MelreFen.Enums;
using MelreFen.ViewModel;

namespace MelreFen.View.UserControls
{
    /// <summary>
    ///     Interaction logic for DebuggerBar.xaml
    /// </summary>
    public partial class DebuggerBar
    {
        public DebuggerBar()
        {
            try
            {
                // Set before the XAML loads so its bindings resolve against the global view model
                // from the start.
                DataContext = ViewModelLocator.Global;
                InitializeComponent();
            }
            catch (Exception ex)
            {
                // Errors are logged and swallowed, so the control may exist without its content.
                Logger.Log(ex, Severity.Error);
            }
        }

        private void HandleMouseDown(object sender, MouseButtonEventArgs e)
        {
            // Stops the press from bubbling up to ancestor elements.
            e.Handled = true;
        }

        private void loggerCount_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            string logPath = "file:///" + Logger.GetLogFilePath().Replace("\\", "/");
#pragma warning disable 4014
            OpenWebSite.ExecuteAsync(logPath, "");
#pragma warning restore 4014
        }

        private void forceCheckForNewAppVersion(object sender, MouseButtonEventArgs e)
        {
#pragma warning disable 4014
            CheckForAppUpdate.ExecuteAsync();
#pragma warning restore 4014
        }

        private void openLogFolders(object sender, MouseButtonEventArgs e)
        {
            OpenLogFileFolders.Execute();
        }

        private void GetStats_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
#pragma warning disable 4014
            Commands.Stats.GetStats.ExecuteAsync();
#pragma warning restore 4014
        }

        private void geoLocationInfoSnippet_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
#pragma warning disable 4014
            new ViaWebSite().ExecuteAsync();
#pragma warning restore 4014
        }

        private void geoLocationInfoSnippetViaRestSharp_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            new ViaRestSharp().GetIpGeoAsync();
        }
    }
}
