/*
 * Starts the client: Main admits only the first running copy, builds the app and main window, then
 * probes the service before the message loop starts. A SOAP call and a REST request serve as
 * reachability tests. When either fails, the DenManager fallback tunnel is connected, the web
 * service is reset and the connection attempts are recorded as stats. If even the fallback cannot
 * reach the REST endpoint, Main sets CancelStartup; OnStartup reads it once Run raises the Startup
 * event, then shuts down. A second launch only brings the existing window forward.
 */
using System.Windows;
using MelreFen.Commands;
using MelreFen.Commands.Messaging;
using MelreFen.ViewModel;
using MelreFen.Enums;
using Westwind.Wpf.Controls;
using GalaSoft.MvvmLight.Threading;
using MelreFen.Microsoft.Shell;
using Newtonsoft.Json;
using System;
using System.Linq;
using System.Windows.Threading;
using System.Threading;
using System.ServiceModel;
using RestSharp;
using MelreFen.Utils;
using System.Collections.Generic;

namespace MelreFen
{

    public partial class App : Application, ISingleInstanceApp
    {
        /// <summary>
        /// Key passed to SingleInstance so that every launch of this app finds the same first
        /// instance.
        /// </summary>
        private const string Unique = "PLSDFjk12@##$%89%!,.<~as*)";
        /// <summary>
        /// Kept static so ep_BringToFront, which is called from events and from the second-instance
        /// signal, can reach the running application.
        /// </summary>
        private static App app;

