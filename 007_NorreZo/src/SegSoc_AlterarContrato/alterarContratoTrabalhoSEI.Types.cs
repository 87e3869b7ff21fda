// Message and fault types of the alterarContratoTrabalhoSEI contract (file alterarContratoTrabalhoSEI.cs). No code in the tree opens a
// channel on this contract, so they are declared for the contract to compile and carry no members.
namespace Norrezo.SegSoc_AlterarContrato {
    public partial class AlterarContratoTrabalhoException { }
    public partial class alterarContratoTrabalhoRequest { }
    public partial class alterarContratoTrabalhoResponse1 { }
}
