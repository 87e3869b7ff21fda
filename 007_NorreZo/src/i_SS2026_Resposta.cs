/*
 * The top-level response handed to COM callers: a success flag with a result code and description,
 * then one typed slot per kind of reply, plus a file name. The slots cover alerts, yearly and
 * monthly results, requests, proofs, corrections and more. Each slot is a separate property with a
 * fixed DispId, so a caller reads the one matching its call; the interface does not say which
 * slots a given call fills.
 */
using System;
using System.Runtime.InteropServices;

namespace NorreZo
{
    //--------------------------------------------------------------
    [ComVisible(true), Guid("8BC67F69-55AF-4D57-9E15-35F2BE3437AE"),
    InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface i_SS2026_Resposta
    {
        /// <summary>
        /// ResultOk holds DispId 0, the IDispatch default member, so a late-bound caller that reads
        /// the object without naming a member gets this flag.
        /// </summary>
        [DispId(0)]
        Boolean ResultOk { get; set; }
        [DispId(1)]
        String ResultCode { get; set; }
        [DispId(2)]
        String ResultDesc { get; set; }
        [DispId(3)]
        SS2026_RespAvisos RetAvisos { get; set; }
        /// <summary>
        /// RetValApuraEmpAnoMes is typed as the per-worker monthly result class, while
        /// RetValApuraAnoMes at DispId 6 holds the monthly totals class.
        /// </summary>
        [DispId(4)]
        SS2026_RespValApuraTrab RetValApuraEmpAnoMes { get; set; }
        [DispId(5)]
        SS2026_RespValApuraAno RetValApuraAno { get; set; }
        [DispId(6)]
        SS2026_RespValApuraAnoMes RetValApuraAnoMes { get; set; }
        [DispId(7)]
        SS2026_RespObrigTrab RetObrigContribTrab { get; set; }
        [DispId(8)]
        SS2026_RespValPorProcessar RetValPorProcessar { get; set; }
        [DispId(9)]
        SS2026_RespCompEntrega RetComprovEntrega { get; set; }
        [DispId(10)]
        SS2026_ValRemComunicados RetValRemCom { get; set; }
        [DispId(11)]
        SS2026_RespAlertas RetAlertas { get; set; }
        [DispId(12)]
        SS2026_RespComprovativos RetComprovativos { get; set; }
        [DispId(13)]
        SS2026_RespMotivos RetMotivos { get; set; }
        [DispId(14)]
        SS2026_RespPedidos RetPedidos { get; set; }
        [DispId(15)]
        SS2026_RespCriarPedido RetCriaPedido { get; set; }
        [DispId(16)]
        SS2026_RespDetPedidos RetDetalhePedidos { get; set; }
        [DispId(17)]
        String RetFileName { get; set; }
        [DispId(18)]
        SS2026_ValRemAcrtComunicados RetValRemAcertos { get; set; }
        [DispId(19)]
        SS2026_RespAlertasAcrt RetAlertasAcrt { get; set; }
        [DispId(20)]
        SS2026_RespAnulaAcrt RetAnulaAcrt { get; set; }
        [DispId(21)]
        SS2026_RespValApuraAcrt RetValApuraAcrt { get; set; }
    }
}
