namespace Norrezo.IFTP_MbWay {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="https://www.ifthenpay.com/", ConfigurationName="IFTP_MbWay.IfthenPayMBWSoap")]
    public interface IfthenPayMBWSoap {
        
        [System.ServiceModel.OperationContractAttribute(Action="https://www.ifthenpay.com/SetPedidoSync", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        RespostaPedido SetPedidoSync(string MbWayKey, string canal, string referencia, string valor, string nrtlm, string email, string descricao);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://www.ifthenpay.com/SetPedidoSyncJSON", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        void SetPedidoSyncJSON(string MbWayKey, string canal, string referencia, string valor, string nrtlm, string email, string descricao);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://www.ifthenpay.com/EstadoPedidosSyncJSON", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        void EstadoPedidosSyncJSON(string MbWayKey, string canal, string[] idspagamento);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://www.ifthenpay.com/EstadoPedidos", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        RespostaPedidoEstado EstadoPedidos(string MbWayKey, string canal, string[] idspagamento);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://www.ifthenpay.com/EstadoPedidosJSON", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        void EstadoPedidosJSON(string MbWayKey, string canal, string[] idspagamento);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://www.ifthenpay.com/SetPedido", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        RespostaPedido SetPedido(string MbWayKey, string canal, string referencia, string valor, string nrtlm, string email, string descricao);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://www.ifthenpay.com/SetPedidoJSON", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        void SetPedidoJSON(string MbWayKey, string canal, string referencia, string valor, string nrtlm, string email, string descricao);
    }
}
