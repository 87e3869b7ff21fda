/*
 * Describes one establishment linked to a worker: a code, start and end dates, district and
 * country descriptions, and an address. Every setter replaces null with "". The two date setters
 * also clear the exact text "0001-01-01", the year-month-day form of DateTime.MinValue, so unset
 * dates read as empty. SegSoc4Empregado holds these objects in its Estabelecimentos list and hands
 * them to COM clients by index.
 */
using System;
using System.Runtime.InteropServices;

namespace NorreZo
{
    /// <summary>
    /// The Guid fixes the COM class identity; with ClassInterfaceType.None, only members of
    /// iSegSoc4Estabelecimento are reachable from COM.
    /// </summary>
    [Guid("6AB56C88-CC20-4055-9464-62E4EC01BF7C")]
    [ComVisible(true), ClassInterface(ClassInterfaceType.None), ComSourceInterfaces(typeof(iCSegSoc4_Events))]
    public class SegSoc4Estabelecimento : iSegSoc4Estabelecimento
    {
        public string Codigo
        {
            set
            {
                if (value == null)
                {
                    value = "";
                }
                mCodigo = value;
            }
            get
            {
                return mCodigo;
            }
        }
        private string mCodigo = "";

        /// <summary>
        /// Null and the exact string "0001-01-01" both end up as "". Any other text, including
        /// other dates or a full timestamp, is stored unchanged. DataFim follows the same rule.
        /// </summary>
        public string DataIni
        {
            set
            {
                if (value == null)
                {
                    value = "";
                }
                if (value == "0001-01-01")
                {
                    value = "";
                }
                mDataIni = value;
            }
            get
            {
                return mDataIni;
            }
        }
        private string mDataIni = "";

        public string DataFim
        {
            set
            {
                if (value == null)
                {
                    value = "";
                }
                if (value == "0001-01-01")
                {
                    value = "";
                }
                mDataFim = value;
            }
            get
            {
                return mDataFim;
            }
        }
        private string mDataFim = "";

        /// <summary>
        /// Only null is normalised; the text is kept as given, without trimming. PaisDesc and
        /// EstabMorada behave the same way.
        /// </summary>
        public string DistritoDesc
        {
            set
            {
                if (value == null)
                {
                    value = "";
                }
                mDistritoDesc = value;
            }
            get
            {
                return mDistritoDesc;
            }
        }
        private string mDistritoDesc = "";

        public string PaisDesc
        {
            set
            {
                if (value == null)
                {
                    value = "";
                }
                mPaisDesc = value;
            }
            get
            {
                return mPaisDesc;
            }
        }
        private string mPaisDesc = "";

        public string EstabMorada
        {
            set
            {
                if (value == null)
                {
                    value = "";
                }
                mEstabMorada = value;
            }
            get
            {
                return mEstabMorada;
            }
        }
        private string mEstabMorada = "";
    }
}
