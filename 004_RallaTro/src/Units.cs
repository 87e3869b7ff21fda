/*
 * Serializable records carrying biometric, card and event-log data: finger and face templates,
 * lists of them paired with an enrollment result flag, a card number, and one event-log entry.
 * Most members are field-backed properties with no checks. CardEnrollResult alone converts between
 * a dash-separated form, the stored hex digits and raw bytes.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.ComponentModel;

namespace RallaTro
{
    [Serializable]
    public class FingerData
    {
        byte mIndex = 0;
        public byte Index { get { return mIndex; } set { mIndex = value; } }

        byte mFlag = 0;
        public byte Flag { get { return mFlag; } set { mFlag = value; } }

        byte[] mFPData;
        public byte[] FPData { get { return mFPData; } set { mFPData = value; } }
    }

    [Serializable]
    public class FaceData
    {
        byte mfaceIndex;
        public byte FaceIndex { get { return mfaceIndex; } set { mfaceIndex = value; } }

        byte mnumOfTemplate;
        public byte NumOfTemplate { get { return mnumOfTemplate; } set { mnumOfTemplate = value; } }

        byte mflag;
        public byte Flag { get { return mflag; } set { mflag = value; } }

        ushort mimageLen;
        /// <summary>
        /// ImageLen is held separately and not checked against the length of ImageData.
        /// </summary>
        public ushort ImageLen { get { return mimageLen; } set { mimageLen = value; } }

        byte[] mimageData;
        public byte[] ImageData { get { return mimageData; } set { mimageData = value; } }

        byte[] mtemplateData;
        public byte[] TemplateData { get { return mtemplateData; } set { mtemplateData = value; } }

    }

    [Serializable]
    public class FPEnrollResult
    {
        FPEnrollResultEnum mResultFlag;
        public FPEnrollResultEnum ResultFlag { get { return mResultFlag; } set { mResultFlag = value; } }

        /// <summary>
        /// Starts as an empty list so enrollment code can add fingers without assigning one; the
        /// setter accepts any list, null included.
        /// </summary>
        System.Collections.Generic.List<FingerData> mFingers = new System.Collections.Generic.List<FingerData>();
        public System.Collections.Generic.List<FingerData> Fingers { get { return mFingers; } set { mFingers = value; } }
    }

    [Serializable]
    public class FaceEnrollResult
    {
        FaceEnrollResultEnum mResultFlag;
        public FaceEnrollResultEnum ResultFlag { get { return mResultFlag; } set { mResultFlag = value; } }

        /// <summary>
        /// Likewise starts empty.
        /// </summary>
        System.Collections.Generic.List<FaceData> mFaces = new System.Collections.Generic.List<FaceData>();
        public System.Collections.Generic.List<FaceData> Faces { get { return mFaces; } set { mFaces = value; } }
    }

    [Serializable]
    public class CardEnrollResult
    {
        /// <summary>
        /// Holds the number without dashes; it starts empty, so CardNumber reads as an empty string
        /// and ByteCardNumber as an empty array until set.
        /// </summary>
        string mCardNumber = "";
        public string CardNumber
        { 
            get 
            {
                System.Text.StringBuilder OpCardNumber = new System.Text.StringBuilder();
                // Walks the stored digits from the end two at a time, dropping a "00" pair only
                // when everything before it is zero too, and joins the kept pairs with dashes:
                // "0000A1B2" reads back as "A1-B2", while "A100B2" keeps its middle pair as
                // "A1-00-B2".
                for (int i = mCardNumber.Length - 1; i >= 0; i = i - 2)
                {
                    string tmpString = mCardNumber.Substring(i - 1, 2);

                    if (!tmpString.Equals("00") || mCardNumber.Substring(0, i - 1).Trim('0').Length != 0)
                    {
                        if (OpCardNumber.Length != 0)
                        {
                            OpCardNumber.Insert(0, "-");
                        }
                        OpCardNumber.Insert(0, tmpString);
                    }
                }
                return OpCardNumber.ToString();
            }
            set
            {
                string cardNumber = value;
                // Dashes go first so "A1-B2" and "A1B2" store alike; the result then passes
                // through MainMod.Zerar with 64 and "0", and only an even-length result is
                // accepted.
                cardNumber = cardNumber.Replace("-", "");
                cardNumber = MainMod.Zerar(cardNumber, 64, "0");
                if (cardNumber.Length % 2 != 0)
                {
                    throw new Exception("Card Number must have an even Number of Characters");
                }
                mCardNumber = cardNumber; 
            }
         }

        public byte[] ByteCardNumber
        {
            get
            {
                string tempValue = mCardNumber.Replace("-", "");

                int NumberChars = tempValue.Length;
                byte[] bytes = new byte[NumberChars / 2];
                for (int i = 0; i < NumberChars; i += 2)
                {
                    // Each pair of characters is parsed as one hex byte, so "A1B2" becomes 0xA1,
                    // 0xB2.
                    bytes[i / 2] = Convert.ToByte(tempValue.Substring(i, 2), 16);
                }
                
                return bytes;
                
            }
            set
            {
                // BitConverter writes uppercase pairs joined by dashes, which are stripped; this
                // path stores the hex directly, without the MainMod.Zerar step.
                mCardNumber = BitConverter.ToString(value).Replace("-", "");
            }
        }

        int msize;
        public int Size { get { return msize; } set { msize = value; } }

        int mtype;
        public int Type { get { return mtype; } set { mtype = value; } }


    }

    [Serializable]
    public class EventLogRecord
    {
        /// <summary>
        /// Defaults: EventTime is DateTime.MinValue, DoorID and TnaFunctionNo are -1, strings are
        /// empty, and the enums start at log_Unknonw and ev_Undefined.
        /// </summary>
        int mEventID = 0;
        public int EventID { get { return mEventID; } set { mEventID = value; } }
        DateTime mEventTime = DateTime.MinValue;
        public DateTime EventTime { get { return mEventTime; } set { mEventTime = value; } }
        String mDeviceID = "";
        public string DeviceID { set { mDeviceID = value; } get { return mDeviceID; } }
        String mDeviceDescription = "";
        public string DeviceDescription { set { mDeviceDescription = value; } get { return mDeviceDescription; } }
        String mUserID = "";
        public string UserID { set { mUserID = value; } get { return mUserID; } }
        EventLogCategory mCategory = EventLogCategory.log_Unknonw;
        public EventLogCategory Category { set { mCategory = value; } get { return mCategory; } }
        EventSuccess mSuccess = EventSuccess.ev_Undefined;
        public EventSuccess Success { set { mSuccess = value; } get { return mSuccess; } }
        int mDoorID = -1;
        public int DoorID { set { mDoorID = value; } get { return mDoorID; } }
        int mInternalEventCode = 0;
        public int InternalEventCode { set { mInternalEventCode = value; } get { return mInternalEventCode; } }
        string mInternalEventDescription = "";
        public String InternalEventDescription { set { mInternalEventDescription = value; } get { return mInternalEventDescription; } }
        int mTnaFunctionNo = -1;
        public int TnaFunctionNo { get { return mTnaFunctionNo; } set { mTnaFunctionNo = value; } }
        bool mNoRecs = false;
        public bool NoRecs { get { return mNoRecs; } set { mNoRecs = value; } }
        string mError = "";
        public string Error { get { return mError; } set { mError = value; } }
    }
}