        [System.STAThread]
        public static void Main()
        {
            Logger.LogInfo();
            bool shouldLogInitialConnectionStat = false;

            try
            {
                // Returns false for a later copy, which then skips everything and leaves Main.
                if (SingleInstance<App>.InitializeAsFirstInstance(Unique))
                {
                    app = new App();
                    app.InitializeComponent();

                    CertHack.ApplyCertHackForLab();

                    Westwind.Wpf.Controls.LocalizationSettings.Initialize(app.GetType().Assembly, MelreFen.Properties.Resources.ResourceManager);
                    Westwind.Wpf.Controls.LocalizationSettings.AddAssembly("MelreFen", app.GetType().Assembly);


                    // Captured on the UI thread here so other code can later marshal work back
                    // onto it.
                    ViewModelLocator.Global.dispatcher = Dispatcher.CurrentDispatcher;
                    ViewModelLocator.Global.ep.BringToFront += new System.EventHandler(ep_BringToFront);
                    MelreFen.Commands.CultureManagement.InitCultureSettings();
                    PageManagement.Instance.Reset();
                    ViewModelLocator.Global.m = new View.Windows.Main();
                    ViewModelLocator.Global.tbi = (Hardcodet.Wpf.TaskbarNotification.TaskbarIcon)Application.Current.Resources["tbi"];
                    ViewModelLocator.Global.taskBar.SetTaskBarContextMenuTranslations();
                    System.Windows.SplashScreen splash = new System.Windows.SplashScreen("SplashScreen1.png");
                    // With autoClose set to true, the splash fades on its own once the application
                    // has loaded; the failure path below closes it immediately instead.
                    splash.Show(true);
                    DenManager dm = DenManager.Instance;
                    ClientService.ClientServiceSoapClient probeClient = ViewModelLocator.Global.webService.GetClientServiceSoapClient();
                    try
                    {
                        // The result is not used; the call only tests whether the SOAP endpoint
                        // answers. Only EndpointNotFoundException triggers the fallback; any other
                        // exception ends startup through the outer catch.
                        probeClient.GetAppVersions();
                    }
                    catch (EndpointNotFoundException)
                    {
                        // If the tunnel is already up, nothing changes. Otherwise the tunnel is
                        // connected, the web service reset, the location refreshed and a failed ws
                        // attempt recorded; the success stat waits until the starting location is
                        // known.
                        if (!dm.InDenMode)
                        {
                            dm.Connect();
                            ViewModelLocator.Global.webService.Reset();
                            MelreFen.Commands.Networking.IPUtils.IPGeolocation.ViaRestSharp.GetIpGeoSync(null);
                            dm.AddStat(false, GlobalViewModel.Instance.currentVersion.ToString(),"", "", "ws", "");
                            shouldLogInitialConnectionStat = true;
                        }
                    }

                    RestClient rc = dm.GetRestClient;
                    // Config.initial_timeout bounds how long this probe can block startup.
                    rc.Timeout = Config.initial_timeout;
                    RestRequest ipGeoRequest = new RestRequest("info/ipgeo?d=p", Method.GET);
                    var response = rc.Execute(ipGeoRequest);
                    // Any status other than Completed, such as a timeout or network error, counts
                    // as a failure and is logged as a failed rest attempt. If the tunnel is
                    // already connected, no retry is made.
                    if (response.ResponseStatus != ResponseStatus.Completed)
                    {
                        dm.AddStat(false, GlobalViewModel.Instance.currentVersion.ToString(), "", "", "rest", "");
                        if (!dm.InDenMode)
                        {
                            dm.Connect();
                            ViewModelLocator.Global.webService.Reset();
                            rc = dm.GetRestClient;
                            // The same request is retried once over the tunnel's REST client.
                            response = rc.Execute(ipGeoRequest);
                            if (response.ResponseStatus == ResponseStatus.Completed)
                            {
                                MelreFen.Commands.Networking.IPUtils.IPGeolocation.ViaRestSharp.GetIpGeoSync(null);
                                // The failed rest attempt just recorded is completed with this
                                // machine's IP and country, then a successful attempt is added
                                // beside it.
                                ConnectionAttempt ca = dm.Diagnostics.connectionAttempts.Where(o => o.connected == false && o.host == "rest").LastOrDefault();
                                try
                                {
                                    string myip = ViewModelLocator.Global.ipInfo.geoLocationInfo.IP;
                                    string cc = ViewModelLocator.Global.ipInfo.geoLocationInfo.CountryCode;
                                    ca.fromip = myip;
                                    ca.co = cc;
                                    // Its time is seconds since the Unix epoch, taken from the
                                    // UTC clock: ticks are 100 ns, so dividing by 10,000,000
                                    // turns, say, 25,000,000 ticks into 2 seconds.
                                    dm.Diagnostics.connectionAttempts.Add(
                                        new ConnectionAttempt()
                                        {
                                            co = cc,
                                            connected = true,
                                            denip = dm.DenIP.Trim(),
                                            fromip = myip,
                                            host = "rest",
                                            time = (DateTime.UtcNow.Ticks - new DateTime(1970, 1, 1).Ticks) / TimeSpan.TicksPerSecond
                                        });
                                    ThreadStart statsThreadStart = delegate()
                                    {
                                        // As a background thread, it cannot keep the process alive
                                        // after the main window closes.
                                        System.Threading.Thread.CurrentThread.IsBackground = true;
                                        dm.PostStats(ViewModelLocator.Global.webService.webServiceBaseAddress, ViewModelLocator.Global.account.webserviceToken, dm.Diagnostics);
                                    };
                                    new System.Threading.Thread(statsThreadStart).Start();
                                }
                                catch (System.Exception statsX){
                                    Commands.Messaging.Logger.Log(statsX, Enums.Severity.Error);
                                }
                            }
                            else
                            {
                                // The tunnel also failed: it is torn down and the splash is closed
                                // at once. CancelStartup is then set so OnStartup reports the
                                // error and shuts down.
                                dm.Disconnect();
                                ViewModelLocator.Global.webService.Reset();
                                splash.Close(TimeSpan.Zero);
                                Logger.Log("Unable to connect.  Status:" + response.ResponseStatus.ToString() + ", ErrMessage: " + response.ErrorMessage, Severity.Error);
                                ViewModelLocator.Global.CancelStartup = true;
                            }
                        }
                    }

                    // Makes sure a geolocation lookup has run before the starting location is
                    // copied from it below.
                    if (ViewModelLocator.Global.ipInfo.startingLocationInfo == null)
                    {
                        if (ViewModelLocator.Global.ipInfo.geoLocationInfo == null)
                            MelreFen.Commands.Networking.IPUtils.IPGeolocation.ViaRestSharp.GetIpGeoSync(null);
                        ViewModelLocator.Global.ipInfo.startingLocationInfo = new Model.GeoLocationInfo();
                    }
                    ViewModelLocator.Global.ipInfo.startingLocationInfo = new Model.GeoLocationInfo() 
                        {CountryCode=ViewModelLocator.Global.ipInfo.geoLocationInfo.CountryCode,
                        IP=ViewModelLocator.Global.ipInfo.geoLocationInfo.IP};
                    // Only set when the SOAP probe fell back to the tunnel; the success stat then
                    // carries the starting country and IP.
                    if (shouldLogInitialConnectionStat)
                        dm.AddStat(true,GlobalViewModel.Instance.currentVersion.ToString(), ViewModelLocator.Global.ipInfo.startingLocationInfo.CountryCode, "", "ws", ViewModelLocator.Global.ipInfo.startingLocationInfo.IP);
                    // Blocks until the application shuts down; the single-instance cleanup runs
                    // only afterwards.
                    app.Run(ViewModelLocator.Global.m);
                    SingleInstance<App>.Cleanup();
                }
            }
            catch (System.Exception e)
            {
                Logger.Log(e, Severity.Error);
                // The log queue is written to file before the blocking message box appears.
                Logger.LogQueueToFile(null, null);
                MessageBox.Show(MelreFen.Properties.Resources.Egads_an_error_Please_email_such_to_us_so_we_can_help + " " + Config.support_nic + Config.email_suffix + ":\n" + e.Message);
            }
        }

