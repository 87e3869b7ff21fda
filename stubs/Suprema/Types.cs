// Stand-in for the Suprema terminal SDK (BioStar 2 device SDK): its enums, constants and
// structures, with only the members 006_JalviTec uses. Layouts are packed (Pack = 1) so that
// Marshal.SizeOf and the byte offsets the callers write by hand agree (BS2CSNCard 34 bytes,
// BS2Fingerprint 772 bytes, BS2Face index/count/flag/pad, length/pad, image, templates).
using System;
using System.Runtime.InteropServices;

namespace Suprema
{
    public static class BS2Environment
    {
        public const int BS2_USER_ID_SIZE = 32;
        public const int BS2_USER_NAME_LEN = 48 * 4;
        public const int BS2_USER_PHOTO_SIZE = 16 * 1024;
        public const int BS2_PIN_HASH_SIZE = 32;
        public const int BS2_MAX_OPERATORS = 10;
        public const int BS2_CARD_DATA_SIZE = 32;
        public const int BS2_FINGER_TEMPLATE_SIZE = 384;
        public const int BS2_TEMPLATE_PER_FINGER = 2;
        public const int BS2_FACE_TEMPLATE_LENGTH = 3008;
        public const int BS2_TEMPLATE_PER_FACE = 30;
        public const int BS2_FACE_IMAGE_SIZE = 16384;
        public const int BS2_MAX_RESOURCE_ITEM_COUNT = 128;
    }

    public enum BS2ErrorCode
    {
        BS_SDK_SUCCESS = 1,
        BS_SDK_ERROR_CANNOT_CONNECT_SOCKET = -102,
        BS_SDK_ERROR_SOCKET_IS_NOT_CONNECTED = -107,
        BS_SDK_ERROR_INVALID_PARAM = -200,
        BS_SDK_ERROR_FINGERPRINT_SCAN_TIMEOUT = -305,
        BS_SDK_ERROR_NOT_SAME_FINGERPRINT = -307,
        BS_SDK_ERROR_EXTRACTION_LOW_QUALITY = -308,
        BS_SDK_ERROR_CAPTURE_LOW_QUALITY = -309,
        BS_SDK_ERROR_DUPLICATE_ID = -705,
        BS_SDK_ERROR_CANNOT_FIND_USER = -714,
        BS_SDK_ERROR_CANNOT_WRITE_CONFIG_FILE = -805,
        BS_SDK_ERROR_CANNOT_FIND_DEVICE = -907,
        BS_SDK_ERROR_CARD_READ_TIMEOUT = -1306,
        BS_SDK_ERROR_CANNOT_DETECT_FACE = -1506,
        BS_SDK_ERROR_NULL_POINTER = -10000,
        BS_SDK_ERROR_UNINITIALIZED = -10001,
    }

    public enum BS2EventCodeEnum : ushort
    {
        VERIFY_SUCCESS = 0x1000,
        VERIFY_FAIL = 0x1100,
        VERIFY_DURESS = 0x1200,
        IDENTIFY_SUCCESS = 0x1300,
        IDENTIFY_SUCCESS_FINGER = 0x1301,
        IDENTIFY_FAIL = 0x1400,
        IDENTIFY_FAIL_FINGER = 0x1404,
        IDENTIFY_DURESS = 0x1500,
        USER_ENROLL_SUCCESS = 0x2000,
        USER_ENROLL_FAIL = 0x2100,
        USER_UPDATE_SUCCESS = 0x2200,
        USER_UPDATE_FAIL = 0x2300,
        USER_DELETE_SUCCESS = 0x2400,
        USER_DELETE_FAIL = 0x2500,
        USER_DELETE_ALL_SUCCESS = 0x2600,
        DEVICE_TIME_SET = 0x3200,
        DEVICE_UI_LOCKED = 0x3700,
        DEVICE_UI_UNLOCKED = 0x3800,
        DEVICE_INPUT_DETECTED = 0x3F00,
        DEVICE_EVENT_LOG_CLEARED = 0x4200,
        DEVICE_RESOURCE_UPGRADED = 0x4400,
        SUPERVISED_INPUT_SHORT = 0x4600,
        SUPERVISED_INPUT_OPEN = 0x4700,
        DOOR_UNLOCKED = 0x5000,
        DOOR_LOCKED = 0x5100,
        DOOR_OPENED = 0x5200,
        DOOR_CLOSED = 0x5300,
        DOOR_FORCED_OPEN = 0x5400,
        DOOR_HELD_OPEN = 0x5500,
        DOOR_FORCED_OPEN_ALARM = 0x5600,
        DOOR_FORCED_OPEN_ALARM_CLEAR = 0x5700,
        DOOR_HELD_OPEN_ALARM = 0x5800,
        DOOR_HELD_OPEN_ALARM_CLEAR = 0x5900,
        DOOR_APB_ALARM = 0x5A00,
        DOOR_APB_ALARM_CLEAR = 0x5B00,
        ZONE_APB_ALARM = 0x6100,
        ZONE_APB_ALARM_CLEAR = 0x6200,
        ZONE_TIMED_APB_ALARM = 0x6400,
        ZONE_TIMED_APB_ALARM_CLEAR = 0x6500,
        ZONE_FIRE_ALARM = 0x6700,
        ZONE_FIRE_ALARM_CLEAR = 0x6800,
        ZONE_SCHEDULED_LOCK_VIOLATION = 0x6900,
        ZONE_SCHEDULED_LOCK_START = 0x6A00,
        ZONE_SCHEDULED_LOCK_END = 0x6B00,
        ZONE_SCHEDULED_UNLOCK_START = 0x6C00,
        ZONE_SCHEDULED_UNLOCK_END = 0x6D00,
        ZONE_SCHEDULED_LOCK_ALARM = 0x6E00,
        ZONE_SCHEDULED_LOCK_ALARM_CLEAR = 0x6F00,
    }

