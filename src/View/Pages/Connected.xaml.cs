/*
 * Code-behind for the connected page: it focuses the disconnect button on load and opens the
 * utilities website from the location info. It refreshes the IP geolocation off the UI thread with
 * the same fallback as the connect page, switching DenManager into Den mode and retrying once when
 * the first request fails to complete.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Threading;
using MelreFen.ViewModel;
using MelreFen.Commands.Messaging;
using MelreFen.Commands;
using IPGeolocation = MelreFen.Commands.Networking.IPUtils.IPGeolocation;
using MelreFen.Enums;
using MelreFen.Utils;
using RestSharp;

namespace MelreFen.View.Pages
{
    public partial class Connected : System.Windows.Controls.Page
    {

        #region Construction
        public Connected() {
            InitializeComponent();
        }
        #endregion

        #region Events

        private void Page_Loaded(object sender, RoutedEventArgs e) {
            btnDisconnect.Focus();
        }
        /// <summary>
        /// Marking the mouse-down handled stops it bubbling further, so window-level handlers such
        /// as Main's drag move do not receive it.
        /// </summary>
        private void HandleMouseDown(object sender, MouseButtonEventArgs e) {
            e.Handled = true;
        }
        private void locationInfo_MouseLeftButtonUp(object sender, MouseButtonEventArgs e) {
            OpenWebSite.ExecuteAsync(Config.utils_url, "");
        }
        private void Button_Click(object sender, RoutedEventArgs e) {        // Refresh IP
            // The thread is marked background so a slow request, capped at 5000 ms per attempt,
            // never keeps the application running.
            new Thread(() => {
                Thread.CurrentThread.IsBackground = true;
                RefreshIP();
            }).Start();
        }
        void RefreshIP() {
            DenManager dm = DenManager.Instance;
            // An InvalidOperationException anywhere in the refresh is logged as info and any other
            // exception as an error, so nothing escapes the worker thread.
            try {
                RestClient rc = dm.GetRestClient;
                rc.Timeout = 5000;
                RestRequest ipGeoRequest = new("info/ipgeo?d=p", Method.GET);
                IRestResponse res = rc.Execute(ipGeoRequest);

                // A completed response with an empty body is skipped; a non-empty one is handed to
                // ParseIP.
                if (res.ResponseStatus == ResponseStatus.Completed) {
                    if (res.Content.Length > 0)
                        IPGeolocation.ViaRestSharp.ParseIP(res.Content);
                } else if (!dm.InDenMode) {
                    dm.Connect();  // switch to Den Mode
                    ViewModelLocator.Global.webService.Reset();
                    rc = dm.GetRestClient;
                    rc.Timeout = 5000;
                    res = rc.Execute(ipGeoRequest);

                    if (res.Content.Length > 0)
                        IPGeolocation.ViaRestSharp.ParseIP(res.Content);
                }
            } catch (InvalidOperationException) { Logger.Log("Refreshed IP", Severity.Info); }
            catch (Exception ex) { Logger.Log(ex, Severity.Error); }
        }
        void locationInfo_KeyDown(object sender, KeyEventArgs e) {
            // Tab is let through for focus navigation; every other key opens the utilities site.
            if (KeyboardHandler.IsKeyTab(e.Key))
                return;
            OpenWebSite.ExecuteAsync(Config.utils_url, "");
        }
        #endregion
    }
}
