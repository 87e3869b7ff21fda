/*
 * Carries the result of a query as a COM-visible object: a return code and description,
 * registration and identifier values, client and refund fields, and a list of TaxFreeFactura
 * documents. String properties pass through MainMod.checkStringParameter on assignment, while
 * DateTime, double and enum properties are stored as given. The documents live in one list.
 * Fact_NumFac counts it, Fact_GetFactura indexes it and Facturas exposes it whole. COM callers
 * that cannot use the generic list walk it by count and index.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace NorreZo
{
    /// <summary>
    /// ClassInterfaceType.None with a fixed Guid: COM clients use ITaxFreeQueryReturn under a
    /// stable class identity.
    /// </summary>
    [ComVisible(true), Guid("8702BCA1-698B-4FD0-867F-377E351A8F80"), ClassInterface(ClassInterfaceType.None)]
    public class TaxFreeQueryReturn : ITaxFreeQueryReturn
    {

        private string mRetCode = "";
        public string RetCode {
            get { return mRetCode; }
            set { mRetCode = MainMod.checkStringParameter(value);  }
        }
        private string mRetDescription = "";
        public string RetDescription
        {
            get { return mRetDescription; }
            set { mRetDescription = MainMod.checkStringParameter(value);  }
        }
        /// <summary>
        /// Starts at DateTime.MinValue, so comparing against that value tells an unassigned
        /// registration time from a real one.
        /// </summary>
        private DateTime mRegDatetime = DateTime.MinValue;
        public DateTime RegDatetime
        {
            get { return mRegDatetime; }
            set { mRegDatetime = value;  }
        }
        private string mQRCodeContent = "";
        public string QRCodeContent
        {
            get { return mQRCodeContent; }
            set { mQRCodeContent = MainMod.checkStringParameter(value);  }
        }
        private string mTaxFreeComIdentifier = "";
        public string TaxFreeComIdentifier
        {
            get { return mTaxFreeComIdentifier; }
            set { mTaxFreeComIdentifier = MainMod.checkStringParameter(value);  }
        }
        private string mEmpresa_NIF = "";
        public string Empresa_NIF
        {
            get { return mEmpresa_NIF; }
            set { mEmpresa_NIF = MainMod.checkStringParameter(value);  }
        }
        private string mEmpresa_DesignaComercial = "";
        public string Empresa_DesignaComercial
        {
            get { return mEmpresa_DesignaComercial; }
            set { mEmpresa_DesignaComercial = MainMod.checkStringParameter(value);  }
        }
        private string mTaxFreeCommCodeAnterior = "";
        public string TaxFreeCommCodeAnterior
        {
            get { return mTaxFreeCommCodeAnterior; }
            set { mTaxFreeCommCodeAnterior = MainMod.checkStringParameter(value);  }
        }
        private string mCli_Nome = "";
        public string Cli_Nome
        {
            get { return mCli_Nome; }
            set { mCli_Nome = MainMod.checkStringParameter(value);  }
        }
        private string mCli_DocId_Numero = "";
        public string Cli_DocId_Numero
        {
            get { return mCli_DocId_Numero; }
            set { mCli_DocId_Numero = MainMod.checkStringParameter(value);  }
        }
        /// <summary>
        /// A fresh object reports tfTipoDoc_PESQUISATODOS here until a type is assigned.
        /// </summary>
        private taxFreeTipoDocumento mCli_DocId_Tipo = taxFreeTipoDocumento.tfTipoDoc_PESQUISATODOS;
        public taxFreeTipoDocumento Cli_DocId_Tipo
        {
            get { return mCli_DocId_Tipo; }
            set { mCli_DocId_Tipo = value;  }
        }
        private string mCli_DocId_PaisEmissor = "";
        public string Cli_DocId_PaisEmissor
        {
            get { return mCli_DocId_PaisEmissor; }
            set { mCli_DocId_PaisEmissor = MainMod.checkStringParameter(value);  }
        }
        private string mCli_PaisResidencia = "";
        public string Cli_PaisResidencia
        {
            get { return mCli_PaisResidencia; }
            set { mCli_PaisResidencia = MainMod.checkStringParameter(value);  }
        }
        private string mCli_NIF_PT = "";
        public string Cli_NIF_PT
        {
            get { return mCli_NIF_PT; }
            set { mCli_NIF_PT = MainMod.checkStringParameter(value);  }
        }
        private string mCli_DataNasce = "";
        public string Cli_DataNasce
        {
            get { return mCli_DataNasce; }
            set { mCli_DataNasce = MainMod.checkStringParameter(value);  }
        }
        /// <summary>
        /// Both refund amounts default to 0 and accept any double, including negatives.
        /// </summary>
        private double mReembolso_TotalGarantia = 0;
        public double Reembolso_TotalGarantia
        {
            get { return mReembolso_TotalGarantia; }
            set { mReembolso_TotalGarantia = value;  }
        }
        private double mReembolso_IvaLiquidado = 0;
        public double Reembolso_IvaLiquidado
        {
            get { return mReembolso_IvaLiquidado; }
            set { mReembolso_IvaLiquidado = value;  }
        }
        private string mReembolso_Intermediario_NIF = "";
        public string Reembolso_Intermediario_NIF
        {
            get { return mReembolso_Intermediario_NIF; }
            set { mReembolso_Intermediario_NIF = MainMod.checkStringParameter(value);  }
        }

        private string mReembolso_Intermediario_Autoriza = "";
        public string Reembolso_Intermediario_Autoriza{
             get { return mReembolso_Intermediario_Autoriza; }
             set { mReembolso_Intermediario_Autoriza = MainMod.checkStringParameter(value);  } 
        }
        /// <summary>
        /// Has no backing field and reads mFacturas.Count on every call. It therefore follows both
        /// additions to the list and a replacement through Facturas. The list initializer runs at
        /// construction even though the list is declared below this property, so a new object
        /// reports 0.
        /// </summary>
        public int Fact_NumFac
        {
            get { return mFacturas.Count; }
        }

        List<TaxFreeFactura> mFacturas = new List<TaxFreeFactura>();
        /// <summary>
        /// Returns the stored document, not a copy. Valid indexes run from 0 to Fact_NumFac - 1,
        /// and anything else throws ArgumentOutOfRangeException. For example, with Fact_NumFac at
        /// 2, index 2 throws.
        /// </summary>
        public TaxFreeFactura Fact_GetFactura(int index)
        {
            
            return mFacturas[index];
        }
        /// <summary>
        /// The getter exposes the live list for .NET callers to fill. The setter replaces it, which
        /// also changes what Fact_NumFac and Fact_GetFactura see.
        /// </summary>
        public List<TaxFreeFactura> Facturas {
            get { return mFacturas; }
            set { mFacturas = value; }
        }
    }
}
