/*
 * The Servicing window: downloads the new version's installer from Config.update_url with its
 * progress, can cancel, then starts the installer and ends this program, which the installer
 * launches again once it is done.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Windows;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using MelreFen.Commands;
using MelreFen.Commands.Messaging;
using MelreFen.Enums;
using MelreFen.Properties;
using MelreFen.Utils;

namespace MelreFen.ViewModel.Windows
{
    /// <summary>
    /// Drives one installer download with WebClient. StartDownload resets the progress, saves to
    /// the temp folder under the URL's file name and feeds progress into bindable strings.
    /// DownloadFileCompleted releases the client and sets the status for a cancelled, failed or
    /// finished download. The install command is enabled only once downloadComplete is true; it
    /// then runs the installer and fires ExitApplication. The wc field doubles as the busy marker:
    /// it is non-null exactly while a download runs.
    /// </summary>
    public class ServicingViewModel : ViewModelBase
    {
        WebClient wc;
        string installerPath;
        string _status, _downloadPercentDisplay, _mbDownloaded;
        int _downloadPercent;
        bool _downloadComplete;
        /// <summary>
        /// Kept as a field so that StartDownload and DownloadFileCompleted can call
        /// RaiseCanExecuteChanged on it.
        /// </summary>
        readonly DelegateCommand installAndRelaunchCommand;

        public ServicingViewModel()
        {
            CancelCommand = new RelayCommand(CancelExecuted);
            installAndRelaunchCommand = new DelegateCommand(InstallAndRelaunchExecuted, () => downloadComplete);
        }

        public string status { get { return _status; } set { _status = value; RaisePropertyChanged("status"); } }
        public int downloadPercent { get { return _downloadPercent; } set { _downloadPercent = value; RaisePropertyChanged("downloadPercent"); } }
        public string downloadPercentDisplay { get { return _downloadPercentDisplay; } set { _downloadPercentDisplay = value; RaisePropertyChanged("downloadPercentDisplay"); } }
        public string mbDownloaded { get { return _mbDownloaded; } set { _mbDownloaded = value; RaisePropertyChanged("mbDownloaded"); } }
        public bool downloadComplete { get { return _downloadComplete; } set { _downloadComplete = value; RaisePropertyChanged("downloadComplete"); } }

        public RelayCommand CancelCommand { get; private set; }
        public DelegateCommand InstallAndRelaunchCommand { get { return installAndRelaunchCommand; } }

        /// <summary>Opens the Servicing window (or brings it forward) and starts the download.</summary>
        public void ShowAndDownload()
        {
            try
            {
                // Reuses an open Servicing window if there is one, so a second request brings it
                // forward instead of opening another.
                Window w = Application.Current.Windows.OfType<View.Windows.Servicing>().FirstOrDefault() ?? new View.Windows.Servicing();
                w.Show();
                w.Activate();
                // Called even when the window was already open; StartDownload ignores the call
                // while a download is running.
                StartDownload();
            }
            catch (Exception e)
            {
                Logger.Log(e, Severity.Error);
            }
        }

        public void StartDownload()
        {
            if (wc != null) return; // already downloading
            Uri uri = new Uri(Config.update_url);
            // The file name comes from the URL's path, e.g. a URL ending in /setup.exe saves as
            // setup.exe in the temp folder, replacing any file of that name.
            installerPath = Path.Combine(Path.GetTempPath(), Path.GetFileName(uri.LocalPath));
            downloadComplete = false;
            downloadPercent = 0;
            downloadPercentDisplay = "0%";
            mbDownloaded = "";
            status = Resources.Downloading_update;
            // Disables the install button again in case an earlier download had completed.
            installAndRelaunchCommand.RaiseCanExecuteChanged();
            Logger.Log(uri + " -> " + installerPath, Severity.Info);

            wc = new WebClient();
            wc.DownloadProgressChanged += (s, e) =>
            {
                downloadPercent = e.ProgressPercentage;
                downloadPercentDisplay = e.ProgressPercentage + "%";
                // Shows sizes in MB with one decimal, e.g. 5242880 of 10485760 bytes shows "5.0 /
                // 10.0 MB". When the server sends no length, TotalBytesToReceive is not positive
                // and only the received size shows.
                mbDownloaded = MB(e.BytesReceived) + (e.TotalBytesToReceive > 0 ? " / " + MB(e.TotalBytesToReceive) : "") + " MB";
            };
            wc.DownloadFileCompleted += DownloadFileCompleted;
            wc.DownloadFileAsync(uri, installerPath);
        }

        private static string MB(long bytes)
        {
            // 1048576 is 1024 × 1024 bytes; the format uses the current culture's decimal
            // separator.
            return (bytes / 1048576.0).ToString("0.0");
        }

        private void DownloadFileCompleted(object sender, AsyncCompletedEventArgs e)
        {
            // Clearing wc lets a later StartDownload begin afresh, e.g. a retry after a failure or
            // a cancel.
            wc.Dispose();
            wc = null;
            if (e.Cancelled)
            {
                status = Resources.Download_cancelled;
            }
            else if (e.Error != null)
            {
                Logger.Log(e.Error, Severity.Error);
                status = Resources.Download_failed + ": " + e.Error.Message;
            }
            else
            {
                // Sets 100% directly, so the display ends full whatever the last progress event
                // reported.
                downloadPercent = 100;
                downloadPercentDisplay = "100%";
                status = Resources.Download_complete;
                downloadComplete = true;
            }
            // Re-evaluates the install command, which is enabled only after the success branch.
            installAndRelaunchCommand.RaiseCanExecuteChanged();
        }

        /// <summary>Stops the download and closes the window.</summary>
        private void CancelExecuted()
        {
            try
            {
                // CancelAsync finishes through DownloadFileCompleted with Cancelled set, and that
                // handler clears wc.
                if (wc != null) wc.CancelAsync();
                // ToList copies the window list first, because closing a window changes
                // Application.Current.Windows during the loop.
                foreach (Window w in Application.Current.Windows.OfType<View.Windows.Servicing>().ToList()) w.Close();
            }
            catch (Exception e)
            {
                Logger.Log(e, Severity.Error);
            }
        }

        private void InstallAndRelaunchExecuted()
        {
            try
            {
                // If starting the installer fails, the error message shows in status and the
                // program keeps running.
                Process.Start(installerPath);
                // Exit is requested only after the installer process has started.
                GlobalViewModel.Instance.ep.FireEvent(Command.ExitApplication);
            }
            catch (Exception e)
            {
                Logger.Log(e, Severity.Error);
                status = e.Message;
            }
        }

        public override void Cleanup()
        {
            // Cancels a running download on cleanup; completion then runs as it does for a user
            // cancel.
            if (wc != null) wc.CancelAsync();
            base.Cleanup();
        }
    }
}
