/*
 * Holds one document's header values and its item lines as COM-visible objects. A caller creates a
 * TaxFreeFactura with getTaxFreeFactura, then appends lines one at a time with AddLinhaToFactura,
 * which builds each LinhaFactura through its five-argument constructor. COM callers then read the
 * lines back with getLinhasCount and getLinhaFactura. Every string member passes through
 * MainMod.checkStringParameter before it is stored, whether it is set through a property or a
 * constructor, while numeric members are stored exactly as given. The lines list is the one piece
 * of state that the add method and the two accessors share.
 */
using NorreZo;
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace NorreZo
{
    /// <summary>
    /// A fixed Guid keeps the COM class identity stable across builds. ClassInterfaceType.None
    /// means no class interface is generated, so COM clients reach the members only through
    /// ILinhaFactura.
    /// </summary>
    [ComVisible(true), Guid("0E1A6BD6-34F0-47EB-A5B9-463730D198C0"), ClassInterface(ClassInterfaceType.None)]
    public class LinhaFactura : ILinhaFactura
    {
        private string mPro_Classe = "";
        public string Pro_Classe
        {
            get { return mPro_Classe; }
            set { mPro_Classe = MainMod.checkStringParameter(value);  }
        }
        private string mPro_Descricao = "";
        public string Pro_Descricao
        {
            get { return mPro_Descricao; }
            set { mPro_Descricao = MainMod.checkStringParameter(value);  }
        }
        /// <summary>
        /// Quantity and value are taken as given with no range check, so zero or negative values
        /// are stored unchanged.
        /// </summary>
        private double mPro_Quantidade = 0;
        public double Pro_Quantidade
        {
            get { return mPro_Quantidade; }
            set { mPro_Quantidade = value;  }
        }
        private double mPro_ValSujeitoIVA = 0;
        public double Pro_ValSujeitoIVA
        {
            get { return mPro_ValSujeitoIVA; }
            set { mPro_ValSujeitoIVA = value;  }
        }
        private string mPro_ListaNumSerie = "";
        public string Pro_ListaNumSerie
        {
            get { return mPro_ListaNumSerie; }
            set { mPro_ListaNumSerie = MainMod.checkStringParameter(value);  }
        }
        /// <summary>
        /// Leaves every member at its initializer default: empty strings and zeros. COM needs a
        /// public parameterless constructor to create the object, and properties are then set one
        /// by one.
        /// </summary>
        public LinhaFactura()
        {

        }
        /// <summary>
        /// Writes the backing fields directly but makes the same MainMod.checkStringParameter calls
        /// as the setters. A line built here therefore holds the same values as one built empty and
        /// then filled through properties.
        /// </summary>
        public LinhaFactura(string iClasseProduto, string iDescricaoProduto, double iQuantidade, double iValSujeitoIVA, string iListaNumSerie)
        {
            mPro_Classe = MainMod.checkStringParameter(iClasseProduto);
            mPro_Descricao = MainMod.checkStringParameter(iDescricaoProduto);
            mPro_Quantidade = iQuantidade;
            mPro_ValSujeitoIVA = iValSujeitoIVA;
            mPro_ListaNumSerie = MainMod.checkStringParameter(iListaNumSerie);
        }

    }
    
    [
ComVisible(true), Guid("318A3636-9ABF-48A0-BAF0-4A7B1F79DA83"), ClassInterface(ClassInterfaceType.None)]
    public class TaxFreeFactura : ITaxFreeFactura
    {
        /// <summary>
        /// This is the one list that AddLinhaToFactura appends to and that getLinhaFactura and
        /// getLinhasCount read. It starts empty, so a new factura has zero lines.
        /// </summary>
        List<LinhaFactura> mLinhas = new List<LinhaFactura>();
        /// <summary>
        /// The getter hands out the live list, so changes made through it show up in the count and
        /// index accessors. The setter swaps in a different list for all of them.
        /// </summary>
        public List<LinhaFactura> Linhas {
            get { return mLinhas; }
            set { mLinhas = value;  }
        }
        private string mATCud = "";
        public string ATCud
        {
            get { return mATCud; }
            set { mATCud = MainMod.checkStringParameter(value);  }
        }
        private string mNumero = "";
        public string Numero
        {
            get { return mNumero; }
            set { mNumero = MainMod.checkStringParameter(value);  }
        }
        private string mHashTerm = "";
        public string HashTerm
        {
            get { return mHashTerm; }
            set { mHashTerm = MainMod.checkStringParameter(value);  }
        }
        private string mSAFT_TipoDoc = "";
        public string SAFT_TipoDoc
        {
            get { return mSAFT_TipoDoc; }
            set { mSAFT_TipoDoc = MainMod.checkStringParameter(value);  }
        }
        private string mData = "";
        public string Data
        {
            get { return mData; }
            set { mData = MainMod.checkStringParameter(value);  }
        }
        private double mDoc_Total = 0;
        public double Doc_Total
        {
            get { return mDoc_Total; }
            set { mDoc_Total = value;  }
        }
        /// <summary>
        /// Four fixed rate and value pairs, each stored on its own. Nothing checks them against
        /// Doc_Total or against each other, and unused pairs stay at 0.
        /// </summary>
        private double mIva1_Taxa = 0;
        public double Iva1_Taxa
        {
            get { return mIva1_Taxa; }
            set { mIva1_Taxa = value;  }
        }
        private double mIva1_Val = 0;
        public double Iva1_Val
        {
            get { return mIva1_Val; }
            set { mIva1_Val = value;  }
        }
        private double mIva2_Taxa = 0;
        public double Iva2_Taxa
        {
            get { return mIva2_Taxa; }
            set { mIva2_Taxa = value;  }
        }
        private double mIva2_Val = 0;
        public double Iva2_Val
        {
            get { return mIva2_Val; }
            set { mIva2_Val = value;  }
        }
        private double mIva3_Taxa = 0;
        public double Iva3_Taxa
        {
            get { return mIva3_Taxa; }
            set { mIva3_Taxa = value;  }
        }
        private double mIva3_Val = 0;
        public double Iva3_Val
        {
            get { return mIva3_Val; }
            set { mIva3_Val = value;  }
        }
        private double mIva4_Taxa = 0;
        public double Iva4_Taxa
        {
            get { return mIva4_Taxa; }
            set { mIva4_Taxa = value;  }
        }
        private double mIva4_Val = 0;
        public double Iva4_Val
        {
            get { return mIva4_Val; }
            set { mIva4_Val = value;  }
        }
        private double mMontante_Restituir = 0;

        public double Montante_Restituir {
            get { return mMontante_Restituir; }
            set { mMontante_Restituir = value; }
        }

        /// <summary>
        /// Fills a new instance through its property setters rather than its fields, so the five
        /// string arguments get the same MainMod.checkStringParameter treatment as direct
        /// assignment. The result has no lines, so call AddLinhaToFactura on it afterwards for each
        /// item.
        /// </summary>
        public static TaxFreeFactura getTaxFreeFactura(string iATCud, 
            string iDocNo,
            string iHash,
            string iDocType,
            string iDocData,
            double iDoc_Total,
            double iIva1_Taxa,
            double iIva1_Val,
            double iIva2_Taxa,
            double iIva2_Val,
            double iIva3_Taxa,
            double iIva3_Val,
            double iIva4_Taxa,
            double iIva4_Val,
            double iMontante_Restituir)                                                     
        {
            TaxFreeFactura _TaxFreeFactura = new TaxFreeFactura();
            _TaxFreeFactura.ATCud = iATCud;
            _TaxFreeFactura.Numero = iDocNo;
            _TaxFreeFactura.HashTerm = iHash;
            _TaxFreeFactura.SAFT_TipoDoc = iDocType;
            _TaxFreeFactura.Data = iDocData;
            _TaxFreeFactura.Doc_Total = iDoc_Total;
            _TaxFreeFactura.Iva1_Taxa = iIva1_Taxa;
            _TaxFreeFactura.Iva1_Val = iIva1_Val;
            _TaxFreeFactura.Iva2_Taxa = iIva2_Taxa;
            _TaxFreeFactura.Iva2_Val = iIva2_Val;
            _TaxFreeFactura.Iva3_Taxa = iIva3_Taxa;
            _TaxFreeFactura.Iva3_Val = iIva3_Val;
            _TaxFreeFactura.Iva4_Taxa = iIva4_Taxa;
            _TaxFreeFactura.Iva4_Val = iIva4_Val;
            _TaxFreeFactura.Montante_Restituir = iMontante_Restituir;
            return _TaxFreeFactura;
        }

        /// <summary>
        /// Appends to the end, so lines keep the order in which they were added and index 0 is the
        /// first one added. Duplicate lines are kept.
        /// </summary>
        public void AddLinhaToFactura(string iClasseProduto, string iDescricaoProduto, double iQuantidade, double iValSujeitoIVA, string iListaNumSerie)
        {
            mLinhas.Add(new LinhaFactura(iClasseProduto, iDescricaoProduto, iQuantidade, iValSujeitoIVA, iListaNumSerie));
        }

        /// <summary>
        /// Returns the stored object itself, so setting its properties changes the line inside this
        /// factura. With 3 lines the valid indexes are 0 to 2, and index 3 or -1 throws
        /// ArgumentOutOfRangeException from the List indexer.
        /// </summary>
        public LinhaFactura getLinhaFactura(int index)
        {
            return mLinhas[index];
        }

        /// <summary>
        /// Generic List types are not exposed to COM, so this count together with getLinhaFactura
        /// lets COM callers walk the lines.
        /// </summary>
        public int getLinhasCount()
        {
            return mLinhas.Count;
        }

    }
}
