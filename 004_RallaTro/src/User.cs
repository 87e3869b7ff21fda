/*
 * Describes one user record: identity, PIN, levels, a validity window, authentication modes, a
 * card number, finger and face data, and an error code with its text. The card number is the only
 * logic here: it is stored as one dashless string of hex digit pairs. CardNumber shows it
 * dash-separated with leading zero pairs dropped, and ByteCardNumber exposes it as raw bytes, from
 * which CardNumberSize is derived.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace RallaTro
{
    [Serializable]
    public class User
    {
        #region variaveis privadas
        private String mID = "";
        private String mName = "";
        private String mPin = "";
        private int mLevel = 0;
        /// <summary>
        /// Null until a photo is assigned.
        /// </summary>
        private Byte[] mFoto = null;
        private bool mRestrictDates = false;
        /// <summary>
        /// The default window is only stored; nothing in this class checks it against RestrictDates
        /// or the clock.
        /// </summary>
        private DateTime mStartDate = new DateTime(2000, 1, 1);
        private DateTime mEndDate = new DateTime(2030, 12, 31, 23, 59, 59);
        private int mSecurityLevel = 3;
        private FingerAuthModeEnum mFingerAuthMode = FingerAuthModeEnum.NONE;
        private CardAuthModeEnum mCardAuthMode = CardAuthModeEnum.NONE;
        private IDAuthModeEnum mIDAuthMode = IDAuthModeEnum.NONE;
        private String mCardNumber = "";
        private int mCardType = 0;
        /// <summary>
        /// Both lists start empty rather than null, but their setters accept any value, null
        /// included.
        /// </summary>
        private List<FingerData> mFingerPrints = new List<FingerData>();
        private List<FaceData> mFacesData = new List<FaceData>();
        private int mRetError = 0;
        private string mRetErrorDesc = "";
        #endregion variaveis privadas
        
        #region Propriedades
        public String ID
        {
            get { return this.mID; }
            set { this.mID = value; }
        }

        public String Name
        {
            get { return this.mName; }
            set { this.mName = value; }
        }

        public String Pin
        {
            get { return this.mPin; }
            set { this.mPin = value; }
        }

        public int Level
        {
            get { return this.mLevel; }
            set { this.mLevel = value; }
        }

        public byte[] Foto
        {
            get { return this.mFoto; }
            set { this.mFoto = value; }
        }

        public bool RestrictDates
        {
            get { return this.mRestrictDates; }
            set { this.mRestrictDates = value; }
        }


        public DateTime StartDate
        {
            get { return this.mStartDate; }
            set { this.mStartDate = value; }
        }

        public DateTime EndDate
        {
            get { return this.mEndDate; }
            set { this.mEndDate = value; }
        }



        public int SecurityLevel
        {
            get { return this.mSecurityLevel; }
            set { this.mSecurityLevel = value; }
        }



        public FingerAuthModeEnum FingerAuthMode
        {
            get { return this.mFingerAuthMode; }
            set { this.mFingerAuthMode = value; }
        }



        public CardAuthModeEnum CardAuthMode
        {
            get { return this.mCardAuthMode; }
            set { this.mCardAuthMode = value; }
        }



        public IDAuthModeEnum IDAuthMode
        {
            get { return this.mIDAuthMode; }
            set { this.mIDAuthMode = value; }
        }

        public String CardNumber
        {
            get { 
                // Reads pairs from the right and drops only the leading "00" pairs, then
                // joins the rest with dashes. Example: stored "0000A1B2" gives "A1-B2", and an
                // empty value gives "".
                StringBuilder CadNum = new StringBuilder();
                for (int i = mCardNumber.Length - 1; i >= 0; i -= 2) // Scanning frm right to left
                {
                    String tRead = mCardNumber.Substring(i - 1, 2);
                    // A "00" pair is kept when a non-zero digit remains to its left, so stored
                    // "A100B2" gives "A1-00-B2".
                    if (!tRead.Equals("00") || mCardNumber.Substring(0, i - 1).TrimStart('0').Length != 0)
                    {
                        // A dash is added only after a pair was written, so the output never
                        // starts or ends with one.
                        if (CadNum.Length != 0)
                            CadNum.Insert(0, "-");
                        CadNum.Insert(0, tRead);
                    }
                }
                return CadNum.ToString(); 
            }
            set 
            {
                // Dashes are stripped first, so "A1-B2" and "A1B2" are stored alike; if the result
                // of MainMod.Zerar has odd length, the exception leaves the previous value in
                // place.
                String tmp = value.Replace("-", "");
                tmp = MainMod.Zerar(tmp, 64, "0");
                if (tmp.Length % 2 != 0)
                {
                    throw new Exception("Card Number must have an even Number of Characters");
                }
                mCardNumber = tmp;
                
            }
        }

        public byte[] ByteCardNumber
        {
            get
            {
                // Each two-character pair is parsed as one base-16 byte, so "A1B2" becomes {0xA1,
                // 0xB2}; a non-hex pair makes Convert.ToByte throw FormatException.
                String xcard = mCardNumber.Replace("-", "");
                int NumChars = xcard.Length;
                byte[] xbytes = new byte[NumChars / 2];
                for (int i = 0; i < NumChars; i += 2)
                    xbytes[i / 2] = Convert.ToByte(xcard.Substring(i, 2), 16);
                return xbytes;
            }
            set
            {
                // BitConverter.ToString writes each byte as two uppercase hex digits joined by
                // dashes; removing the dashes gives an even-length stored value. This path skips
                // MainMod.Zerar.
                mCardNumber = BitConverter.ToString(value).Replace("-", "");
            }
        }
        public int CardNumberSize
        {
            // Rebuilt from the string on each read: half the stored digit count, so 4 digits give
            // 2 and the empty default gives 0.
            get { return ByteCardNumber.Length; }
        }

        public int CardType
        {
            get { return this.mCardType; }
            set { this.mCardType = value; }
        }

        public List<FingerData> FingerPrints
        {
            get { return mFingerPrints; }
            set { mFingerPrints = value; }
        }

        public List<FaceData> FaceData
        {
            get { return mFacesData; }
            set { mFacesData = value; }
        }

        /// <summary>
        /// RetError and RetErrorDesc are only held here; nothing in this class sets them.
        /// </summary>
        public int RetError
        {
            get { return this.mRetError; }
            set { this.mRetError = value; }
        }
        public string RetErrorDesc
        {
            get { return this.mRetErrorDesc; }
            set { this.mRetErrorDesc = value; }
        }
        #endregion Propriedades

        public User()
        {

        }


    }
}
