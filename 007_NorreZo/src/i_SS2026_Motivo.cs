/*
 * Dispatch-only COM interface for a motivo with a code, a name, two description strings and an int
 * numDocumentosAnexar. It carries two lists, SS2026_MotivoCampo items and
 * SS2026_MotivoListaTrabalhadores items, each read by count and then by index.
 */
using System;
using System.ComponentModel.Design;
using System.Net.Http.Headers;
using System.Runtime.InteropServices;

namespace Norrezo
{
    [Guid("8E8D834B-6CEE-4709-B9E4-0093796FDA2D")]
	[ComVisible(true)]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface i_SS2026_Motivo
    {
        [DispId(0x00000000)] string codigoMotivo { get; set; }
        [DispId(0x00000001)] string nomeMotivo { get; set; }
        [DispId(0x00000002)] string descricaoGeralMotivo { get; set; }
        [DispId(0x00000003)] string descricaoFicheirosMotivo { get; set; }
        [DispId(0x00000004)] int numDocumentosAnexar { get; set; }

        /// <summary>
        /// The list methods continue the numbering at DispIds 5 to 8, after the five properties.
        /// </summary>
        [DispId(0x00000005)] int getCamposCount();
        [DispId(0x00000006)] SS2026_MotivoCampo getCampo(int index);
        [DispId(0x00000007)] int getListaTrabAnoMesNatCount();
        [DispId(0x00000008)] SS2026_MotivoListaTrabalhadores getListaTrabAnoMesNat(int index);
    }
}
