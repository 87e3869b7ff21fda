// Message and fault types of the ContratoSEI contract (file ContratoSEI.cs). No code in the tree opens a
// channel on this contract, so they are declared for the contract to compile and carry no members.
namespace Norrezo.SegSoc_ConsultarContratos {
    public partial class ContratoException { }
    public partial class getDadosContratosRequest { }
    public partial class getDadosContratosResponse1 { }
    public partial class pesquisaContratosRequest { }
    public partial class pesquisaContratosResponse1 { }
}
