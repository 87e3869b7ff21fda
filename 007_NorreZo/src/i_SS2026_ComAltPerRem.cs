/*
 * Dispatch-only COM interface for a record with start and end date strings, tiporemuneracao, and
 * two long niss fields. It also holds a list of SS2026_PeriodosRem items read by count and index.
 */
using System;
using System.ComponentModel.Design;
using System.Runtime.InteropServices;

namespace Norrezo
{
    [Guid("AD8670BE-C463-4800-A273-424A4371A822")]
	[ComVisible(true)]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface i_SS2026_ComAltPerRem
    {
        [DispId(0x00000000)] string datainicioperiodo { get; set; }
        [DispId(0x00000001)] long nissentidadeempregadora { get; set; }        
        [DispId(0x00000002)] long nisstrabalhador { get; set; }
        [DispId(0x00000003)] string tiporemuneracao { get; set; }
        [DispId(0x00000004)] string datafimperiodo { get; set; }
        /// <summary>
        /// Call getRemuneracoesCount before getRemuneracao to learn how many index values to
        /// request.
        /// </summary>
        [DispId(0x00000005)] int getRemuneracoesCount();
        [DispId(0x00000006)] SS2026_PeriodosRem getRemuneracao(int index);
        /// <summary>
        /// Both long niss properties also have string getter and setter methods declared at DispIds
        /// 7 to 10.
        /// </summary>
        [DispId(0x00000007)] string getNissEntidadeEmpregadora();
        [DispId(0x00000008)] void setNissEntidadeEmpregadora(string niss);
        [DispId(0x00000009)] string getNissTrabalhador();
        [DispId(0x0000000a)] void setNissTrabalhador(string niss);
    }
}
