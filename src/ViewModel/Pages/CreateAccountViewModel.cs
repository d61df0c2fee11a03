/*
 * The create-account page: the new account's fields and plan (the plans are the names in
 * Resources.tiers, numbered from 1), a create command that submits them once through
 * CreateAccount, and the link the page shows with some answers (it writes to support).
 */
using System;
using System.Collections.ObjectModel;
using System.Windows.Input;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using MelreFen.ClientService;
using MelreFen.Commands;
using MelreFen.Commands.Messaging;
using MelreFen.Enums;
using MelreFen.Model;
using MelreFen.Properties;
using MelreFen.Utils;

namespace MelreFen.ViewModel.Pages
{
    /// <summary>
    /// Backs the create-account form. The constructor fills the shared tier list from the
    /// pipe-separated Resources.tiers when it is not yet populated and preselects tier 1.
    /// CreateCanExecute gates the submit on the required fields and on no pending submission.
    /// CreateExecuted marks the submission pending, clears the page messages and hands a NewAccount
    /// to the web service command. Until accountSubmittedForCreation is set false again, the create
    /// button stays disabled.
    /// </summary>
    public class CreateAccountViewModel : PageViewModel
    {
        string _desiredUsername, _password, _email, _givenName, _surName, _userMsgLink;
        Tier _selectedTier;
        bool _accountSubmittedForCreation;
        DelegateCommand createCommand;

        public CreateAccountViewModel()
        {
            try
            {
                // The tiers live on the shared TierViewModel, so the list is built here only when
                // that view model reports it unpopulated; otherwise the existing tiers are reused.
                TierViewModel tvm = ViewModelLocator.Global.tier;
                if (!tvm.tierListPopulated)
                {
                    string[] names = Resources.tiers.Split(ViewModelLocator.Global.pipeArraySeparator);
                    var list = new ObservableCollection<Tier>();
                    // Tiers are numbered from 1 in resource order, and each name is trimmed, e.g.
                    // "Basic | Plus" gives tier 1 "Basic" and tier 2 "Plus".
                    for (int i = 0; i < names.Length; i++) list.Add(new Tier { tier = i + 1, description = names[i].Trim() });
                    tvm.tiers = list;
                }
                // If FindByTier finds no tier 1, selectedTier is null and CreateCanExecute refuses
                // to submit until the user picks a plan.
                selectedTier = tvm.FindByTier(1);
            }
            catch (Exception e)
            {
                // A failure while building the list is logged and construction goes on, so the two
                // commands below are still created.
                Logger.Log(e, Severity.Error);
            }
            CancelCommand = new RelayCommand(() => Messenger.Default.Send(new PageAndMsg(Page.previous, "", null), Command.SwitchPage));
            // Opens a mail draft whose address is Config.support_nic followed by
            // Config.email_suffix; the second argument is passed as "".
            UserMsgLinkCommand = new RelayCommand(() => OpenWebSite.ExecuteAsync("mailto:" + Config.support_nic + Config.email_suffix, ""));
        }

        public ObservableCollection<Tier> tiers { get { return ViewModelLocator.Global.tier.tiers; } }

        public string desiredUsername { get { return _desiredUsername; } set { _desiredUsername = value; RaisePropertyChanged("desiredUsername"); } }
        public string password { get { return _password; } set { _password = value; RaisePropertyChanged("password"); } }
        public string email { get { return _email; } set { _email = value; RaisePropertyChanged("email"); } }
        public string givenName { get { return _givenName; } set { _givenName = value; RaisePropertyChanged("givenName"); } }
        public string surName { get { return _surName; } set { _surName = value; RaisePropertyChanged("surName"); } }
        public Tier selectedTier { get { return _selectedTier; } set { _selectedTier = value; RaisePropertyChanged("selectedTier"); } }
        public string userMsgLink { get { return _userMsgLink; } set { _userMsgLink = value; RaisePropertyChanged("userMsgLink"); } }

        /// <summary>True from submitting until CreateAccount has the service's answer; no second submit meanwhile.</summary>
        public bool accountSubmittedForCreation
        {
            get { return _accountSubmittedForCreation; }
            set
            {
                _accountSubmittedForCreation = value;
                RaisePropertyChanged("accountSubmittedForCreation");
                var d = ViewModelLocator.Global.dispatcher;
                // The requery is queued through the dispatcher so it runs on the UI thread
                // whichever thread set the flag. InvalidateRequerySuggested makes WPF ask
                // CanExecute again, so the create button follows the flag. With no dispatcher yet,
                // no requery is queued.
                if (d != null) d.BeginInvoke(new Action(CommandManager.InvalidateRequerySuggested));
            }
        }

        public RelayCommand CancelCommand { get; private set; }
        public RelayCommand UserMsgLinkCommand { get; private set; }

        public ICommand CreateCommand
        {
            get
            {
                // The command is built on first access and the same instance is returned
                // afterwards.
                if (createCommand == null)
                {
                    createCommand = new DelegateCommand(CreateExecuted, CreateCanExecute);
                }
                return createCommand;
            }
        }

        public bool CreateCanExecute()
        {
            // givenName and surName are optional. Username, password and email must be non-empty,
            // e.g. an empty email keeps the button disabled.
            return !accountSubmittedForCreation && selectedTier != null && !string.IsNullOrEmpty(desiredUsername)
                   && !string.IsNullOrEmpty(password) && !string.IsNullOrEmpty(email);
        }

        public void CreateExecuted()
        {
            // Set first, so a repeat click is refused by CreateCanExecute while the call is
            // pending.
            accountSubmittedForCreation = true;
            ViewModelLocator.Global.isBusy = true;
            // Clears the previous answer's message and link before the new answer arrives.
            userMsg = "";
            userMsgLink = "";
            // Not awaited: the method returns at once, and the service's answer is handled by
            // CreateAccount.
            Commands.WebService.CreateAccount.ExecuteAsync(new NewAccount
            {
                desiredUsername = desiredUsername,
                password = password,
                email = email,
                givenName = givenName,
                surName = surName,
                selectedTier = selectedTier
            });
        }
    }
}
