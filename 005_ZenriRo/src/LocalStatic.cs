/*
 * Creates a WCF client for the server interface from a host name and port, over plain HTTP with no
 * security; each call returns a new client that the caller owns.
 */
namespace ZenriRo
{
    using System;
    using System.Drawing.Drawing2D;
    using System.Data.SqlClient;

    using System.ServiceModel;
    using System.Windows.Forms;

    public static class LocalStatic
    {
        #region / SERVER /
        public static ZenriRo.srSupremaServer.ServerInterfaceClient getServerClient(String hostName, int portNumber)
        {
            BasicHttpBinding basicHttpBinding = new BasicHttpBinding(BasicHttpSecurityMode.None);
            basicHttpBinding.Name = "BasicHttpBinding_ServerInterface";
            basicHttpBinding.SendTimeout = new TimeSpan(0, 5, 0);
            // Lifts the binding's default cap on received message size so large responses are not
            // rejected.
            basicHttpBinding.MaxReceivedMessageSize = int.MaxValue;

            var endPointAddr = new EndpointAddress(String.Format("http://{0}:{1}/JalridorSuprema"
                , hostName
                , portNumber.ToString()));

            return new ZenriRo.srSupremaServer.ServerInterfaceClient(basicHttpBinding, endPointAddr);
        }
        #endregion
    }
}
