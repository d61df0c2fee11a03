/*
 * Asks up to four sources for the public address and stores each answer in its own ipInfo field,
 * all on one pool thread in a fixed order. The enum chooses a single source or, with All, every
 * source in turn. Each source has its own try, so one failing does not stop the others. On failure
 * the exception message is written into that source's field, so the field holds either an address
 * or error text.
 */
using System;
using MelreFen.Commands.Messaging;
using MelreFen.Commands.Utils.WebServiceUtils;
using MelreFen.Enums;
using MelreFen.Properties;
using MelreFen.Utils;
using MelreFen.ViewModel;

namespace MelreFen.Commands.Networking.IPUtils.Public {
    public class GetIPAddress {

        public static void ExecuteAsync(WhereToCheckPublicIp where) {
            System.Threading.ThreadPool.QueueUserWorkItem(ExecuteSync, where);
        }

        public static void ExecuteSync(object whereToCheckPublicIp) {
            CultureManagement.UpdateCurrentToGlobal();

            // The state object must be a boxed WhereToCheckPublicIp; anything else throws here,
            // outside every try.
            WhereToCheckPublicIp where = (WhereToCheckPublicIp)whereToCheckPublicIp;

            if (where == WhereToCheckPublicIp.OurWebService || where == WhereToCheckPublicIp.All) {
                try {
                    ClientService.ClientServiceSoapClient webService =
                        ViewModelLocator.Global.webService.
                        GetClientServiceSoapClient();

                    // The value returned by the SOAP call WhatIsMyIP is stored as is.
                    ViewModelLocator.Global.ipInfo.publicIpViaOurWebservice = webService.WhatIsMyIP();

                } catch (Exception ex) {
                    Logger.Log("OurWebService: " + ex.Message, Severity.Error);
                    ViewModelLocator.Global.ipInfo.publicIpViaOurWebservice = ex.Message;
                }
            }


            if (where == WhereToCheckPublicIp.OurWebSite || where == WhereToCheckPublicIp.All) {
                try {
                    // Reads the Info.aspx page with the account's web service token, with 10
                    // passed as the last argument; the returned text becomes the stored value.
                    ViewModelLocator.Global.ipInfo.publicIpViaOurWebsite =
                        Misc.DownloadWebPage(ViewModelLocator.Global.webService.webServiceBaseAddress
                        + "Info.aspx?gli", ViewModelLocator.Global.account.webserviceToken, 10);
                } catch (Exception ex) {
                    Logger.Log("OurWebSite: " + ex.Message, Severity.Error);
                    ViewModelLocator.Global.ipInfo.publicIpViaOurWebsite = ex.Message;
                }
            }


            if (where == WhereToCheckPublicIp.WhatIsMyIpDotCom || where == WhereToCheckPublicIp.All) {
                try {
                    // An external site queried with a 2000 limit; the returned value is converted
                    // with ToString before it is stored.
                    ViewModelLocator.Global.ipInfo.publicIpViaWhatIsMyIpDotCom =
                        Networking.NetworkUtils.GetExternalIpViaWebSite("http://www.whatismyip.com/automation/n09230945.asp", 2000).
                        ToString();
                }
                catch (Exception ex)
                {
                    Logger.Log("WhatIsMyIpDotCom: " + ex.Message, Severity.Error);
                    ViewModelLocator.Global.ipInfo.publicIpViaWhatIsMyIpDotCom = ex.Message;
                }
            }

            if (where == WhereToCheckPublicIp.Utils || where == WhereToCheckPublicIp.All) {
                try {
                    // Same URL choice as the geolocation request: the den or normal REST template,
                    // formatted with the web service base address, plus info/ip/.
                    ViewModelLocator.Global.ipInfo.publicIpViaUtils =
                        Commands.Networking.NetworkUtils.GetExternalIpViaWebSite(
                        String.Format(DenManager.Instance.InDenMode ? Config.den_rest_url : Config.rest_url, ViewModelLocator.Global.webService.webServiceBaseAddress) + "info/ip/", 2000).
                        ToString();
                } catch (Exception ex) {
                    Logger.Log("Utils: " + ex.Message, Severity.Error);
                    ViewModelLocator.Global.ipInfo.publicIpViaUtils = ex.Message;
                }
            }


        }
    }
}
