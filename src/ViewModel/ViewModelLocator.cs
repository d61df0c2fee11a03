namespace MelreFen.ViewModel {
    using System;
    using Commands.Messaging;
    using Enums;
    using GalaSoft.MvvmLight;
    using global::Microsoft.Practices.Unity;
    using Windows;
    using Pages;
    using UserControls;
    /// <summary>
    /// Note: there is no constructor, thus no possibilities to 
    /// add parameters to the constructors thus preventing the instantion 
    /// of two instances of one ViewModel (don't forget to bind the Views 
    /// to the SingeltonViewModel).
    /// </summary>
    public class ViewModelLocator {
        #region Public
        /// <summary>
        /// Gets one instance of the <see cref="MainWindow"/> as part 
        /// of the <see cref="ViewModelLocator"/>.
        /// </summary>
        /// <returns>A <see cref="MainViewModel"/>.</returns>
        public MainViewModel Main {
            get { return Container.Resolve<MainViewModel>(); }
        }

        /// <summary>
        /// Gets one instance of the <see cref="ServicingWindow"/> as part 
        /// of the <see cref="ViewModelLocator"/>.
        /// </summary>
        /// <returns>A <see cref="ServicingViewModel"/>.</returns>
        public ServicingViewModel Servicing {
            get { return Container.Resolve<ServicingViewModel>(); }
        }

        public LoginViewModel Login {
            get { return Container.Resolve<LoginViewModel>(); }
        }

        public ConnectViewModel Connect {
            get { return Container.Resolve<ConnectViewModel>(); }
        }

        public ConnectingViewModel Connecting {
            get { return Container.Resolve<ConnectingViewModel>(); }
        }

        public ConnectedViewModel Connected {
            get { return Container.Resolve<ConnectedViewModel>(); }
        }

        public SettingsViewModel Settings {
            get { return Container.Resolve<SettingsViewModel>(); }
        }

        public UpdateViewModel Update {
            get { return Container.Resolve<UpdateViewModel>(); }
        }

        public UpdateRequiredViewModel UpdateRequired {
            get { return Container.Resolve<UpdateRequiredViewModel>(); }
        }

        public SplashViewModel Splash {
            get { return Container.Resolve<SplashViewModel>(); }
        }

        public FreshInstallViewModel FreshInstall {
            get { return Container.Resolve<FreshInstallViewModel>(); }
        }

        public CreateAccountViewModel CreateAccount {
            get { return Container.Resolve<CreateAccountViewModel>(); }
        }

        public HeaderViewModel Header {
            get { return Container.Resolve<HeaderViewModel>(); }
        }

        public static GlobalViewModel Global {
            get {
                return GlobalViewModel.Instance;
            }
        }

        /// <summary>
        /// <see cref="https://msdn.microsoft.com/en-us/library/ff386540.aspx"/>
        /// 
        /// Constructs a and initializes a unity container.
        /// </summary>
        static ViewModelLocator() {
            try {
                // Instantiate the Unity container.
                // Register all ViewModels (not Locator containing all VM's).
                // RegisterType: Register a type mapping with the container, 
                // where the created instances will use the given LifetimeManager.
                Container = new UnityContainer();

                // Main view model (main window; new MainWindow().DataContext = new MainViewModel();).
                Container.RegisterType<MainViewModel>(new ContainerControlledLifetimeManager());

                // All pages (note: all pages are instantiated only once).
                Container.RegisterType<ServicingViewModel>(new ContainerControlledLifetimeManager());
                Container.RegisterType<LoginViewModel>(new ContainerControlledLifetimeManager());
                Container.RegisterType<ConnectViewModel>(new ContainerControlledLifetimeManager());
                Container.RegisterType<ConnectingViewModel>(new ContainerControlledLifetimeManager());
                Container.RegisterType<ConnectedViewModel>(new ContainerControlledLifetimeManager());
                Container.RegisterType<SettingsViewModel>(new ContainerControlledLifetimeManager());
                Container.RegisterType<UpdateViewModel>(new ContainerControlledLifetimeManager());
                Container.RegisterType<UpdateRequiredViewModel>(new ContainerControlledLifetimeManager());
                Container.RegisterType<SplashViewModel>(new ContainerControlledLifetimeManager());
                Container.RegisterType<FreshInstallViewModel>(new ContainerControlledLifetimeManager());
                Container.RegisterType<CreateAccountViewModel>(new ContainerControlledLifetimeManager());

                // All user controls view models.
                Container.RegisterType<HeaderViewModel>(new ContainerControlledLifetimeManager());
            } catch (Exception ex) {
                Logger.Log(ex, Severity.Error);
                throw ex;
            }
        }
        #endregion

        /// <summary>
        /// Use this for Unity.
        /// </summary>
        public static IUnityContainer Container { get; private set; }
        public static void Cleanup() {
            Global.inCleanup = true;
            Global.Cleanup();
			
			// Main view model (main window; new MainWindow().DataContext = new MainViewModel();).
            Container.Resolve<MainViewModel>().Cleanup();

            // All pages.
            Container.Resolve<ServicingViewModel>().Cleanup();
            Container.Resolve<LoginViewModel>().Cleanup();			
            Container.Resolve<ConnectViewModel>().Cleanup();
            Container.Resolve<ConnectingViewModel>().Cleanup();
            Container.Resolve<ConnectedViewModel>().Cleanup();
            Container.Resolve<SettingsViewModel>().Cleanup();
			Container.Resolve<UpdateViewModel>().Cleanup();
            Container.Resolve<UpdateRequiredViewModel>().Cleanup();
            Container.Resolve<SplashViewModel>().Cleanup();
            Container.Resolve<FreshInstallViewModel>().Cleanup();
            Container.Resolve<CreateAccountViewModel>().Cleanup();

            // All user controls view models.
            Container.Resolve<HeaderViewModel>().Cleanup();
        }
    }
}
