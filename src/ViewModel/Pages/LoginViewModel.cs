/*
 * Backs the login page. It runs either a credentialed or an anonymous login on a thread-pool
 * thread and reports the result through userMsg or by switching to the connect page. Each login
 * checks the network state, calls the web service, and may store tokens locally. On success it
 * loads user data and sends a SwitchPage message; on failure it shows a red message and clears the
 * stored credentials. The global isBusy flag is raised before the work is queued and lowered when
 * the background method finishes. Two relay commands open the forgot-password page and switch to
 * account creation.
 */
using System;
using System.Threading;
using System.Windows.Input;
using System.Windows.Media;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;

using MelreFen.Model;
using MelreFen.Enums;
using MelreFen.Commands;
using MelreFen.Properties;
using MelreFen.Commands.Messaging;

namespace MelreFen.ViewModel.Pages
{
    public class LoginViewModel : ViewModelBase
    {
        string _password;
        string _userMsg;
        Brush _userMsgForeground;



        DelegateCommand loginCommand;
        DelegateCommand anonymousLoginCommand;

        public RelayCommand ForgotPasswordCommand { get; private set; }
        public RelayCommand CreateAccountCommand { get; private set; }

        public LoginViewModel()
        {
            // Clears the password before the commands are created.
            Reload();
            ForgotPasswordCommand = new RelayCommand(()=> {
                ViewModelLocator.Global.isBusy = true;
                // The target is the configured base URL with the forgot-password path appended;
                // isBusy is lowered as soon as this call returns.
                OpenWebSite.ExecuteAsync(Utils.Config.up_url + "account/forgotpassword.aspx", "");
                ViewModelLocator.Global.isBusy = false;
            });
            CreateAccountCommand = new RelayCommand(() =>
            {
                ViewModelLocator.Global.isBusy = true;

                
                // Only recipients registered for the SwitchPage token receive this page change.
                Messenger.Default.Send<PageAndMsg>(new PageAndMsg(Page.createAccount, "", null), Command.SwitchPage);

                ViewModelLocator.Global.isBusy = false;
            });
        }

        public void Reload()
        {
            password = "";
        }

        public string password
        {
            get
            {
                return _password; 
            }
            set
            {
                _password = value;
                RaisePropertyChanged("password");
            }
        }

        public string userMsg
        {
            get
            {
                return _userMsg;
            }
            set
            {
                _userMsg = value;
                RaisePropertyChanged("userMsg");
            }
        }

        public String username
        {
            get
            {

                // Names starting with "anonymous_" are shown as empty, so the field is blank after
                // an anonymous login; the stored account name is left unchanged.
                if (GlobalViewModel.Instance.account.username.StartsWith("anonymous_"))
                {
                    return "";
                }
                return GlobalViewModel.Instance.account.username;
            }
            set
            {
                // Writes straight through to the shared account, which LoginCanExecute reads.
                GlobalViewModel.Instance.account.username = value;
                RaisePropertyChanged("username");
            }
        }

        public Brush userMsgForeground { get { return _userMsgForeground; } set { _userMsgForeground = value; RaisePropertyChanged("userMsgForeground"); } }

        #region LoginCommand

        public ICommand LoginCommand
        {
            get
            {
                // Created on first access and reused after that.
                if (loginCommand == null)
                {
                    loginCommand = new DelegateCommand(LoginExecuted,LoginCanExecute);
                }
                return loginCommand;
            }
        }

        /// <summary>
        /// Enabled only when the shared account's username and this password are both non-empty.
        /// The raw username is checked, so an "anonymous_" name counts as present.
        /// </summary>
        public bool LoginCanExecute()
        {
            // Check if this command can execute
            return !string.IsNullOrEmpty(ViewModelLocator.Global.account.username) && !String.IsNullOrEmpty(this.password);
        }

        public void LoginExecuted()
        {
            ViewModelLocator.Global.isBusy = true;
            // isBusy is set on the calling thread first, so the UI shows busy before the pool
            // thread starts the login.
            System.Threading.ThreadPool.QueueUserWorkItem(new WaitCallback(this.LoginExecutedSync));
        }

