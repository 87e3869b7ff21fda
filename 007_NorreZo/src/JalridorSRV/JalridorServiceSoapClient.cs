namespace Norrezo.JalridorSRV {
    
    /// <summary>
    /// WCF client of the vendor's JalridorServiceSoap contract, with the notices operations the
    /// code calls (MainMod.CreateMensagensClient builds it).
    /// </summary>
    public partial class JalridorServiceSoapClient : System.ServiceModel.ClientBase<JalridorServiceSoap> {
        
        public JalridorServiceSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public string Msg_Existe(int p, string appid, string licid, string key, string[] msgvistas) {
            return base.Channel.Msg_Existe(p, appid, licid, key, msgvistas);
        }
        
        public string Msg_Lida(int p, string key, string msgid, string licid) {
            return base.Channel.Msg_Lida(p, key, msgid, licid);
        }
    }
}