    public enum BS2TNAKeyEnum
    {
        UNSPECIFIED = 0,
    }

    public enum BS2ResourceTypeEnum
    {
        BS2_RESOURCE_TYPE_IMAGE = 2,
        BS2_RESOURCE_TYPE_SLIDE = 3,
    }

    public enum BS2FingerprintTemplateFormatEnum
    {
        FORMAT_SUPREMA = 0,
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct BS2SimpleDeviceInfo
    {
        public UInt32 id;
        public UInt16 type;
        public byte connectionMode;
        public UInt32 ipv4Address;
        public UInt16 port;
        public byte useAlphanumericID;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct BS2Event
    {
        public UInt32 id;
        public UInt32 dateTime;
        public UInt32 deviceID;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = BS2Environment.BS2_USER_ID_SIZE)]
        public byte[] userID;
        public UInt16 code;
        public byte param;
        public byte image;
    }

    /// <summary>The detail view of BS2Event.userID for door and input events.</summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct BS2EventDetail
    {
        public UInt32 doorID;
        public UInt32 ioDeviceID;
        public UInt16 port;
        public byte value;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct BS2DisplayConfig
    {
        public byte background;
        public byte bgTheme;
        public UInt16 msgTimeout;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct BS2ResourceData
    {
        public byte index;
        public UInt32 dataLen;
        public IntPtr data;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct BS2ResourceElement
    {
        public byte type;
        public UInt32 numResData;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = BS2Environment.BS2_MAX_RESOURCE_ITEM_COUNT)]
        public BS2ResourceData[] resData;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct BS2User
    {
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = BS2Environment.BS2_USER_ID_SIZE)]
        public byte[] userID;
        public byte numCards;
        public byte numFingers;
        public byte numFaces;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct BS2UserSetting
    {
        public UInt32 startTime;
        public UInt32 endTime;
        public byte fingerAuthMode;
        public byte cardAuthMode;
        public byte idAuthMode;
        public byte securityLevel;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct BS2UserPhoto
    {
        public UInt32 size;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = BS2Environment.BS2_USER_PHOTO_SIZE)]
        public byte[] data;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct BS2UserBlob
    {
        public BS2User user;
        public BS2UserSetting setting;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = BS2Environment.BS2_USER_NAME_LEN)]
        public byte[] name;
        public BS2UserPhoto photo;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = BS2Environment.BS2_PIN_HASH_SIZE)]
        public byte[] pin;
        public IntPtr cardObjs;
        public IntPtr fingerObjs;
        public IntPtr faceObjs;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct BS2CSNCard
    {
        public byte type;
        public byte size;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = BS2Environment.BS2_CARD_DATA_SIZE)]
        public byte[] data;
    }

    /// <summary>A scanned card: cardUnion holds a BS2CSNCard (type, size, data).</summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct BS2Card
    {
        public byte isSmartCard;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2 + BS2Environment.BS2_CARD_DATA_SIZE)]
        public byte[] cardUnion;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct BS2Fingerprint
    {
        public byte index;
        public byte flag;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
        public byte[] reserved;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = BS2Environment.BS2_FINGER_TEMPLATE_SIZE * BS2Environment.BS2_TEMPLATE_PER_FINGER)]
        public byte[] data;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct BS2Face
    {
        public byte faceIndex;
        public byte numOfTemplate;
        public byte flag;
        public byte reserved;
        public UInt16 imageLen;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
        public byte[] reserved2;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = BS2Environment.BS2_FACE_IMAGE_SIZE)]
        public byte[] imageData;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = BS2Environment.BS2_FACE_TEMPLATE_LENGTH * BS2Environment.BS2_TEMPLATE_PER_FACE)]
        public byte[] templateData;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct BS2FaceConfig
    {
        public byte enrollThreshold;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct BS2FingerprintConfig
    {
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct BS2AuthOperatorLevel
    {
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = BS2Environment.BS2_USER_ID_SIZE)]
        public byte[] userID;
        public byte level;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct BS2AuthConfig
    {
        public byte numOperators;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = BS2Environment.BS2_MAX_OPERATORS)]
        public BS2AuthOperatorLevel[] operators;
    }
}
