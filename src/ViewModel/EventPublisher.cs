/*
 * Raises the program's commands (Global.ep). Disconnect, ExitApplication, Minimize, Close,
 * BringToFront and DataUsageRemainingChanged reach their handlers on the UI thread, with
 * FireEvent's object as sender (ep itself when none); NavigationRequest, SwitchPage and
 * ClearLoginPasswordField go out through the Messenger under their token.
 */
using System;
using System.Runtime.CompilerServices;
using System.Windows.Threading;
using GalaSoft.MvvmLight.Messaging;
using MelreFen.Commands.Messaging;
using MelreFen.Enums;
using MelreFen.Model;

namespace MelreFen.ViewModel
{
    public class EventPublisher
    {
        public event EventHandler Disconnect;
        public event EventHandler ExitApplication;
        public event EventHandler Minimize;
        public event EventHandler Close;
        public event EventHandler BringToFront;
        public event EventHandler DataUsageRemainingChanged;

        public void FireEvent(Command c, object o = null)
        {
            try
            {
                if (c == Command.NavigationRequest || c == Command.SwitchPage || c == Command.ClearLoginPasswordField)
                {
                    Send(c, o);
                    return;
                }
                EventHandler h = c switch
                {
                    Command.Disconnect => Disconnect,
                    Command.ExitApplication => ExitApplication,
                    Command.Minimize => Minimize,
                    Command.Close => Close,
                    Command.BringToFront => BringToFront,
                    Command.DataUsageRemainingChanged => DataUsageRemainingChanged,
                    _ => null
                };
                if (h == null) return;
                Action raise = () =>
                {
                    try { h(o ?? this, EventArgs.Empty); }
                    catch (Exception e) { Logger.Log(e, Severity.Error); }
                };
                Dispatcher d = GlobalViewModel.Instance.dispatcher;
                if (d == null || d.CheckAccess()) raise();
                else d.BeginInvoke(raise);
            }
            catch (Exception e)
            {
                Logger.Log(e, Severity.Error);
            }
        }

        // Apart from FireEvent, as PageAndMsg holds a WPF type (FireEvent also runs in the tests under Mono).
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void Send(Command c, object o)
        {
            switch (c)
            {
                case Command.NavigationRequest: Messenger.Default.Send((Uri)o, c); break;
                case Command.SwitchPage: Messenger.Default.Send((PageAndMsg)o, c); break;
                default: Messenger.Default.Send(o as string ?? "", c); break;
            }
        }
    }
}
