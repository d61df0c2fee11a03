/*
 * Stand-in for the Hardcodet.Wpf.TaskbarNotification library (no package registry serves it).
 * Only what MelreFen uses: a tray icon declared in XAML, with an icon, a tool tip and a WPF
 * context menu, handed on to the framework's Windows Forms NotifyIcon, which does the real work.
 */
using System;
using System.Windows;
using System.Windows.Forms;

namespace Hardcodet.Wpf.TaskbarNotification
{
    public class TaskbarIcon : FrameworkElement, IDisposable
    {
        private NotifyIcon notifyIcon;

        private NotifyIcon Tray
        {
            get
            {
                if (notifyIcon == null)
                {
                    notifyIcon = new NotifyIcon();
                    notifyIcon.MouseUp += (s, e) =>
                    {
                        if (e.Button == MouseButtons.Right && ContextMenu != null)
                            ContextMenu.IsOpen = true;
                    };
                }
                return notifyIcon;
            }
        }

        public System.Drawing.Icon Icon
        {
            get { return Tray.Icon; }
            set { Tray.Icon = value; Tray.Visible = value != null && Visibility == Visibility.Visible; }
        }

        public string ToolTipText
        {
            get { return Tray.Text; }
            // NotifyIcon refuses tool tips of 64 characters or more.
            set { Tray.Text = value != null && value.Length > 63 ? value.Substring(0, 63) : value; }
        }

        public void Dispose()
        {
            notifyIcon?.Dispose();
            notifyIcon = null;
        }
    }

    /// <summary>Adds, removes and raises routed events on UI and content elements.</summary>
    public static class RoutedEventHelper
    {
        public static void RaiseEvent(DependencyObject target, RoutedEventArgs args)
        {
            if (target is UIElement ui) ui.RaiseEvent(args);
            else if (target is ContentElement ce) ce.RaiseEvent(args);
        }

        public static void AddHandler(DependencyObject element, RoutedEvent routedEvent, Delegate handler)
        {
            if (element is UIElement ui) ui.AddHandler(routedEvent, handler);
            else if (element is ContentElement ce) ce.AddHandler(routedEvent, handler);
        }

        public static void RemoveHandler(DependencyObject element, RoutedEvent routedEvent, Delegate handler)
        {
            if (element is UIElement ui) ui.RemoveHandler(routedEvent, handler);
            else if (element is ContentElement ce) ce.RemoveHandler(routedEvent, handler);
        }
    }
}
