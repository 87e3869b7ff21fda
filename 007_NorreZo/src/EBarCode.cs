/*
 * Holds one decoded barcode's format name and text for COM clients to read; being internal, the
 * constructor can only be called from inside the assembly.
 */
using System;

namespace NorreZo
{
    [
      System.Runtime.InteropServices.ComVisible(true),
          System.Runtime.InteropServices.Guid("D841BF2D-ED93-4DB1-BD8B-3BD568E6E83D"),
          System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None),
          System.Runtime.InteropServices.ComSourceInterfaces(typeof(NorreZo.IEBarCode_Events))
    ]
    public class EBarCode : IEBarCode , IComparable
    {
        public string BarCodeType {
		 get {
                return mBarcodeType;
            }
        }
        public string BarcodeContent
        {
            get
            {
                return mBarcodeContent;
            }
        }

        private string mBarcodeType = "";
		private string mBarcodeContent = "";
		
		
        internal EBarCode(string iType, string iContent)
        {
            mBarcodeType = iType;
            mBarcodeContent = iContent;
        }


        /// <summary>
        /// Compares this instance's "type:content" string with obj's, so 0 means the same format
        /// and text, which is how the processor removes duplicates; a null or non-EBarCode argument
        /// throws inside the try and yields -1.
        /// </summary>
        public int CompareTo(object obj)
        {
            int iRes = -1;
            try
            {
                EBarCode ebc = (EBarCode)obj;
                string myStr = string.Format("{0}:{1}", ebc.BarCodeType, ebc.BarcodeContent);
                string myOtherStr = string.Format("{0}:{1}", this.mBarcodeType, this.mBarcodeContent);

                iRes = myOtherStr.CompareTo(myStr);
            }
            catch { }

            return iRes;
        }
    }
}
