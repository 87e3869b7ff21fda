/*
 * Describes one payment document for a COM client: an identifier, type, subtype, description,
 * number, validity date and amount. It also holds three prefixed groups of payment details: TB_,
 * MB_ and DebDir_. The MB_ fields have the same types as SegSocWbApi_PagamentoMultibanco's three
 * fields, and the DebDir_ fields match SegSocWbApi_PagamentoDebitoDireto.
 */
using System;
using System.Runtime.InteropServices;

namespace NorreZo
{
    [Guid("2A70B9B3-C8AB-4810-A66A-0BD945E52E39")]
    [ComVisible(true), ClassInterface(ClassInterfaceType.None), ComSourceInterfaces(typeof(iCSegSoc4_Events))]
    public class SegSoc4_InfoDocPagamento : iSegSoc4_InfoDocPagamento
    {
        /// <summary>
        /// Every string starts as "" and every number as 0, so a group that does not apply to a
        /// document reads as empty or zero. An MB_Entidade or DebDir_NumAut of 0 therefore cannot
        /// be told apart from an unset value.
        /// </summary>
        public SegSoc4_InfoDocPagamento()
        {
            Niss = "";
            Tipo = "";
            Subtipo = "";
            Descritivo = "";
            NumDoc = 0;
            DataValidade = "";
            Valor = 0;
            PagamentoTesouraria = "";
            TB_Iban = "";
            TB_Swift = "";
            TB_RefPagInvalida = "";
            MB_Entidade = 0;
            MB_Ref = "";
            MB_RefPagInvalida = "";
            DebDir_NumAut = 0;
            DebDir_DataCobranca = "";
        }
        public string Niss { get; set; }
        public string Tipo { get; set; }
        public string Subtipo { get; set; }
        public string Descritivo { get; set; }
        public int NumDoc { get; set; }
        public string DataValidade { get; set; }
        public double Valor { get; set; }
        public string PagamentoTesouraria { get; set; }
        public string TB_Iban { get; set; }
        public string TB_Swift { get; set; }
        public string TB_RefPagInvalida { get; set; }
        public int MB_Entidade { get; set; }
        public string MB_Ref { get; set; }
        public string MB_RefPagInvalida { get; set; }
        public int DebDir_NumAut { get; set; }
        public string DebDir_DataCobranca { get; set; }
    }
}
