// Message and fault types of the WsIdqSEI contract (file WsIdqSEI.cs). No code in the tree opens a
// channel on this contract, so they are declared for the contract to compile and carry no members.
namespace Norrezo.SegSoc_RegistoTCO {
    public partial class IIESException { }
    public partial class registarVinculoTCORegimeGeralRequest { }
    public partial class registarVinculoTCORegimeGeralResponse1 { }
}