        private void OnDispatcherUnhandledException(object sender, DispatcherUnhandledExceptionEventArgs e)
        {
            // Handled is left unset, so after the message box WPF still treats the exception as
            // unhandled.
            Logger.Log(e.Exception.Message + "|" + e.Exception.StackTrace, Enums.Severity.Error);
            MessageBox.Show(e.Exception.Message + "|" + e.Exception.StackTrace);
        }

        private void OnExit(object sender, ExitEventArgs e)
        {
            ExitApplication.CleanupSync(null);
            ViewModelLocator.Cleanup();
        }

        public static void ep_BringToFront(object sender, System.EventArgs e)
        {
            try
            {
                // Setting Topmost to true and then false raises the window above the others
                // without leaving it pinned on top.
                app.MainWindow.Focus();
                app.MainWindow.Show();
                app.MainWindow.Topmost = true;
                app.MainWindow.Topmost = false;
                app.MainWindow.ShowInTaskbar = true;
                app.MainWindow.WindowState = WindowState.Normal;
            }
            catch (System.Exception ex)
            {
                Logger.Log(ex, Severity.Error);
                throw ex;
            }
        }

        private void OnStartup(object sender, StartupEventArgs e)
        {
            // Set by Main when neither the direct connection nor the fallback reached the service.
            if (ViewModelLocator.Global.CancelStartup)
            {
                MessageBox.Show(MelreFen.Properties.Resources.Egads_an_error_Please_email_such_to_us_so_we_can_help + " " + Config.support_nic + Config.email_suffix + ":\nUnable to connect");
                this.Shutdown();
                return;
            }

            // This guard makes the icon update, the startup work and the DispatcherHelper setup
            // run at most once.
            if (!ViewModelLocator.Global.appStartUpCalled)
            {
                ViewModelLocator.Global.appStartUpCalled = true;
                NotificationIconCommand.Update(MelreFen.Utils.IconUtils.iconType.Black, MelreFen.Properties.Resources.Initiating, "", true);
                StartApplication.ExecuteAsync();
                DispatcherHelper.Initialize();
            }
            else
            {
                Logger.Log("should never be called twice", Severity.Error);

            }
        }

        #region ISingleInstanceApp Members

        /// <summary>
        /// Handles command line arguments from second instance
        /// </summary>
        /// <param name="args"></param>
        /// <returns></returns>
        public bool SignalExternalCommandLineArgs(IList<string> args)
        {
            // The arguments are ignored; the earlier instance just logs the attempt and brings its
            // window forward.
            Logger.Log("2nd instance tried to start...", Severity.Warning);
            ep_BringToFront(null, null);
            return true;
        }

        #endregion //ISingleInstanceApp Members
    }
}
