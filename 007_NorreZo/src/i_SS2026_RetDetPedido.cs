/*
 * Details of one request: submission, state and deadline dates as strings, the motivo name and
 * description, and three lists (needed information, documents, history), each read by count and
 * then by index.
 */
using System;
using System.Runtime.InteropServices;

namespace NorreZo
{
    [ComVisible(true), Guid("C90C56A5-F911-433A-A21E-3B0CDC290584"),
    InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface i_SS2026_RetDetPedido
    {
        [DispId(0)] string dataSubmissao { get; set; }
        [DispId(1)] string estado { get; set; }
        [DispId(2)] string dataEstado { get; set; }
        [DispId(3)] string dataLimiteEstado { get; set; }
        [DispId(4)] string nomeMotivo { get; set; }
        [DispId(5)] string descricaoGeralMotivo { get; set; }

        [DispId(6)] int getListaInfoNecessariaCount();
        [DispId(7)] SS2026_PedidoInfNecess getInfoNecessaria(int index);
        [DispId(8)] int getDocsCount();
        [DispId(9)] SS2026_PedidoDocumento getDoc(int index);
        [DispId(10)] int getPedidoHistCount();
        /// <summary>
        /// getPedido returns a history entry and is the item getter paired with getPedidoHistCount.
        /// </summary>
        [DispId(11)] SS2026_PedidoHistorico getPedido(int index);
    }
}
