/*
 * Declares three COM dispatch interfaces: a record of tax fields and amounts, and two small
 * reference records that it hands out by index. Order references and invoice references each have
 * Add, Clear and Get members, and both record types carry a number and a date as two strings.
 */
using System;
using System.Runtime.InteropServices;

namespace NorreZo
{
    [Guid("ABFF7931-430C-410E-85B0-326E8145E95F")]
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IDocsResumoIva
    {
        /// <summary>
        /// DispId 0 is the dispatch default member, so a late-bound client that reads the object
        /// itself without naming a member gets IvaTabela.
        /// </summary>
        [DispId(0)]
        string IvaTabela { get; set; }
        [DispId(1)]
        double Incidencia { get; set; }
        /// <summary>
        /// Takes the reference and its date as two strings, the same pair that IDocsResumoIva_OR
        /// declares as OriginatingOn and OriginatingOn_Date.
        /// </summary>
        [DispId(2)]
        void OrderReferences_Add(string iOriginatingOn, string iOriginatingOn_Date);
        [DispId(3)]
        void OrderReferences_Clear();
        [DispId(4)]
        DocsResumoIva_OR OrderReferences_Get(int index);
        [DispId(5)]
        string TaxPointDate { get; set; }
        /// <summary>
        /// Takes the pair that IDocsResumoIva_IR declares as InvoiceNo and InvoiceDate.
        /// </summary>
        [DispId(6)]
        void InvoiceReferences_Add(string Invoice_NumDocAT, string Invoice_Date);
        [DispId(7)]
        void InvoiceReferences_Clear();
        [DispId(8)]
        int InvoiceReferences_GetCount();
        [DispId(9)]
        DocsResumoIva_IR InvoiceReferences_Get(int index);
        [DispId(10)]
        string TaxCountryRegion { get; set; }
        [DispId(11)]
        string TaxCode { get; set; }
        [DispId(12)]
        string TaxExemptionReason { get; set; }
        [DispId(13)]
        double TaxPercentage { get; set; }
        [DispId(14)]
        string TaxType { get; set; }
        [DispId(15)]
        double ValorImposto { get; set; }
        [DispId(16)]
        string DebitCreditIndicator { get; set; }
        [DispId(17)]
        double Recibo_DescontoPP { get; set; }

        [DispId(18)]
        bool AdicionadoNaBase { get; set; }
    }

    [Guid("AEEB42FF-8A7D-4241-AEE3-7E8D6E7449A3")]
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IDocsResumoIva_IR
    {
        /// <summary>
        /// DispId 0 makes InvoiceNo the default member of each invoice reference, and OriginatingOn
        /// plays the same role for order references below.
        /// </summary>
        [DispId(0)]
        string InvoiceNo { get; set; }
        [DispId(1)]
        string InvoiceDate { get; set; }
    }
    [Guid("AF52AFBF-0C3C-4904-A9F8-9284A73CB643")]
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IDocsResumoIva_OR
    {
        [DispId(0)]
        string OriginatingOn { get; set; }
        [DispId(1)]
        string OriginatingOn_Date { get; set; }
    }
}
