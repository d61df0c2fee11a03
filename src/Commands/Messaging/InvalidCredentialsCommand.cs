/*
 * The service refused the stored credentials: forget them and send the user to the login page.
 */
using System;
using System.Windows.Media;
using GalaSoft.MvvmLight.Messaging;
using MelreFen.Enums;
using MelreFen.Model;
using MelreFen.Properties;

namespace MelreFen.Commands.Messaging
{
    public static class InvalidCredentialsCommand
    {
        public static void ExecuteSync()
        {
            try
            {
                ClearCredentials.ExecuteSync(false);
                Messenger.Default.Send(new PageAndMsg(Page.login, Resources.login_error_description_invalid_credentials, Brushes.Red), Command.SwitchPage);
            }
            catch (Exception e) { Logger.Log(e, Severity.Error); }
        }
    }
}
