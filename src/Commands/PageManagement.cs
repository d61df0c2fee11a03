/*
 * Turns SwitchPage messages into navigation. A single instance registers for PageAndMsg messages.
 * Under a lock, Show blanks the message of the page held in previousPage, updates previousPage and
 * currentPage on the global view model, and puts the new message and brush on the target page's
 * view model. It then queues a NavigationRequest with that page's XAML URI on the UI dispatcher.
 * Once the update-required page is shown, the static flag stops every later switch.
 */
namespace MelreFen.Commands
{
    using System;
    using System.Threading;

    using GalaSoft.MvvmLight.Messaging;

    using MelreFen.Commands.Messaging;
    using MelreFen.Commands.WebService;
    using MelreFen.Enums;
    using MelreFen.Model;
    using MelreFen.ViewModel;

    public class PageManagement
    {
        /// <summary>
        /// Built by the static field initializer, no later than the first access to Instance. The
        /// constructor's Messenger registration happens then, so SwitchPage messages sent earlier
        /// reach no handler here.
        /// </summary>
        private static readonly PageManagement instance = new PageManagement();
        /// <summary>
        /// Once true, Show does nothing at all. It is set only when updateAppRequired is shown, and
        /// apart from the constructor's initial false nothing in this class sets it back, Reset
        /// included.
        /// </summary>
        public static bool preventFuturePageChanges;

        /// <summary>
        /// Used only as the object that lock(this.m) takes a monitor on; its wait handle is never
        /// used here. Reset replaces it with a new instance.
        /// </summary>
        private Mutex m;

        private PageManagement()
        {
            try
            {
                preventFuturePageChanges = false;

                // The handler is keyed by the Command.SwitchPage token, so only PageAndMsg
                // messages sent with that token are routed to Show, and they run on the sender's
                // thread.
                Messenger.Default.Register<PageAndMsg>(
                    this, 
                    Command.SwitchPage, 
                    pam =>
                        {
                            this.Show(pam);
                        });
                this.Reset();
            }
            catch (Exception e)
            {
                Logger.Log(e, Severity.Error);
                // Rethrows after logging. Because the constructor runs from the static
                // initializer, callers see the failure wrapped in a TypeInitializationException.
                throw e;
            }
        }

        public static PageManagement Instance
        {
            get
            {
                return instance;
            }
        }

        /// <summary>
        /// Puts currentPage back to uninit, so the next Show to any real page counts as a change
        /// and stores uninit as previousPage.
        /// </summary>
        public void Reset()
        {
            ViewModelLocator.Global.currentPage = Page.uninit;
            this.m = new Mutex();
        }

        /// <summary>
        /// Re-sends the current page with an empty message and a null brush. This clears that
        /// page's message and repeats its navigation; for uninit no navigation is queued.
        /// </summary>
        public void BringCurrentWindowToFront()
        {
            this.Show(new PageAndMsg(ViewModelLocator.Global.currentPage, "", null));
        }

