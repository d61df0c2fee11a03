/*
 * The program's culture: Global.ci, applied to the UI thread, to new threads and, per call, to the
 * pool threads the commands run on. GetLanguageCode gives the language as the service and the
 * node names (node_xx) spell it.
 */
using System;
using System.Globalization;
using System.Threading;
using MelreFen.Commands.Messaging;
using MelreFen.Enums;
using MelreFen.ViewModel;

namespace MelreFen.Commands
{
    public static class CultureManagement
    {
        public static void InitCultureSettings()
        {
            try
            {
                var g = ViewModelLocator.Global;
                if (g.ci == null)
                {
                    try { g.ci = string.IsNullOrEmpty(g.selectedLanguage) ? CultureInfo.CurrentUICulture : new CultureInfo(g.selectedLanguage.Replace('_', '-')); }
                    catch (CultureNotFoundException) { g.ci = CultureInfo.CurrentUICulture; }
                    if (string.IsNullOrEmpty(g.selectedLanguage)) g.selectedLanguage = GetLanguageCode(false);
                }
                CultureInfo.DefaultThreadCurrentCulture = g.ci;
                CultureInfo.DefaultThreadCurrentUICulture = g.ci;
                Properties.Resources.Culture = g.ci;
                UpdateCurrentToGlobal();
            }
            catch (Exception e) { Logger.Log(e, Severity.Error); }
        }

        public static void UpdateCurrentToGlobal()
        {
            try
            {
                CultureInfo ci = ViewModelLocator.Global.ci;
                if (ci == null) return;
                Thread.CurrentThread.CurrentCulture = ci;
                Thread.CurrentThread.CurrentUICulture = ci;
            }
            catch (Exception e) { Logger.Log(e, Severity.Error); }
        }

        /// <summary>
        /// The current language among those the program offers (Enums.Language), English otherwise:
        /// false gives the node name suffix ("en", "zh_cn"), true the service's form ("en", "zh-cn").
        /// </summary>
        public static string GetLanguageCode(bool forService)
        {
            CultureInfo ci = null;
            try { ci = ViewModelLocator.Global.ci; } catch (Exception e) { Logger.Log(e, Severity.Warning); }
            ci = ci ?? Thread.CurrentThread.CurrentUICulture;
            string code = ci.TwoLetterISOLanguageName.ToLowerInvariant();
            if (code == "zh")
            {
                string n = ci.Name.ToLowerInvariant();
                code = n.EndsWith("tw") || n.EndsWith("hk") || n.EndsWith("mo") || n.Contains("hant") ? "zh_tw" : "zh_cn";
            }
            if (!Enum.IsDefined(typeof(Language), code)) code = Language.en.ToString();
            return forService ? code.Replace('_', '-') : code;
        }
    }
}
