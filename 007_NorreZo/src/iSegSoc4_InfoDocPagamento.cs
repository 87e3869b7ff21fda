/*
 * Dispatch-only COM interface for payment document data with sixteen read-write properties,
 * numbered DispId 0 to 15 in declaration order. The TB_, MB_ and DebDir_ prefixes mark three
 * groups of fields that follow the shared Niss, Tipo, NumDoc, Valor and date fields.
 */
using System;
using System.ComponentModel.Design;
using System.Runtime.InteropServices;

namespace Norrezo
{
    [Guid("C3AEA68C-6E8F-4697-95F5-379769B8614B")]
	[ComVisible(true)]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface iSegSoc4_InfoDocPagamento
    {
        /// <summary>
        /// DispId 0 makes Niss the default member for late-bound callers.
        /// </summary>
        [DispId(0x00000000)] string Niss { get; set; }
        [DispId(0x00000001)] string Tipo { get; set; }
        [DispId(0x00000002)] string Subtipo { get; set; }
        [DispId(0x00000003)] string Descritivo { get; set; }
        [DispId(0x00000004)] int NumDoc { get; set; }
        [DispId(0x00000005)] string DataValidade { get; set; }
        [DispId(0x00000006)] double Valor { get; set; }
        [DispId(0x00000007)] string PagamentoTesouraria { get; set; }
        [DispId(0x00000008)] string TB_Iban { get; set; }
        [DispId(0x00000009)] string TB_Swift { get; set; }
        [DispId(0x0000000a)] string TB_RefPagInvalida { get; set; }
        /// <summary>
        /// MB_Entidade and DebDir_NumAut are int, while the other reference fields in the groups
        /// are strings.
        /// </summary>
        [DispId(0x0000000b)] int MB_Entidade { get; set; }
        [DispId(0x0000000c)] string MB_Ref { get; set; }
        [DispId(0x0000000d)] string MB_RefPagInvalida { get; set; }
        [DispId(0x0000000e)] int DebDir_NumAut { get; set; }
        [DispId(0x0000000f)] string DebDir_DataCobranca { get; set; }

    }
}
