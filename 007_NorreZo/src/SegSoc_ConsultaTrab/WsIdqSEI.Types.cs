// Message and fault types of the WsIdqSEI contract (file WsIdqSEI.cs). No code in the tree opens a
// channel on this contract, so they are declared for the contract to compile and carry no members.
namespace Norrezo.SegSoc_ConsultaTrab {
    public partial class IIESException { }
    public partial class getDadosRequest { }
    public partial class getDadosResponse1 { }
    public partial class getQualificacoesTrabalhadoresVinculadosEERequest { }
    public partial class getQualificacoesTrabalhadoresVinculadosEEResponse1 { }
}
