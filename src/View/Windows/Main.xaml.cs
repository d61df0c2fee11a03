/*
 * Main window shell: it hosts the navigation frame, lets the user drag the window with the mouse,
 * and wires the global events on ViewModelLocator.Global.ep to exit cleanup, minimizing and
 * disconnecting. Other code navigates by sending a Uri through the MVVM Light messenger with the
 * NavigationRequest token. A Win32 message hook, installed once the window handle exists, turns a
 * session-ending query into the same Close event, so logoff or shutdown runs the same cleanup as
 * closing the window.
 */
using System;
using System.Windows;
using System.Windows.Input;
using System.Windows.Navigation;
using GalaSoft.MvvmLight.Messaging;
using MelreFen.Commands.Messaging;
using MelreFen.Enums;
using MelreFen.View.Pages;
using MelreFen.Utils;
using MelreFen.ViewModel;
using System.Windows.Interop;

namespace MelreFen.View.Windows
{
    public partial class Main : Window
    {
        public Main() {
            try {
                InitializeComponent();
                this.MouseDown += (_, _) => {
                    try {
                        // DragMove throws InvalidOperationException unless the left button is
                        // down, e.g. on a right click; that case is only logged as a warning,
                        // while other errors are logged and rethrown.
                        this.DragMove();
                    }
                    catch (InvalidOperationException ioe) {
                        Logger.Log(ioe.Message, Severity.Warning);
                    }
                    catch (Exception ex) { Logger.Log(ex, Severity.Error); throw; }
                };
                new KeyboardHandler(this);
                // Only Uri messages sent with the NavigationRequest token reach this handler,
                // which navigates the main frame to the given address.
                Messenger.Default.Register<Uri>(this, Command.NavigationRequest, uri => {
                    _mainFrame.NavigationService.Navigate(uri);
                });
                // Close and ExitApplication both run the same synchronous cleanup.
                ViewModelLocator.Global.ep.Close += (_, _) => Commands.ExitApplication.CleanupSync(null);
                ViewModelLocator.Global.ep.ExitApplication += (_, _) => Commands.ExitApplication.CleanupSync(null);
                ViewModelLocator.Global.ep.Minimize += (_, _) => WindowState = WindowState.Minimized;
                ViewModelLocator.Global.ep.Disconnect += (_, _) => new ViewModelLocator().Connected.DisconnectExecuted();
                
            }
            catch (Exception ex) { Logger.Log(ex, Severity.Error); throw; }
        }

        #region Events    
        private void HandleMouseDown(object sender, MouseButtonEventArgs e) {
            e.Handled = true;
        }
        private void _mainFrame_Navigating(object sender, NavigatingCancelEventArgs e) {
        }
        private void wdwMain_KeyDown(object sender, KeyEventArgs e) {
            // Caps Lock state is rechecked on every key press that reaches the window.
            ViewModelLocator.Global.CheckCapsLockStatus();
        }
        private void wdwMain_Loaded(object sender, RoutedEventArgs e) {
            Logger.LogInfo();
        }
        #endregion

        #region Fields
        static int WM_QUERYENDSESSION = 0x11;
        #endregion

        protected override void OnSourceInitialized(EventArgs e) {
            base.OnSourceInitialized(e);
            // The HwndSource exists only once the source is initialized, which is why the hook is
            // added here and not in the constructor.
            var source = PresentationSource.FromVisual(this) as HwndSource;
            source.AddHook(WndProc);
        }
        private nint WndProc(IntPtr hwnd, int msg, IntPtr wParam, IntPtr lParam, ref bool handled) {
            if (msg == WM_QUERYENDSESSION) {
                Logger.Log("queryendsession: this is a logoff, shutdown, or reboot", Severity.Info);
                // Firing Close makes the handler wired in the constructor run CleanupSync; handled
                // stays false, so default processing of the message continues.
                ViewModelLocator.Global.ep.FireEvent(Command.Close);
            } return IntPtr.Zero;
        }

        private void CommandBinding_Executed(object sender, ExecutedRoutedEventArgs e) {

        }
    }
}
