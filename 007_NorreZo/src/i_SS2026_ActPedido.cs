/*
 * Dispatch-only COM interface with an estado string and a list of SS2026_ActPedidoCampo items read
 * by count and index. NissEntrega is exposed only through a string getter and setter method pair.
 */
using System;
using System.ComponentModel.Design;
using System.Runtime.InteropServices;

namespace Norrezo
{
    [Guid("570C788F-AD21-4B12-9C45-4BCF3D78E8C4")]
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface i_SS2026_ActPedido
    {
        [DispId(0x00000001)] string estadoPedido { get; set; }
        [DispId(0x00000002)] int getCamposMotivoCount();
        [DispId(0x00000003)] SS2026_ActPedidoCampo getMotivo(int index);
        [DispId(0x00000004)] string getNissEntrega();
        [DispId(0x00000005)] void setNissEntrega(string niss);

    }
}
