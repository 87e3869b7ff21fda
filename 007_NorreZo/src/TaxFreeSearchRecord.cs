/*
 * Describes one record of a search result as a COM-visible object with a fixed Guid, exposed only
 * through ITaxFreeSearchRecord. All backing fields are declared together at the top with their
 * initial values, and the properties below only read and write them. String setters route values
 * through MainMod.checkStringParameter, while enum, DateTime and double setters store them
 * unchanged.
 */
using NorreZo;
using System;
using System.Runtime.InteropServices;

namespace NorreZo
{
    [ComVisible(true), Guid("56B6B0AB-2E3E-423D-9934-1D0CA47D03E5"), ClassInterface(ClassInterfaceType.None)]
    public class TaxFreeSearchRecord : ITaxFreeSearchRecord
    {
        private string mIdentifier = "";
        /// <summary>
        /// Both enum fields default to their PESQUISATODOS members. A record whose type or state
        /// was never assigned reports that value rather than a specific one.
        /// </summary>
        private taxFreeTipoDocumento mCli_DocId_Tipo = taxFreeTipoDocumento.tfTipoDoc_PESQUISATODOS;
        private string mCli_DocId_Numero = "";
        private string mCli_DocId_Pais = "";
        private taxFreeEstadoFact mDocFt_Estado = taxFreeEstadoFact.tfEstado_PESQUISATODOS;
        /// <summary>
        /// Both DateTime fields start at DateTime.MinValue until assigned, which lets a reader tell
        /// an unset time from a real one.
        /// </summary>
        private DateTime mDocFt_DataHoraEstado = DateTime.MinValue;
        private string mDocFt_Numero = "";
        private string mDocFt_ATCud = "";
        /// <summary>
        /// Starts at 0 and accepts any double through its setter, including negatives.
        /// </summary>
        private double mDocFt_MontanteReembolsavel = 0;
        private string mIntermediario_NIF = "";
        private string mTaxFreeCommCode = "";
        private DateTime mTaxFree_DataRegisto = DateTime.MinValue;

        public string Identifier
        {
            get { return mIdentifier; }
            set { mIdentifier = MainMod.checkStringParameter(value);  }
        }
        public taxFreeTipoDocumento Cli_DocId_Tipo
        {
            get { return mCli_DocId_Tipo; }
            set { mCli_DocId_Tipo = value;  }
        }
        public string Cli_DocId_Numero
        {
            get { return mCli_DocId_Numero; }
            set { mCli_DocId_Numero = MainMod.checkStringParameter(value); }
        }
        public string Cli_DocId_Pais
        {
            get { return mCli_DocId_Pais; }
            set { mCli_DocId_Pais = MainMod.checkStringParameter(value); }
        }
        public taxFreeEstadoFact DocFt_Estado
        {
            get { return mDocFt_Estado; }
            set { mDocFt_Estado = value;  }
        }
        public DateTime DocFt_DataHoraEstado
        {
            get { return mDocFt_DataHoraEstado; }
            set { mDocFt_DataHoraEstado = value;  }
        }
        public string DocFt_Numero
        {
            get { return mDocFt_Numero; }
            set { mDocFt_Numero = MainMod.checkStringParameter(value);  }
        }
        public string DocFt_ATCud
        {
            get { return mDocFt_ATCud; }
            set { mDocFt_ATCud = MainMod.checkStringParameter(value);  }
        }
        public double DocFt_MontanteReembolsavel
        {
            get { return mDocFt_MontanteReembolsavel; }
            set { mDocFt_MontanteReembolsavel = value;  }
        }
        public string Intermediario_NIF
        {
            get { return mIntermediario_NIF; }
            set { mIntermediario_NIF = MainMod.checkStringParameter(value);  }
        }
        public string TaxFreeCommCode
        {
            get { return mTaxFreeCommCode; }
            set { mTaxFreeCommCode = MainMod.checkStringParameter(value);  }
        }
        /// <summary>
        /// Stored as given, with no time zone conversion, so whatever DateTime.Kind the caller
        /// supplies is kept.
        /// </summary>
        public DateTime TaxFree_DataRegisto {
            get { return mTaxFree_DataRegisto; }
            set { mTaxFree_DataRegisto = value; }
        }
    }
}
