/*
 * The route to the web service (Global.webService): its base address follows den mode, and one
 * SOAP client on that address is kept until Reset drops it (after the route changes).
 */
using System.ServiceModel;
using MelreFen.ClientService;
using MelreFen.Commands;

namespace MelreFen.ViewModel
{
    public class WebServiceViewModel
    {
        private readonly object m = new object();
        private ClientServiceSoapClient client;

        public string webServiceBaseAddress
        {
            get { return DenManager.Instance.BaseAddress; }
        }

        public ClientServiceSoapClient GetClientServiceSoapClient()
        {
            lock (m)
            {
                if (client == null)
                {
                    string address = webServiceBaseAddress;
                    var binding = new BasicHttpBinding(address.StartsWith("https") ? BasicHttpSecurityMode.Transport : BasicHttpSecurityMode.None);
                    binding.MaxReceivedMessageSize = int.MaxValue;
                    client = new ClientServiceSoapClient(binding, new EndpointAddress(address + "ClientService.asmx"));
                }
                return client;
            }
        }

        public void Reset()
        {
            lock (m)
            {
                client = null;
            }
        }
    }
}
