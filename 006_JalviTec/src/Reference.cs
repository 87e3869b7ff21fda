/*
 * Declares two serializable data-contract types: OperationResult reports an error number and
 * message, defaulting to 0 and an empty string, and CompositeType holds a flag and a text value.
 * Outside callers build them with the parameterless constructor and setters.
 */
using System.Runtime.Serialization;

namespace JalviTec {

    [DataContract()]
    public class OperationResult {

        int mErrorNumber = 0;
        string mErrorMessage = "";

        public OperationResult() { }

        /// <summary>
        /// Only code in this assembly can create a result with both values set in one step.
        /// </summary>
        internal OperationResult(int iErrorNumber, string iErrorMessage) {
            mErrorNumber = iErrorNumber;
            mErrorMessage = iErrorMessage;
        }

        [DataMember()]
        public int ErrorNumber {
            get { return mErrorNumber; }
            set { mErrorNumber = value; }
        }

        [DataMember()]
        public string ErrorMessage {
            get { return mErrorMessage; }
            set { mErrorMessage = value; }
        }
    }
    

    [DataContract()]
    public class CompositeType
    {
        /// <summary>
        /// The defaults true and "Hello " apply when a caller never sets the properties.
        /// </summary>
        bool boolValue = true;
        string stringValue = "Hello ";

        [DataMember()]
        public bool BoolValue
        {
            get { return boolValue; }
            set { boolValue = value; }
        }

        [DataMember()]
        public string StringValue
        {
            get { return stringValue; }
            set { stringValue = value; }
        }
    }
}
