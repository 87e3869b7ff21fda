/*
 * Creates a proxy for a remote client's interface over basic HTTP, with a new instance built on
 * each call.
 */
using System.Collections.Generic;
using System.ServiceModel;
using JalviTec.srClientEvents;

namespace JalviTec
{
    public static class cClients
    {
        public static Dictionary<string, ClientInterfaceClient> mClients = null;
        public static ClientInterfaceClient
            getClient(string ClientAddress, int portNumber)
        {
            BasicHttpBinding basicHttpBinding = new BasicHttpBinding(BasicHttpSecurityMode.None);

            basicHttpBinding.Name = "BasicHttpBinding_ClientInterface";
            EndpointAddress edptendpoint = new EndpointAddress(
                string.Format("http://{0}:{1}/JalridorSupremaClient", ClientAddress, portNumber.ToString()));

            return new ClientInterfaceClient(basicHttpBinding, edptendpoint);
        }
    }
}
