/*
 * The program's shared state (ViewModelLocator.Global): the account, the web service route, the
 * event publisher, the tray icon and main window, paging and busy flags, the culture, and the view
 * models that the pages and controls share.
 */
using System;
using System.Globalization;
using System.Runtime.CompilerServices;
using System.Windows.Input;
using System.Windows.Threading;
using GalaSoft.MvvmLight;
using Hardcodet.Wpf.TaskbarNotification;
using MelreFen.Commands;
using MelreFen.Commands.Messaging;
using MelreFen.Enums;
using MelreFen.Model;
using MelreFen.Utils;

namespace MelreFen.ViewModel
{
    public class GlobalViewModel : ViewModelBase
    {
        // Null while the constructor runs, so view models built there (NodeViewModel) see no Global yet.
        public static readonly GlobalViewModel Instance = new GlobalViewModel();

        public readonly char pipeArraySeparator = '|';

        // The window and the tray icon are kept as object, so Global loads where WPF is absent (tests under Mono).
        private object _m, _tbi;
        private AppVersionInfo _appVersionInfo;
        private Page _currentPage, _previousPage;
        private bool _isBusy, _showDebuggerBar, _showInTaskbar, _capsLockOn;
        private string _selectedLanguage;
        private CultureInfo _ci;

        private GlobalViewModel()
        {
            try
            {
                currentVersion = AssemblyUtils.AssemblyVersion;
                appVersionInfo = new AppVersionInfo();
                currentPage = Page.uninit;
                previousPage = Page.uninit;
                showInTaskbar = true;
                account = new AccountViewModel();
                webService = new WebServiceViewModel();
                ep = new EventPublisher();
                taskBar = new TaskBarViewModel();
                CreateViewModels();
            }
            catch (Exception e)
            {
                Logger.Log(e, Severity.Error);
            }
        }

        // The view models that hold WPF types are built apart, for the same reason as _m and _tbi.
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void CreateViewModels()
        {
            messages = new MessagesViewModel();
            ipInfo = new IpInfoViewModel();
            node = new NodeViewModel();
            usage = new UsageViewModel();
            logs = new LogsViewModel();
            tier = new TierViewModel();
            openVpn = new OpenVpnViewModel();
        }

        public AccountViewModel account { get; private set; }
        public WebServiceViewModel webService { get; private set; }
        public EventPublisher ep { get; private set; }
        public TaskBarViewModel taskBar { get; private set; }
        public MessagesViewModel messages { get; private set; }
        public IpInfoViewModel ipInfo { get; private set; }
        public NodeViewModel node { get; private set; }
        public UsageViewModel usage { get; private set; }
        public LogsViewModel logs { get; private set; }
        public TierViewModel tier { get; private set; }
        public OpenVpnViewModel openVpn { get; private set; }

        public View.Windows.Main m { get { return (View.Windows.Main)_m; } set { _m = value; } }
        public TaskbarIcon tbi { get { return (TaskbarIcon)_tbi; } set { _tbi = value; } }
        public Dispatcher dispatcher { get; set; }
        public Version currentVersion { get; private set; }

        public bool SupressUIChange { get; set; }
        public bool CancelStartup { get; set; }
        public bool appStartUpCalled { get; set; }
        public bool inCleanup { get; set; }

        public AppVersionInfo appVersionInfo { get { return _appVersionInfo; } set { _appVersionInfo = value; RaisePropertyChanged("appVersionInfo"); } }
        public Page currentPage { get { return _currentPage; } set { _currentPage = value; RaisePropertyChanged("currentPage"); } }
        public Page previousPage { get { return _previousPage; } set { _previousPage = value; RaisePropertyChanged("previousPage"); } }
        public bool isBusy { get { return _isBusy; } set { _isBusy = value; RaisePropertyChanged("isBusy"); } }
        public bool showDebuggerBar { get { return _showDebuggerBar; } set { _showDebuggerBar = value; RaisePropertyChanged("showDebuggerBar"); } }
        public bool showInTaskbar { get { return _showInTaskbar; } set { _showInTaskbar = value; RaisePropertyChanged("showInTaskbar"); } }
        /// <summary>Caps Lock is on: the login page shows its caps-lock icon.</summary>
        public bool capsLockOn { get { return _capsLockOn; } set { _capsLockOn = value; RaisePropertyChanged("capsLockOn"); } }
        public CultureInfo ci { get { return _ci; } set { _ci = value; RaisePropertyChanged("ci"); } }

        /// <summary>The languages the settings page offers (Enums.Language names, e.g. "en", "zh_cn").</summary>
        public string[] listOfLanguages { get { return Enum.GetNames(typeof(Language)); } }

        /// <summary>A language of listOfLanguages or a culture name; setting one makes it the program's culture.</summary>
        public string selectedLanguage
        {
            get { return _selectedLanguage; }
            set
            {
                _selectedLanguage = value;
                if (!string.IsNullOrEmpty(value))
                {
                    try
                    {
                        ci = new CultureInfo(value.Replace('_', '-'));
                        CultureManagement.InitCultureSettings();
                        taskBar.SetTaskBarContextMenuTranslations();
                    }
                    catch (CultureNotFoundException e)
                    {
                        Logger.Log(e, Severity.Warning);
                    }
                }
                RaisePropertyChanged("selectedLanguage");
            }
        }

        public void CheckCapsLockStatus()
        {
            try
            {
                capsLockOn = Keyboard.IsKeyToggled(Key.CapsLock);
            }
            catch (Exception e)
            {
                Logger.Log(e, Severity.Error);
            }
        }

        /// <summary>Drops the web service client and removes the tray icon.</summary>
        public override void Cleanup()
        {
            try
            {
                webService.Reset();
                if (tbi != null) tbi.Dispose();
            }
            catch (Exception e)
            {
                Logger.Log(e, Severity.Error);
            }
            base.Cleanup();
        }
    }
}
