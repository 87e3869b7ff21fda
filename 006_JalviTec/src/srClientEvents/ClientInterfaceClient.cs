using System.ServiceModel;
using System.ServiceModel.Channels;

namespace JalviTec.srClientEvents
{
    /// <summary>
    /// Contract of the stations' callback service at http://station:port/JalridorSupremaClient, with
    /// the one operation the server calls.
    /// </summary>
    [ServiceContract(Namespace = "http://pt.jalridor.suprema", ConfigurationName = "srClientEvents.ClientInterface")]
    public interface ClientInterface
    {
        [OperationContract]
        string testServerCom(string toTest);
    }

    public class ClientInterfaceClient : ClientBase<ClientInterface>, ClientInterface
    {
        public ClientInterfaceClient(Binding binding, EndpointAddress remoteAddress) :
                base(binding, remoteAddress) {
        }

        public string testServerCom(string toTest) {
            return base.Channel.testServerCom(toTest);
        }
    }
}
