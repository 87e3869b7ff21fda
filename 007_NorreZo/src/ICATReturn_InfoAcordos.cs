/*
 * COM interface with a fixed GUID for read-only access to one agreement record's nine string
 * fields. It is exposed as IDispatch only, so script and late-bound callers reach each property
 * through its DispId rather than a vtable slot.
 */
using System.Runtime.InteropServices;

namespace NorreZo
{
    [ComVisible(true)]
    [GuidAttribute("B0F97031-8B3D-4D03-9DB4-02ABC6B88DCF")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface ICATReturn_InfoAcordos
    {
        /// <summary>
        /// DispIds run from 1 to 9; renumbering or reusing them would break COM clients that call
        /// by those ids.
        /// </summary>
        [DispIdAttribute(1)]
        string TipoAcordo { get; }


        [DispIdAttribute(2)]
        string NifAdquirente { get; }


        [DispIdAttribute(3)]
        string NomeAdquirente { get; }


        [DispIdAttribute(4)]
        string NifAcordo { get; }


        [DispIdAttribute(5)]
        string NomeAcordo { get; }


        [DispIdAttribute(6)]
        string PaisEstrangeiro { get; }


        [DispIdAttribute(7)]
        string AutorizacaoIni { get; }


        [DispIdAttribute(8)]
        string AutorizacaoFim { get; }


        [DispIdAttribute(9)]
        string EstadoAcordo { get; }


    }
}
