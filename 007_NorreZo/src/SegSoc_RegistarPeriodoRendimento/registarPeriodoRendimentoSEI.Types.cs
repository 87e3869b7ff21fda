// Message and fault types of the registarPeriodoRendimentoSEI contract (file registarPeriodoRendimentoSEI.cs). No code in the tree opens a
// channel on this contract, so they are declared for the contract to compile and carry no members.
namespace Norrezo.SegSoc_RegistarPeriodoRendimento {
    public partial class RegistarPeriodoRendimentoException { }
    public partial class registarPeriodoRendimentoRequest { }
    public partial class registarPeriodoRendimentoResponse1 { }
}
