/*
 * Serializable enumerations for card and biometric access control: authentication modes per
 * credential type, enrollment results, fingerprint security levels, admin add or remove
 * operations, event log categories and success states. Every member has an explicit numeric value,
 * so reordering members never changes the stored or compared numbers.
 */
using System;
using System.Data.SQLite;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Security.Permissions;
using System.Security.AccessControl;
using RallaTro.Properties;

namespace RallaTro
{
    [Serializable]
    public enum AddRemoveAdminOpEnum
    {
        AddAdmin = 1,
        RemoveAdmin = -1,
    }

    [Serializable]
    public enum CardAuthModeEnum
    {
        /// <summary>
        /// In every auth-mode enum here, NONE and PROHIBITED sit at 255 and 254, well apart from
        /// the low-numbered mode values.
        /// </summary>
        NONE = 255,
        PROHIBITED = 254,
        CARD_ONLY = 2,
        CARD_BIOMETRIC = 3,
        CARD_PIN = 4,
        CARD_BIOMETRIC_OR_PIN = 5,
        CARD_BIOMETRIC_PIN = 6,
    }

    [Serializable]
    public enum EventLogCategory
    {
        /// <summary>
        /// Only the unknown category is negative; the known categories run from 1 to 6.
        /// </summary>
        log_Unknonw = -1,
        log_Verify = 1,
        log_Identify = 2,
        log_Enroll = 3,
        log_Device = 4,
        log_Door = 5,
        log_Zone = 6,
    }

    [Serializable]
    public enum EventSuccess
    {
        ev_Success = 1,
        ev_Fail = 0,
        ev_Undefined = -1,
    }

    [Serializable]
    public enum FPEnrollResultEnum
    {
        /// <summary>
        /// In both enroll-result enums, 0 means not enrolled, 1 means success, and each failure has
        /// its own negative value.
        /// </summary>
        RESULT_NOT_ENROLED = 0,
        RESULT_OK = 1,
        RESULT_BAD_QUALITY = -1,
        RESULT_MISMACH = -2,
        RESULT_ENROLL_ERROR = -3,
    }

    [Serializable]
    public enum FaceAuthModeEnum
    {
        NONE = 255,
        PROHIBITED = 254,
        BIOMETRIC_ONLY = 0,
        BIOMETRIC_PIN = 1,
    }

    [Serializable]
    public enum FaceEnrollResultEnum
    {
        RESULT_NOT_ENROLED = 0,
        RESULT_OK = 1,
        RESULT_BAD_QUALITY = -1,
        RESULT_MISMACH = -2,
        RESULT_ENROLL_ERROR = -3,
    }

    [Serializable]
    public enum FingerAuthModeEnum
    {
        NONE = 255,
        PROHIBITED = 254,
        BIOMETRIC_ONLY = 0,
        BIOMETRIC_PIN = 1,
    }

    [Serializable]
    public enum FpSecurityLevel
    {
        /// <summary>
        /// Levels run from 1 to 5, the same numbers labelled in
        /// StaticMembers.lista_FPSecurityLevel.
        /// </summary>
        LOWER = 1,
        LOW = 2,
        NORMAL = 3,
        HIGH = 4,
        HIGHER = 5,
    }

    [Serializable]
    public enum IDAuthModeEnum
    {
        NONE = 255,
        PROHIBITED = 254,
        ID_BIOMETRIC = 7,
        ID_PIN = 8,
        ID_BIOMETRIC_OR_PIN = 9,
        ID_BIOMETRIC_PIN = 10,
    }
}
