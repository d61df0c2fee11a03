/*
 * Code-behind for a connect page: it focuses the connect button on load and picks a
 * language-specific node label. It opens the utilities website from the location info by click or
 * by any key but Tab. It refreshes the public IP geolocation on a background thread. RefreshIP
 * asks DenManager's REST client for geolocation data and hands any non-empty body to the parser.
 * If that request does not complete and Den mode is off, it connects, resets the web service and
 * retries once.
 */
using System;
using System.Windows.Controls;
using System.Windows;
using System.Threading;
using System.Windows.Input;
using MelreFen.Commands.Messaging;
using IPGeolocation = MelreFen.Commands.Networking.IPUtils.IPGeolocation;
using MelreFen.Enums;
using GalaSoft.MvvmLight.Messaging;
using MelreFen.Utils;
using MelreFen.Commands;
using RestSharp;
using MelreFen.ViewModel;
using MelreFen.Commands.Networking;
using MelreFen.View.UserControls;
using WinInterop = System.Windows.Interop;

namespace MelreFen.View.Pages
{
    public partial class Connect : System.Windows.Controls.Page
    {
        public Connect() {
            InitializeComponent();
        }

        #region Events
        /// <summary>
        /// Validation failures on the node combo box are logged as warnings; nothing else reacts to
        /// them here.
        /// </summary>
        private void cmbNodes_Error(object sender, ValidationErrorEventArgs e) {
            Logger.Log(e.Error.Exception.Message, Severity.Warning);
        }
        private void HandleMouseDown(object sender, MouseButtonEventArgs e) {
            e.Handled = true;
        }
        private void locationInfo_KeyDown(object sender, KeyEventArgs e) {
            // Tab returns early so keyboard focus can move past the location info without opening
            // the website; any other key opens it.
            if (KeyboardHandler.IsKeyTab(e.Key))
                return;
            OpenWebSite.ExecuteAsync(Config.utils_url, "");
        }
        private void locationInfo_MouseLeftButtonUp(object sender, MouseButtonEventArgs e) {
            OpenWebSite.ExecuteAsync(Config.utils_url, "");
        }
        private void Page_Loaded(object sender, RoutedEventArgs e) {
            btnConnect.Focus();

            if (ViewModelLocator.Global.ci != null) {
                // Binds each node's label to a per-language property, e.g. a language code xx
                // gives the path node_xx; when ci is null the XAML's own path stays.
                cmbNodes.DisplayMemberPath = $"node_{CultureManagement.GetLanguageCode(false)}";
            }
        }
        private void Button_Click(object sender, RoutedEventArgs e) {    // Refresh IP
            // A background thread keeps the blocking REST call off the UI thread and does not keep
            // the process alive at exit.
            new Thread(() => {
                Thread.CurrentThread.IsBackground = true;
                RefreshIP();
            }).Start();
        }
        #endregion

        #region Methods
        void RefreshIP() {
            DenManager dm = DenManager.Instance;
            try {
                RestClient rc = dm.GetRestClient;
                // RestSharp's timeout is in milliseconds, so each attempt is capped at five
                // seconds.
                rc.Timeout = 5000;
                RestRequest ipGeoRequest = new("info/ipgeo?d=p", Method.GET);
                IRestResponse res = rc.Execute(ipGeoRequest);
                if (res.ResponseStatus == ResponseStatus.Completed) {
                    if (res.Content.Length > 0)
                        IPGeolocation.ViaRestSharp.ParseIP(res.Content);
                } else if (!dm.InDenMode) {
                    // Reached only when the first request did not complete and Den mode is off; if
                    // Den mode is already on, nothing is retried or logged.
                    dm.Connect();  // switch to Den Mode
                    ViewModelLocator.Global.webService.Reset();
                    // The client is fetched again after the switch so the retry goes through
                    // whatever client DenManager now returns, and its timeout must be set anew.
                    rc = dm.GetRestClient;
                    rc.Timeout = 5000;
                    res = rc.Execute(ipGeoRequest);
                    // The retry checks only the body length, not ResponseStatus.
                    if (res.Content.Length > 0)
                        IPGeolocation.ViaRestSharp.ParseIP(res.Content);
                }
            } catch (InvalidOperationException) { Logger.Log("Refreshed IP", Severity.Info); }
            catch (Exception ex) { Logger.Log(ex, Severity.Error); }
        }
        #endregion        
    }
}
