/*
 * Code-behind of the create-account page: the password box cannot be bound, so each change is
 * copied into the create-account view model.
 */
using System.Windows;
using System.Windows.Controls;
using MelreFen.ViewModel;

namespace MelreFen.View.Pages
{
    public partial class CreateAccount : Page
    {
        public CreateAccount()
        {
            InitializeComponent();
        }

        private void txtPassword_PasswordChanged(object sender, RoutedEventArgs e)
        {
            new ViewModelLocator().CreateAccount.password = txtPassword.Password;
        }
    }
}
