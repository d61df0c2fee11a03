/*
 * Forgets the user's tokens (and, when asked, the user name) in memory and in the local store,
 * and clears the login page's password field.
 */
using System;
using MelreFen.Commands.Messaging;
using MelreFen.Commands.OpenVpn;
using MelreFen.Enums;
using MelreFen.ViewModel;

namespace MelreFen.Commands
{
    public static class ClearCredentials
    {
        public static void ExecuteSync(bool clearUsername)
        {
            try
            {
                var a = ViewModelLocator.Global.account;
                a.webserviceToken = "";
                a.radiusToken = "";
                a.password = "";
                if (clearUsername) a.username = "";
                Credentials.Clear(clearUsername);
                ViewModelLocator.Global.ep.FireEvent(Command.ClearLoginPasswordField);
            }
            catch (Exception e) { Logger.Log(e, Severity.Error); }
        }
    }
}
