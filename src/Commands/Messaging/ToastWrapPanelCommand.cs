/*
 * Takes a closed toast out of the ToastWrapPanel that shows it.
 */
using System;
using System.Windows.Controls;
using MelreFen.Enums;
using MelreFen.View.UserControls;

namespace MelreFen.Commands.Messaging
{
    public static class ToastWrapPanelCommand
    {
        public static void ClosePopup(Toast t)
        {
            try
            {
                t.Dispatcher.Invoke(new Action(() =>
                {
                    if (t.Parent is Panel p) p.Children.Remove(t);
                }));
            }
            catch (Exception e) { Logger.Log(e, Severity.Error); }
        }
    }
}
