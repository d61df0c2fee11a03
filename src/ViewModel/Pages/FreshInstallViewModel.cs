/*
 * The first-run page: the user signs in to an existing account or creates one.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using MelreFen.Enums;
using MelreFen.Model;

namespace MelreFen.ViewModel.Pages
{
    /// <summary>
    /// Offers two navigation commands. Each sends a SwitchPage message with its target page (login
    /// or create account) and an empty message; the page change itself is done by whatever receives
    /// that token.
    /// </summary>
    public class FreshInstallViewModel : PageViewModel
    {
        public FreshInstallViewModel()
        {
            LoginCommand = new RelayCommand(() => Messenger.Default.Send(new PageAndMsg(Page.login, "", null), Command.SwitchPage));
            CreateAccountCommand = new RelayCommand(() => Messenger.Default.Send(new PageAndMsg(Page.createAccount, "", null), Command.SwitchPage));
        }

        public RelayCommand LoginCommand { get; private set; }
        public RelayCommand CreateAccountCommand { get; private set; }
    }
}
