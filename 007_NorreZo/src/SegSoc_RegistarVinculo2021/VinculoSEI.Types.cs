// Message and fault types of the VinculoSEI contract (file VinculoSEI.cs). No code in the tree opens a
// channel on this contract, so they are declared for the contract to compile and carry no members.
namespace Norrezo.SegSoc_RegistarVinculo2021 {
    public partial class VinculoException { }
    public partial class registarVinculoRequest { }
    public partial class registarVinculoResponse1 { }
}
