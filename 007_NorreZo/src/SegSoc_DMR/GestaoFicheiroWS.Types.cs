// Message and fault types of the GestaoFicheiroWS contract (file GestaoFicheiroWS.cs). No code in the tree opens a
// channel on this contract, so they are declared for the contract to compile and carry no members.
namespace Norrezo.SegSoc_DMR {
    public partial class GRWebException { }
    public partial class consultarFicheiroRequest { }
    public partial class consultarFicheiroResponse { }
    public partial class registarFicheiroRequest { }
    public partial class registarFicheiroResponse { }
    public partial class substituirFicheiroRequest { }
    public partial class substituirFicheiroResponse { }
}
