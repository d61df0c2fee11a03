/*
 * Runs the sign-in page. Every password change is copied into a login view model, and Enter in the
 * password box runs the login command of the view model held in the grid's DataContext. Focus on
 * either field asks that view model to re-check whether login is allowed. A messenger registration
 * lets other code clear the password field.
 */
namespace MelreFen.View.Pages
{
    using System;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Input;

    using MelreFen.ViewModel;
    using MelreFen.Model;
    using MelreFen.Enums;
    using MelreFen.Commands.Messaging;
	using MelreFen.ViewModel.Pages;
    using MelreFen.Commands;
    using MelreFen.Utils;

    using GalaSoft.MvvmLight.Messaging;

    /// <summary>
    /// Interaction logic for Login.xaml
    /// </summary>
    public partial class Login : System.Windows.Controls.Page
    {

        public Login()
        {
            InitializeComponent();

            // Only string messages sent with the ClearLoginPasswordField token reach this handler;
            // the string itself is ignored.
            Messenger.Default.Register<string>(this, Command.ClearLoginPasswordField, s =>
            {
                try
                {
                    // The clear is queued on the global dispatcher, so the control is touched on
                    // that dispatcher's thread whichever thread sent the message.
                    ViewModelLocator.Global.dispatcher.BeginInvoke(new Action(() => 
                    { 
                        txtPassword.Clear();
                    }));
                }
                catch (Exception ex)
                {
                    Logger.Log(ex.ToString(), Severity.Error);
                }
            });
        }

        private void OnForgotUsername(object sender, MouseButtonEventArgs e)
        {
            OpenWebSite.ExecuteAsync(Config.up_url + "account/forgotusername.aspx", "");
        }

        // enter key in password box should perform login
        private void txtPassword_PreviewKeyUp(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Return)
            {
                // Enter is marked handled whether or not a login starts.
                e.Handled = true;
                LoginViewModel lvm = (LoginViewModel)mainGrid.DataContext;
                // The command runs only when LoginCanExecute returns true, so an Enter press
                // cannot start a login the view model refuses.
                if (lvm.LoginCanExecute())
                {
                    lvm.LoginCommand.Execute(null);
                } 
            }
        }

        // need to store raw password text for validation status
        private void txtPassword_PasswordChanged(object sender, RoutedEventArgs e)
        {
            // PasswordBox.Password is not a dependency property and cannot be bound, so the text
            // is copied on every change through the Login property of a newly created locator.
            new ViewModelLocator().Login.password = txtPassword.Password;
        }

        // supress mouse click to prevent dragging the window
        private void HandleMouseDown(object sender, MouseButtonEventArgs e)
        {
            e.Handled = true;
        }

        private void OnEditPreferences(object sender, RoutedEventArgs e)
        {
            Messenger.Default.Send(new PageAndMsg(Enums.Page.settings, "", null), Command.SwitchPage);
        }

        private void login_Loaded(object sender, RoutedEventArgs e)
        {
            username.Focus();
        }

        private void lnkBtnCreateAccount_KeyDown(object sender, KeyEventArgs e)
        {
            if (KeyboardHandler.IsKeyEnterOrSpace(e))
            {
                ViewModelLocator.Global.isBusy = true;
                Messenger.Default.Send(new PageAndMsg(Enums.Page.createAccount, "", null), Command.SwitchPage);
                ViewModelLocator.Global.isBusy = false;
            }
        }

        private void lnkBtnPassword_KeyDown(object sender, KeyEventArgs e)
        {
            if (KeyboardHandler.IsKeyEnterOrSpace(e))
            {
                OpenWebSite.ExecuteAsync(Config.up_url + "account/forgotpassword.aspx", "");
            }
        }

        private void username_GotFocus(object sender, RoutedEventArgs e)
        {
            LoginViewModel lvm = (LoginViewModel)mainGrid.DataContext;
            // The result is discarded; the call is made so the view model re-evaluates login when
            // a field gains focus.
            lvm.LoginCanExecute();
        }

        private void txtPassword_GotFocus(object sender, RoutedEventArgs e)
        {
            LoginViewModel lvm = (LoginViewModel)mainGrid.DataContext;
            lvm.LoginCanExecute();
        }
    }
}
