/*
 * Declares a COM dispatch record for one line, with five read-write properties: three strings,
 * plus doubles for Pro_Quantidade and Pro_ValSujeitoIVA.
 */
using System;
using System.Runtime.InteropServices;

namespace NorreZo
{
    [Guid("50C391E6-7B0E-4158-81DA-52E8885D6D78")]
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface ILinhaFactura
    {
        [DispId(1)]
        String Pro_Classe { get; set; }
        [DispId(2)]
        String Pro_Descricao { get; set; }        
        [DispId(3)]
        String Pro_ListaNumSerie { get; set; }
        [DispId(4)]
        Double Pro_Quantidade { get; set; }
        [DispId(5)]
        Double Pro_ValSujeitoIVA { get; set; }
    }
}
