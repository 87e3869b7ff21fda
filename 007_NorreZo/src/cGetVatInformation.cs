/*
 * Looks up a VAT number for COM clients through the VIES.checkVatService proxy. checkVat
 * normalises the country and number, then calls the service. It stores the returned country,
 * number, name and address in fields read by the four properties, so those properties describe
 * only the latest call. An empty interface is published as the COM event source. Dispose releases
 * the proxy.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;

namespace NorreZo
{
    #region Interface Events

    /// <summary>
    /// Interface defining events available for usage from unmanaged environment.
    /// </summary>
    [Guid("90E883EB-1CBA-4363-BCC1-0B7FCD0AD1BF")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComVisible(true)]
    public interface iGetVATInformation_Events
    {

    }
    #endregion

    #region Concrete Object


    [ClassInterface(ClassInterfaceType.None), Guid("182E4A30-6DD2-4344-ADF7-D20642AC14D8")]
    [ComVisible(true)]
    [ComSourceInterfaces(typeof(iGetVATInformation_Events))]
    public class cGetVATInformation : iGetVATInformation, IDisposable
    {
        #region private members

        /// <summary>
        /// Created once in the constructor and shared by every checkVat call until Dispose.
        /// </summary>
        private VIES.checkVatService checkvat;

        #endregion

        #region Constructor
        public string Country
        {
            get
            {
                return retCountry;
            }
        }

        public string VatNumber
        {
            get
            {
                return retVatNumber;
            }
        }

        public string Address
        {
            get
            {
                return retAddress;
            }
        }

        public string VatName
        {
            get
            {
                return retVatName;
            }
        }

        private string retCountry = "";
        private string retVatNumber = "";
        private string retAddress = "";
        private string retVatName = "";

        public cGetVATInformation()
        {
            checkvat = new VIES.checkVatService();
        }

        #region IGetVATInformation implementation

        public bool checkVat(string iCountry, string iVatNumber)
        {
            bool retVal = false; ;

            // Inputs are upper-cased and trimmed, so " pt 123 " becomes "PT" and "123". A null
            // argument throws. The ref arguments let the service replace both values.
            retCountry = iCountry.ToUpper().Trim();
            retVatNumber = iVatNumber.ToUpper().Trim();
            retAddress = "";
            retVatName = "";

            checkvat.checkVat(ref retCountry, ref retVatNumber, out retVal, out retVatName, out retAddress);

            // Bare line feeds become CR LF, so "A\nB" becomes "A\r\nB".
            retVatName = retVatName.Replace("\n", "\r\n");
            retAddress = retAddress.Replace("\n", "\r\n");

            return retVal;
        }
        #endregion
        #endregion

        #region IDisposable Members

        public void Dispose()
        {
            // After this, the object's proxy is disposed and should not be used for further
            // checkVat calls.
            checkvat.Dispose();
        }

        #endregion
    }

    #endregion
}
