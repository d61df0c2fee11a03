/*
 * The page offering a newer version: the running and the latest version, download now (opens
 * the Servicing window) or carry on to the page before.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using MelreFen.Enums;
using MelreFen.Model;

namespace MelreFen.ViewModel.Pages
{
    /// <summary>
    /// Shows the running and the latest version as strings, read from Global at construction and
    /// again on each Reload call. The download command opens the Servicing window through a fresh
    /// ViewModelLocator. Cancel sends a SwitchPage message for Page.previous.
    /// </summary>
    public class UpdateViewModel : PageViewModel
    {
        string _currentVersion;
        string _latestVersion;

        public UpdateViewModel()
        {
            DownloadNowCommand = new RelayCommand(() => new ViewModelLocator().Servicing.ShowAndDownload());
            CancelCommand = new RelayCommand(() => Messenger.Default.Send(new PageAndMsg(Page.previous, "", null), Command.SwitchPage));
            Reload();
        }

        public RelayCommand DownloadNowCommand { get; private set; }
        public RelayCommand CancelCommand { get; private set; }

        public string currentVersion { get { return _currentVersion; } set { _currentVersion = value; RaisePropertyChanged("currentVersion"); } }
        public string latestVersion { get { return _latestVersion; } set { _latestVersion = value; RaisePropertyChanged("latestVersion"); } }

        public void Reload()
        {
            GlobalViewModel g = ViewModelLocator.Global;
            // A missing version shows as "" instead of throwing, e.g. with no appVersionInfo or no
            // latestAvailable, latestVersion is empty.
            currentVersion = g.currentVersion == null ? "" : g.currentVersion.ToString();
            latestVersion = g.appVersionInfo == null || g.appVersionInfo.latestAvailable == null ? "" : g.appVersionInfo.latestAvailable.ToString();
        }
    }
}
