/*
 * Describes one rate period: a start date, an end date and a total rate. Both date setters turn
 * null and the exact text "0001-01-01", the DateTime.MinValue date in year-month-day form, into
 * "". SegSoc4Empregado keeps these objects in PeriodosTaxa.
 */
using System;
using System.Runtime.InteropServices;

namespace NorreZo
{
    [Guid("D5CFB2F1-F399-4BC4-A642-1EE2E96F282D")]
    [ComVisible(true), ClassInterface(ClassInterfaceType.None), ComSourceInterfaces(typeof(iCSegSoc4_Events))]
    public class SegSoc4PeriodoTaxa : iSegSoc4PeriodoTaxa
    {
        #region Periodo Taxa
        /// <summary>
        /// "0001-01-01" becomes "" only on an exact match; any other form of that date is stored
        /// unchanged. DataFim applies the same rule.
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
        /// Stored as given, without any range or sign check, and starts at 0.
        /// </summary>
        public double TaxaTotal
        {
            set
            {
                mTaxaTotal = value;
            }
            get
            {
                return mTaxaTotal;
            }
        }
        private double mTaxaTotal = 0;
        #endregion
    }
}