        private void Show(PageAndMsg pam)
        {
            try
            {
                lock (this.m)
                {
                    if (!preventFuturePageChanges)
                    {
                        // Page.previous is resolved to the stored previous page, and in this case
                        // the blanking of old messages below is skipped.
                        if (pam.p == Page.previous)
                        {
                            pam.p = ViewModelLocator.Global.previousPage;
                        }
                        else
                        {
                            // Blanks the message of the page held in previousPage, not
                            // currentPage; pages without a case here keep their message.
                            switch (ViewModelLocator.Global.previousPage)
                            {
                                case Page.login:
                                    (new ViewModelLocator()).Login.userMsg = "";
                                    break;
                                case Page.connect:
                                    ViewModelLocator.Global.messages.connectUserMsg = "";
                                    break;
                                case Page.connected:
                                    (new ViewModelLocator()).Connected.userMsg = "";
                                    break;
                                case Page.connecting:
                                    (new ViewModelLocator()).Connecting.userMsg = "";
                                    break;
                                case Page.settings:
                                    (new ViewModelLocator()).Settings.userMsg = "";
                                    break;
                                case Page.updateAppRequired:
                                    (new ViewModelLocator()).UpdateRequired.userMsg = "";
                                    break;
                                case Page.updateApp:
                                    (new ViewModelLocator()).Update.userMsg = "";
                                    break;
                                case Page.freshInstall:
                                    (new ViewModelLocator()).FreshInstall.userMsg = "";
                                    break;
                                case Page.createAccount:
                                    (new ViewModelLocator()).CreateAccount.userMsg = "";
                                    break;
                            }
                        }

                        // previousPage moves only on a real change, so re-showing the current page
                        // keeps it. Example: current settings, previous login. A request for
                        // previous resolves to login, so previous becomes settings and current
                        // becomes login, and a second request for previous goes back to settings.
                        if (pam.p != ViewModelLocator.Global.currentPage)
                        {
                            ViewModelLocator.Global.previousPage = ViewModelLocator.Global.currentPage;
                        }

                        ViewModelLocator.Global.currentPage = pam.p;

                        // Stays null for pages without a case below, such as uninit. Then nothing
                        // is dispatched, although currentPage has already been updated.
                        Action page = null;

                        switch (pam.p)
                        {
                            case Page.login:
                                page = () =>
                                    {
                                        Messenger.Default.Send(
                                            new Uri("View/Pages/Login.xaml", UriKind.RelativeOrAbsolute), 
                                            Command.NavigationRequest);
                                    };
                                (new ViewModelLocator()).Login.userMsg = pam.msg;
                                (new ViewModelLocator()).Login.userMsgForeground = pam.b;
                                break;
                            case Page.connect:
                                page = () =>
                                    {
                                        Messenger.Default.Send(
                                            new Uri("View/Pages/Connect.xaml", UriKind.RelativeOrAbsolute), 
                                            Command.NavigationRequest);
                                    };
                                ViewModelLocator.Global.messages.connectUserMsg = pam.msg;
                                ViewModelLocator.Global.messages.connectUserMsgForeground = pam.b;
                                break;
                            case Page.connected:
                                page = () =>
                                    {
                                        Messenger.Default.Send(
                                            new Uri("View/Pages/Connected.xaml", UriKind.RelativeOrAbsolute), 
                                            Command.NavigationRequest);
                                    };
                                (new ViewModelLocator()).Connected.userMsg = pam.msg;
                                (new ViewModelLocator()).Connected.userMsgForeground = pam.b;
                                break;
                            case Page.connecting:
                                page = () =>
                                    {
                                        Messenger.Default.Send(
                                            new Uri("View/Pages/Connecting.xaml", UriKind.RelativeOrAbsolute), 
                                            Command.NavigationRequest);
                                    };
                                // The message is set here only when SupressUIChange is true, while
                                // the brush is always set.
                                if (ViewModelLocator.Global.SupressUIChange)
                                {
                                    (new ViewModelLocator()).Connecting.userMsg = pam.msg;
                                }
                                (new ViewModelLocator()).Connecting.userMsgForeground = pam.b;
                                break;
                            case Page.settings:
                                page = () =>
                                    {
                                        Messenger.Default.Send(
                                            new Uri("View/Pages/Settings.xaml", UriKind.RelativeOrAbsolute), 
                                            Command.NavigationRequest);
                                    };
                                (new ViewModelLocator()).Settings.userMsg = pam.msg;
                                (new ViewModelLocator()).Settings.userMsgForeground = pam.b;
                                break;
                            case Page.updateAppRequired:
                                // Set before the navigation is queued, so every later Show, even
                                // BringCurrentWindowToFront, returns without doing anything.
                                preventFuturePageChanges = true;
                                page = () =>
                                    {
                                        Messenger.Default.Send(
                                            new Uri("View/Pages/UpdateRequired.xaml", UriKind.RelativeOrAbsolute), 
                                            Command.NavigationRequest);
                                    };
                                (new ViewModelLocator()).UpdateRequired.userMsg = pam.msg;
                                (new ViewModelLocator()).UpdateRequired.userMsgForeground = pam.b;
                                break;
                            case Page.updateApp:
                                page = () =>
                                    {
                                        Messenger.Default.Send(
                                            new Uri("View/Pages/Update.xaml", UriKind.RelativeOrAbsolute), 
                                            Command.NavigationRequest);
                                    };
                                (new ViewModelLocator()).Update.userMsg = pam.msg;
                                (new ViewModelLocator()).Update.userMsgForeground = pam.b;
                                break;
                            case Page.freshInstall:
                                page = () =>
                                    {
                                        // Credentials are cleared inside the queued action, on the
                                        // dispatcher thread, right before navigating to the fresh
                                        // install page.
                                        ClearCredentials.ExecuteSync(true);
                                        Messenger.Default.Send(
                                            new Uri("View/Pages/FreshInstall.xaml", UriKind.RelativeOrAbsolute), 
                                            Command.NavigationRequest);
                                    };
                                (new ViewModelLocator()).FreshInstall.userMsg = pam.msg;
                                (new ViewModelLocator()).FreshInstall.userMsgForeground = pam.b;
                                break;
                            case Page.createAccount:
                                page = () =>
                                    {
                                        Messenger.Default.Send(
                                            new Uri("View/Pages/CreateAccount.xaml", UriKind.RelativeOrAbsolute), 
                                            Command.NavigationRequest);
                                    };
                                (new ViewModelLocator()).CreateAccount.userMsg = pam.msg;
                                (new ViewModelLocator()).CreateAccount.userMsgForeground = pam.b;
                                break;
                        }

                        if (page != null)
                        {
                            // BeginInvoke only queues the action, so the NavigationRequest is sent
                            // later on the UI thread, after the lock has been released. The view
                            // model fields above were already set on the calling thread.
                            ViewModelLocator.Global.dispatcher.BeginInvoke(page);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                Logger.Log(e, Severity.Error);
                // Rethrown to whoever called Show; for a SwitchPage message, that is the code that
                // called Messenger.Default.Send.
                throw e;
            }
        }
    }
}
