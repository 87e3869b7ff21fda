/*
 * Holds one payment receipt for a COM client: an identifier, a payment date, a document number, a
 * message and the amount paid.
 */
using System;
using System.Runtime.InteropServices;

namespace NorreZo
{
    [Guid("A80904EC-741B-40EC-9009-59DECE8FE2DD")]
    [ComVisible(true), ClassInterface(ClassInterfaceType.None), ComSourceInterfaces(typeof(iCSegSoc4_Events))]
    public class SegSoc4_ComprovativoPagamento : iSegSoc4_ComprovativoPagamento
    {
        /// <summary>
        /// Sets every string to "" and the amount to 0, so a receipt that is never filled reads as
        /// empty rather than null. The auto-properties still accept null afterwards.
        /// </summary>
        public SegSoc4_ComprovativoPagamento()
        {
            Niss = "";
            DataPagamento = "";
            NumDocPagamento = "";
            MsgPagamento = "";
            ValPago = 0;
        }
        public string Niss { get; set; }
        public string DataPagamento { get; set; }
        public string NumDocPagamento { get; set; }
        public string MsgPagamento { get; set; }
        public double ValPago { get; set; }
    }
}