        public void LoginExecutedSync(object stateInfo = null)
        {
            try
            {
                // Runs first on the pool thread, before any Resources strings below are read.
                CultureManagement.UpdateCurrentToGlobal();

                Commands.Messaging.Logger.Log("Login begun.",Severity.Info);
                this.userMsg = "";
                ViewModelLocator.Global.isBusy = true;

                // The typed password is copied into the shared account before the web-service
                // call.
                ViewModelLocator.Global.account.password = password;                

                bool loginSuccess = false;
                string retval;

                // When offline, the web call is skipped and retval carries the no-internet message
                // into the failure branch.
                if (!ViewModelLocator.Global.ipInfo.isNetworkOnline)
                {
                    retval = Resources.no_internet_message;
                }
                else if (Commands.WebService.GetTokens.GetSync(out retval))
                {
                    // Tokens are stored only when credential caching is on. The || below
                    // short-circuits, so the RADIUS token is not stored if storing the web-service
                    // token fails, and either failure fails the login.
                    if (!ViewModelLocator.Global.account.cacheUserCredentials)
                    {
                        loginSuccess = true;
                    }
                    else if (!Commands.OpenVpn.Credentials.StoreWebServiceToken() || !Commands.OpenVpn.Credentials.StoreRadiusToken())
                    {
                        retval = Properties.Resources.unable_to_store_credentias_locally;
                    }
                    else
                    {
                        loginSuccess = true;
                    }
                }

                if (!loginSuccess) // failure
                {
                    Commands.Messaging.Logger.Log(Resources.Login_failure,Severity.Warning);
                    // Shows retval when it is non-empty and the generic failure text otherwise;
                    // offline, for example, shows the no-internet text.
                    this.userMsg = String.IsNullOrEmpty(retval)?Resources.Login_failure:retval;
                    this.userMsgForeground = Brushes.Red;
                    // The password is cleared, and ClearCredentials receives false, whereas the
                    // anonymous path passes true.
                    this.password = "";
                    ClearCredentials.ExecuteSync(false);

                }
                else
                {
                    Commands.Messaging.Logger.Log(Resources.Login_success,Severity.Info);
                    // User data is loaded before the switch to the connect page is sent.
                    StartApplication.LoadUserData();
                    Messenger.Default.Send<PageAndMsg>(new PageAndMsg(Page.connect, "", null), Command.SwitchPage); 
                }

            }
            catch (TimeoutException)
            {
                // Timeout, busy-endpoint and other exceptions are only logged; userMsg is not set,
                // so the page shows no error text.
                Commands.Messaging.Logger.Log("Login Timeout",Severity.Error);
            }
            catch(System.ServiceModel.ServerTooBusyException)
            {
                Commands.Messaging.Logger.Log("Could not find valid endpoint",Severity.Error);
            }
            catch (Exception ex)
            {
                Commands.Messaging.Logger.Log(ex, Severity.Error);
            }
            // Also reached after any caught exception, so busy is cleared once this method ends.
            ViewModelLocator.Global.isBusy = false;

        }
        #endregion

        #region AnonymousLoginCommand

        public ICommand AnonymousLoginCommand
        {
            get
            {
                if (anonymousLoginCommand == null)
                {
                    // Has no can-execute predicate, so this command is enabled whatever the fields
                    // contain.
                    anonymousLoginCommand = new DelegateCommand(AnonymousLoginExecuted);
                }
                return anonymousLoginCommand;
            }
        }

        public void AnonymousLoginExecuted()
        {
            ViewModelLocator.Global.isBusy = true;
            System.Threading.ThreadPool.QueueUserWorkItem(new WaitCallback(this.AnonymousLoginExecutedSync));
        }

        /// <summary>
        /// Follows the credentialed flow with these differences: tokens are always stored, the
        /// password is left as it is, failure calls ClearCredentials with true, and a single catch
        /// handles every exception.
        /// </summary>
        public void AnonymousLoginExecutedSync(object stateInfo = null)
        {
            try
            {
                CultureManagement.UpdateCurrentToGlobal();
                Commands.Messaging.Logger.Log("Anonymous login begun.",Severity.Info);
                this.userMsg = "";

                bool anonymousLoginSuccess = false;
                string retval;

                if (!ViewModelLocator.Global.ipInfo.isNetworkOnline)
                {
                    retval = Resources.no_internet_message;
                }
                else if (Commands.WebService.AnonymousLogin.ExecuteSync(out retval))
                {
                    if (!Commands.OpenVpn.Credentials.StoreWebServiceToken() || !Commands.OpenVpn.Credentials.StoreRadiusToken())
                    {
                        retval = Resources.unable_to_store_credentias_locally;
                    }
                    else
                    {
                        anonymousLoginSuccess = true;
                    }
                }

                if (!anonymousLoginSuccess) // failure
                {
                    Commands.Messaging.Logger.Log(Resources.anonymous_login_failure,Severity.Warning);
                    this.userMsg = string.IsNullOrEmpty(retval)?Resources.anonymous_login_failure:retval;
                    this.userMsgForeground = Brushes.Red;
                    ClearCredentials.ExecuteSync(true);
                }
                else
                {

                    Commands.Messaging.Logger.Log(Resources.anonymous_login_success,Severity.Info);
                    StartApplication.LoadUserData();
                    Messenger.Default.Send<PageAndMsg>(new PageAndMsg(Page.connect, "", null), Command.SwitchPage); 
                }


            }
            catch (Exception ex)
            {
                Commands.Messaging.Logger.Log(ex, Severity.Error);
            }
            ViewModelLocator.Global.isBusy = false;
        }

        #endregion


    }
}
