/*
 * Plain COM-visible data holders for a tax summary and its references, plus a return object with a
 * code, a description, two envelope strings and lists of series and agreement information.
 * DocsResumoIva owns two lists, one of order references (DocsResumoIva_OR) and one of invoice
 * references (DocsResumoIva_IR). Callers fill these lists through their Add methods, which skip
 * exact duplicates, and read them back by count and index. CAtReturn_Sr exposes its two lists as
 * live internal lists for code in this assembly, while outside callers get only counts and indexed
 * getters. Indexed getters do no range checks of their own.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace NorreZo
{
    //################################################################
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.Guid("2781781E-EAC2-4E1A-8B1F-89ACC57ED73A")]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComSourceInterfaces(typeof(iCAT_Sr_Events))]
    public class cResumoIva_Sr : IcResumoIva_Sr
    {
        /// <summary>
        /// Amounts in this class are decimal, while DocsResumoIva holds the same kinds of values as
        /// double, so copying between the two needs a conversion.
        /// </summary>
        private decimal mIncidencia;
        public decimal Incidencia
        {
            get { return mIncidencia; }
            set { mIncidencia = value; }
        }

        private decimal mValorIva;
        public decimal ValorIva
        {
            get { return mValorIva; }
            set { mValorIva = value; }
        }

        private string mTaxType;
        public string TaxType
        {
            get { return mTaxType; }
            set { mTaxType = value; }
        }

        private string mTaxCountryRegion;
        public string TaxCountryRegion
        {
            get { return mTaxCountryRegion; }
            set { mTaxCountryRegion = value; }
        }

        private decimal mTaxPercentage;
        public decimal TaxPercentage
        {
            get { return mTaxPercentage; }
            set { mTaxPercentage = value; }
        }

        private string mTaxExemptionReason;
        public string TaxExemptionReason
        {
            get { return mTaxExemptionReason; }
            set { mTaxExemptionReason = value; }
        }

        /// <summary>
        /// Initialised here rather than in the parameterless constructor, so a default instance
        /// still reports an empty string instead of null.
        /// </summary>
        private string mOrderReferences = "";
        public string OrderReferences
        {
            get { return mOrderReferences; }
            set { mOrderReferences = value; }
        }

        /// <summary>
        /// Puts every field into a non-null, zero or empty state, so a fresh instance never returns
        /// null from its getters.
        /// </summary>
        public cResumoIva_Sr()
        {
            mIncidencia = 0;
            mValorIva = 0;
            mTaxType = "";
            mTaxCountryRegion = "";
            mTaxPercentage = 0;
            mTaxExemptionReason = "";
        }

        /// <summary>
        /// Stores each argument exactly as given, with no validation; a null string argument is
        /// kept as null.
        /// </summary>
        public cResumoIva_Sr(decimal iIncidencia,
                       decimal iValorIva,
                       string iTaxType,
                       string iTaxCountryRegion,
                       decimal iTaxPercentage,
                       string iTaxExemptionReason,
                       string iOrderReferences)
        {
            mIncidencia = iIncidencia;
            mValorIva = iValorIva;
            mTaxType = iTaxType;
            mTaxCountryRegion = iTaxCountryRegion;
            mTaxPercentage = iTaxPercentage;
            mTaxExemptionReason = iTaxExemptionReason;
            mOrderReferences = iOrderReferences;
        }
    }

    //################################################################
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.Guid("E9EF1E59-9C67-49E5-91E1-82CEB8CB5572")]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComSourceInterfaces(typeof(iCAT_Sr_Events))]
    public class DocsResumoIva_OR : IDocsResumoIva_OR
    {

        /// <summary>
        /// Starts as an empty string, so the Equals calls in OrderReferences_Add do not fail on
        /// entries built with the parameterless constructor.
        /// </summary>
        private string mOriginatingOn = "";
        public string OriginatingOn
        {
            get { return mOriginatingOn; }
            set { mOriginatingOn = value; }
        }

        private string mOriginatingOn_Date = "";
        public string OriginatingOn_Date
        {
            get { return mOriginatingOn_Date; }
            set { mOriginatingOn_Date = value; }
        }

        /// <summary>
        /// Leaves both fields at their empty-string initial values.
        /// </summary>
        public DocsResumoIva_OR()
        {
        }
        public DocsResumoIva_OR(string iOriginatingOn,
                                string iOriginatingOn_Date)
        {
            mOriginatingOn = iOriginatingOn;
            mOriginatingOn_Date = iOriginatingOn_Date;
        }
    }

    //################################################################
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.Guid("E620523E-2BD2-4BA8-83E1-FF22C9354D92")]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComSourceInterfaces(typeof(iCAT_Sr_Events))]
    public class DocsResumoIva_IR : IDocsResumoIva_IR
    {

        /// <summary>
        /// Starts as an empty string, so the Equals calls in InvoiceReferences_Add do not fail on
        /// entries built without arguments.
        /// </summary>
        private string mInvoiceNo = "";
        public string InvoiceNo
        {
            get { return mInvoiceNo; }
            set { mInvoiceNo = value; }
        }

        private string mInvoiceDate = "";
        public string InvoiceDate
        {
            get { return mInvoiceDate; }
            set { mInvoiceDate = value; }
        }
        public DocsResumoIva_IR()
        {
        }
        public DocsResumoIva_IR(string iInvoiceNo,
                                string iInvoiceDate)
        {
            mInvoiceNo = iInvoiceNo;
            mInvoiceDate = iInvoiceDate;
        }
    }

    //################################################################
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.Guid("CDB05E9A-1CD1-4FE9-8F21-B2F16C153D5B")]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComSourceInterfaces(typeof(iCAT_Sr_Events))]
    public class DocsResumoIva : IDocsResumoIva
    {

        private string mIvaTabela = "";
        public string IvaTabela
        {
            get { return mIvaTabela; }
            set { mIvaTabela = value; }
        }

        private double mIncidencia = 0;
        public double Incidencia
        {
            get { return mIncidencia; }
            set { mIncidencia = value; }
        }

        private double mValorIva = 0;
        /// <summary>
        /// The public name ValorImposto reads and writes the field mValorIva.
        /// </summary>
        public double ValorImposto
        {
            get { return mValorIva; }
            set { mValorIva = value; }
        }

        private string mTaxType = "";
        public string TaxType
        {
            get { return mTaxType; }
            set { mTaxType = value; }
        }

        private string mTaxCountryRegion = "";
        public string TaxCountryRegion
        {
            get { return mTaxCountryRegion; }
            set { mTaxCountryRegion = value; }
        }

        private string mTaxCode = "";
        public string TaxCode
        {
            get { return mTaxCode; }
            set { mTaxCode = value; }
        }

        private double mTaxPercentage = 0;
        public double TaxPercentage
        {
            get { return mTaxPercentage; }
            set { mTaxPercentage = value; }
        }

        private string mTaxExemptionReason = "";
        public string TaxExemptionReason
        {
            get { return mTaxExemptionReason; }
            set { mTaxExemptionReason = value; }
        }

        private string mDebitCreditIndicator = "";
        public string DebitCreditIndicator
        {
            get { return mDebitCreditIndicator; }
            // Normalises the value, so " d " is stored as "D". A null value makes Trim throw. The
            // eleven-argument constructor writes the field directly and skips this normalisation.
            set { mDebitCreditIndicator = value.Trim().ToUpper(); }
        }

        private string mTaxPointDate = "";
        public string TaxPointDate
        {
            get { return mTaxPointDate; }
            set { mTaxPointDate = value; }
        }

        private double mRecibo_DescontoPP = 0;
        public double Recibo_DescontoPP
        {
            get { return mRecibo_DescontoPP; }
            set { mRecibo_DescontoPP = value; }
        }

        /// <summary>
        /// No constructor sets this flag, so it stays false until a caller assigns it.
        /// </summary>
        private bool mAdicionadoNaBase = false;
        public bool AdicionadoNaBase
        {
            get { return mAdicionadoNaBase; }
            set { mAdicionadoNaBase = value; }
        }


        /// <summary>
        /// Both lists are created at construction and never replaced, so they are never null. Code
        /// in this assembly can reach them directly, and other callers go through the Add, Clear,
        /// GetCount and Get methods.
        /// </summary>
        internal List<DocsResumoIva_OR> mOrderReferences = new List<DocsResumoIva_OR>();
        internal List<DocsResumoIva_IR> mInvoiceReferences = new List<DocsResumoIva_IR>();

        /// <summary>
        /// Resets fields that already have these initial values. mTaxCode, mDebitCreditIndicator,
        /// mAdicionadoNaBase and the two lists keep their field initialisers.
        /// </summary>
        public DocsResumoIva()
        {
            mIvaTabela = "";
            mIncidencia = 0;
            mValorIva = 0;
            mTaxType = "";
            mTaxCountryRegion = "";
            mTaxPercentage = 0;
            mTaxExemptionReason = "";
            mTaxPointDate = "";
            mRecibo_DescontoPP = 0;
        }

        public DocsResumoIva(string iIvaTabela,
                       double iIncidencia,
                       double iValorIva,
                       string iTaxType,
                       string iTaxCountryRegion,
                       string iTaxCode,
                       double iTaxPercentage,
                       string iTaxExemptionReason,
                                string iDebitCreditIndicator,
                       string iTaxPointDate,
                       double iRecibo_DescontoPP)
        {
            mIvaTabela = iIvaTabela;
            mIncidencia = iIncidencia;
            mValorIva = iValorIva;
            mTaxType = iTaxType;
            mTaxCountryRegion = iTaxCountryRegion;
            mTaxCode = iTaxCode;
            mTaxPercentage = iTaxPercentage;
            mTaxExemptionReason = iTaxExemptionReason;
            mDebitCreditIndicator = iDebitCreditIndicator;
            mTaxPointDate = iTaxPointDate;
            mRecibo_DescontoPP = iRecibo_DescontoPP;
        }

        /// <summary>
        /// Scans the list linearly and returns without adding when an entry has both the same
        /// OriginatingOn and the same OriginatingOn_Date. string.Equals is ordinal and
        /// case-sensitive: if ("X","Y") is stored, adding ("X","Y") does nothing, but ("x","Y") is
        /// appended.
        /// </summary>
        public void OrderReferences_Add(string iOriginatingOn,
                                        string iOriginatingOn_Date)
        {
            DocsResumoIva_OR newOR;
            // If a stored entry has a null field, its Equals call throws. The empty catch swallows
            // that exception and ends the scan early, so the new entry is appended even if a
            // matching entry comes later in the list.
            try
            {
                for (int i = 0; i < mOrderReferences.Count; i++)
                {
                    if (mOrderReferences[i].OriginatingOn.Equals(iOriginatingOn) && mOrderReferences[i].OriginatingOn_Date.Equals(iOriginatingOn_Date))
                    {
                        return;
                    }
                }
            }
            catch
            {
            }
            // Builds the entry with property setters, which gives the same result as the
            // two-argument constructor.
            newOR = new DocsResumoIva_OR();
            newOR.OriginatingOn = iOriginatingOn;
            newOR.OriginatingOn_Date = iOriginatingOn_Date;
            mOrderReferences.Add(newOR);
        }
        public void OrderReferences_Clear()
        {
            mOrderReferences.Clear();
        }

        public int OrderReferences_GetCount()
        {
            return mOrderReferences.Count;
        }

        /// <summary>
        /// Returns the stored object itself. An index outside 0 to Count-1 throws
        /// ArgumentOutOfRangeException from the List indexer.
        /// </summary>
        public DocsResumoIva_OR OrderReferences_Get(int index)
        {
            return mOrderReferences[index];
        }

        /// <summary>
        /// Uses the same duplicate rule as OrderReferences_Add: the number and the date must both
        /// match, using ordinal comparison. A null stored value also throws here, and the empty
        /// catch swallows it the same way, which ends the scan.
        /// </summary>
        public void InvoiceReferences_Add(string Invoice_NumDocAT,
                                          string Invoice_Date)
        {
            try
            {
                for (int i = 0; i < mInvoiceReferences.Count; i++)
                    if (mInvoiceReferences[i].InvoiceNo.Equals(Invoice_NumDocAT) && mInvoiceReferences[i].InvoiceDate.Equals(Invoice_Date))
                    {
                        return;
                    }
            }
            catch
            {
            }
            mInvoiceReferences.Add(new DocsResumoIva_IR(Invoice_NumDocAT, Invoice_Date));
        }
        public void InvoiceReferences_Clear()
        {
            mInvoiceReferences.Clear();
        }

        public int InvoiceReferences_GetCount()
        {
            return mInvoiceReferences.Count;
        }

        /// <summary>
        /// Returns the stored reference object, so changes made through it affect the list. An
        /// index outside the list's range throws ArgumentOutOfRangeException.
        /// </summary>
        public DocsResumoIva_IR InvoiceReferences_Get(int index)
        {
            return mInvoiceReferences[index];
        }
    }

    //################################################################

    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.Guid("AF49131D-4804-4D40-9037-A96770857574")]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComSourceInterfaces(typeof(iCAT_Sr_Events))]
    public class CAtReturn_Sr : ICAtReturn_Sr
    {
        /// <summary>
        /// Starts at 0, and the description starts empty; callers set both after construction.
        /// </summary>
        private int mcode;
        private string mdesc;

        // Informacoes sobre as series comunicadas
        private List<CATReturn_InfoSeries> mInfoSerie = new List<CATReturn_InfoSeries>();

        // Informacao sobre os Acordos detetados do facturador
        private List<CATReturn_InfoAcordos> mInfoAcordos = new List<CATReturn_InfoAcordos>();


        public CAtReturn_Sr()
        {
            mcode = 0;
            mdesc = "";
        }

        public int Code
        {
            get { return mcode; }
            set { mcode = value; }
        }

        public string Description
        {
            get { return mdesc; }
            set { mdesc = value; }
        }

        /// <summary>
        /// Returns 0 if the list is null, otherwise its Count; together with InfoSerieGetInfo this
        /// lets a caller walk the series from 0 to count minus 1.
        /// </summary>
        public int InfoSeriesGetCount
        {
            get
            {
                int count = 0;
                if (mInfoSerie != null)
                {
                    count = mInfoSerie.Count;
                }
                return count;
            }
        }

        /// <summary>
        /// No range check; an index outside the list throws from the List indexer.
        /// </summary>
        public CATReturn_InfoSeries InfoSerieGetInfo(int index)
        {
            return mInfoSerie[index];
        }

        /// <summary>
        /// Hands out the live list rather than a copy, so code in this assembly fills the series
        /// information by adding to it directly.
        /// </summary>
        internal List<CATReturn_InfoSeries> InfoSeries
        {
            get { return mInfoSerie; }
        }

        /// <summary>
        /// Auto-properties that the constructor does not set, so both are null until assigned.
        /// </summary>
        public string EnvelopeSent { get; set; }
        public string EnvelopeReceived { get; set; }


        /// <summary>
        /// Live list, like InfoSeries, that code in this assembly fills directly; outside callers
        /// read it only through InfoAcordosGetCount and InfoAcordosGetInfo.
        /// </summary>
        internal List<CATReturn_InfoAcordos> InfoAcordos
        {
            get { return mInfoAcordos; }
        }

        /// <summary>
        /// Reads Count directly with no null check; the list is assigned at declaration and not
        /// replaced by the code shown.
        /// </summary>
        public int InfoAcordosGetCount
        {
            get
            {
                return mInfoAcordos.Count;
            }
        }

        /// <summary>
        /// An index outside the list's range throws ArgumentOutOfRangeException.
        /// </summary>
        public CATReturn_InfoAcordos InfoAcordosGetInfo(int index)
        {
            return mInfoAcordos[index];
        }

    }

}
