/*
 * Holds an operation's outcome as a COM-visible result reached through ITaxFreeReturn: a return
 * code, description and time, a search result count, two submit values, a refund value and the
 * RetOk flag. String members go through MainMod.checkStringParameter on assignment, and the rest
 * are stored as given.
 */
using NorreZo;
using System;
using System.Runtime.InteropServices;

namespace NorreZo
{
    [ComVisible(true), Guid("99B1F6AE-7B3D-4603-A0A6-71F470CE8EDE"), ClassInterface(ClassInterfaceType.None)]
    public class TaxFreeReturn : ITaxFreeReturn
    {
        string mRetCode = "";
        public string RetCode { get { return mRetCode; } 
            set { mRetCode = MainMod.checkStringParameter(value); }  
               }
        string mRetDescription = "";
        public string RetDescription { get { return mRetDescription; }
            set { mRetDescription = MainMod.checkStringParameter(value); }
        }
        /// <summary>
        /// Starts at DateTime.MinValue until assigned, so an unset time can be told apart from a
        /// real one.
        /// </summary>
        DateTime mRetDatetime = DateTime.MinValue;
        public DateTime RetDatetime { get { return mRetDatetime; }
            set { mRetDatetime = value;  }
        }
        int mSearch_ResultCount = 0;
        public int Search_ResultCount { get { return mSearch_ResultCount; }
            set { mSearch_ResultCount = value;  }
        }
        string mSubmit_TaxFreeCommCode = "";
        public string Submit_TaxFreeCommCode { get { return mSubmit_TaxFreeCommCode; }
            set { mSubmit_TaxFreeCommCode = MainMod.checkStringParameter(value);  }
        }
        string mSubmit_QRCodeContent = "";
        public string Submit_QRCodeContent { get { return mSubmit_QRCodeContent; }
            set { mSubmit_QRCodeContent = MainMod.checkStringParameter(value);  } 
        }
        double mReembolso_Valor = 0;
        public double Reembolso_Valor { get { return mReembolso_Valor; }
            set { mReembolso_Valor = value;  }
        }
        /// <summary>
        /// Starts false, so an object whose flag was never set reads as not OK regardless of
        /// RetCode.
        /// </summary>
        bool mRetOk = false;
        public bool RetOk { get { return mRetOk; }
            set { mRetOk = value;  }
        }
    }
}
