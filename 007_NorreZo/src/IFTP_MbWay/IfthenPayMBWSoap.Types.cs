// Message and fault types of the IfthenPayMBWSoap contract (file IfthenPayMBWSoap.cs). No code in the tree opens a
// channel on this contract, so they are declared for the contract to compile and carry no members.
namespace Norrezo.IFTP_MbWay {
    public partial class RespostaPedido { }
    public partial class RespostaPedidoEstado { }
}
