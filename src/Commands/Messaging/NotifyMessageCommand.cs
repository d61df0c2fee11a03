/*
 * Shows a notification toast in the main window's ToastWrapPanel, on the UI thread.
 */
using System;
using System.Windows;
using MelreFen.Enums;
using MelreFen.View.UserControls;
using MelreFen.ViewModel;

namespace MelreFen.Commands.Messaging
{
    public static class NotifyMessageCommand
    {
        public static void DispatchAsync(ToastViewModel tvm)
        {
            try
            {
                var d = Application.Current != null ? Application.Current.Dispatcher : ViewModelLocator.Global.dispatcher;
                d.BeginInvoke(new Action(() =>
                {
                    try
                    {
                        ToastWrapPanel panel = FindPanel(ViewModelLocator.Global.m);
                        if (panel == null)
                            Logger.Log("No toast panel to show: " + tvm, Severity.Warning);
                        else
                            panel.wp.Children.Add(new Toast(tvm));
                    }
                    catch (Exception e) { Logger.Log(e, Severity.Error); }
                }));
            }
            catch (Exception e) { Logger.Log(e, Severity.Error); }
        }

        private static ToastWrapPanel FindPanel(object o)
        {
            if (o is ToastWrapPanel twp) return twp;
            if (!(o is DependencyObject d)) return null;
            foreach (object child in LogicalTreeHelper.GetChildren(d))
            {
                ToastWrapPanel found = FindPanel(child);
                if (found != null) return found;
            }
            return null;
        }
    }
}
