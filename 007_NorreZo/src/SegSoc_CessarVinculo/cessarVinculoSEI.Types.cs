// Message and fault types of the cessarVinculoSEI contract (file cessarVinculoSEI.cs). No code in the tree opens a
// channel on this contract, so they are declared for the contract to compile and carry no members.
namespace Norrezo.SegSoc_CessarVinculo {
    public partial class CessarVinculoException { }
    public partial class cessarVinculoRequest { }
    public partial class cessarVinculoResponse1 { }
}
