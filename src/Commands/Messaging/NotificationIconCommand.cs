/*
 * Sets the tray icon's state icon, tool tip and visibility.
 */
using System;
using System.Windows;
using MelreFen.Enums;
using MelreFen.Utils;
using MelreFen.ViewModel;

namespace MelreFen.Commands.Messaging
{
    public static class NotificationIconCommand
    {
        public static void Update(IconUtils.iconType icon, string title, string text, bool visible)
        {
            try
            {
                var tbi = ViewModelLocator.Global.tbi;
                if (tbi == null) return;
                tbi.Dispatcher.Invoke(new Action(() =>
                {
                    tbi.Visibility = visible ? Visibility.Visible : Visibility.Collapsed;
                    tbi.Icon = IconUtils.GetIcon(icon);
                    tbi.ToolTipText = string.IsNullOrEmpty(text) ? title : title + "\n" + text;
                }));
            }
            catch (Exception e) { Logger.Log(e, Severity.Error); }
        }
    }
}
