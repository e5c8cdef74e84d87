using System;

/// <summary>
/// Limits and parameter ids for the EtherCAT motion library; values must match what the library
/// expects, so change them only together with it.
/// </summary>
internal static class NMCDEF
{
    // ETHERCAT 사양에 정의된 max eeprom size 가 0xffff 임.
    public const UInt32 MAX_EEPROM_SIZE = 0xffff;        // __MAX_EEPROM_SIZE__

    // Define some constants for the network module.
    // The constant ECAT_MAX_NAME is the maximum length
    // of a name string.
    public const UInt32 ECAT_MAX_NAME = 256 - 1;         // __MAX_ECAT_NAME__
    public const UInt32 MAX_BOARD_CNT = 4;               // __MAX_BOARD_CNT__
    public const UInt32 MAX_AXIS_CNT = 64;               // __MAX_AXIS_CNT__
    /// <summary>
    /// 0xffff is the largest 16-bit id, the same value INVALID_AXIS uses as its marker, so a real
    /// axis id should stay below it.
    /// </summary>
    public const UInt32 MAX_AXIS_ID = 0xffff;            // __MAX_AXIS_ID__
    public const UInt32 MAX_NODE_CNT = 256;              // __MAX_NODE_CNT__
    public const UInt32 MAX_PHYSICAL_ADDR = 0xffff;      // __MAX_PHYSICAL_ADDR__

    public const UInt32 MAX_MASTER_ID = 10;              // __MAX_MASTER_ID__
    public const UInt32 MAX_ERR_LEN = 128;                // __MAX_ERR_LEN__
    public const UInt32 MAX_PROFILE_ITEM_COUNT = 6;       // __MAX_PROFILE_ITEM_COUNT__
    public const UInt32 MAX_AXES_IN_GROUP = 8;           // __MAX_AXES_IN_GROUP__
    public const UInt32 MAX_AXES_GROUP_CNT = 32;         // __MAX_AXES_GROUP_CNT__
    public const UInt32 MAX_AXES_STATUS_SIZE = 8;        // __MAX_AXES_STATUS_SIZE__

    public const UInt32 MAX_ALL_STATUS_SIZE = 1536;        // __MAX_ALL_STATUS_SIZE__

    public const UInt32 MAX_LOGICAL_AXIS_COUNT = 64;
    public const UInt32 MAX_LOGICAL_DEVICE_COUNT = 1024;

    // Define some constants for the network module.
    public const UInt16 INVALID_BOARD = 0xffff;          // __INVALID_BOARD__
    /// <summary>
    /// Returned or passed in place of a real axis number; check for it before indexing any per-axis
    /// table sized by MAX_AXIS_CNT.
    /// </summary>
    public const UInt16 INVALID_AXIS = 0xffff;           // __INVALID_AXIS__
    public const UInt16 INVALID_MASTERID = 0xffff;       // __INVALID_MASTERID__
    public const UInt32 INVALID_FLASH = 0xffffffff;      // __INVALID_FLASH__

    /// <summary>
    /// The values from here are parameter ids, not sizes; ids 1 to 16 are consecutive and each
    /// selects one axis setting.
    /// </summary>
    public const UInt32 COMMANDED_POSITION = 1;          // __COMMANDED_POSITION__
    public const UInt32 SW_LIMIT_POS = 2;                // __SW_LIMIT_POS__
    public const UInt32 SW_LIMIT_NEG = 3;                // __SW_LIMIT_NEG__
    public const UInt32 ENABLE_LIMIT_POS = 4;            // __ENABLE_LIMIT_POS__
    public const UInt32 ENABLE_LIMIT_NEG = 5;            // __ENABLE_LIMIT_NEG__
    public const UInt32 ENABLE_POS_LAG_MONITORING = 6;   // __ENABLE_POS_LAG_MONITORING__
    public const UInt32 MAX_POSITION_LAG = 7;            // __MAX_POSITION_LAG__
    public const UInt32 MAX_VELOCITY_SYSTEM = 8;         // __MAX_VELOCITY_SYSTEM__
    public const UInt32 MAX_VELOCITY_APPL = 9;           // __MAX_VELOCITY_APPL__
    public const UInt32 ACTUAL_VELOCITY = 10;            // __ACTUAL_VELOCITY__
    public const UInt32 COMMANDED_VELOCITY = 11;         // __COMMANDED_VELOCITY__
    public const UInt32 MAX_ACCELERATION_SYSTEM = 12;    // __MAX_ACCELERATION_SYSTEM__
    public const UInt32 MAX_ACCELERATION_APPL = 13;      // __MAX_ACCELERATION_APPL__
    public const UInt32 MAX_DECELERATION_SYSTEM = 14;    // __MAX_DECELERATION_SYSTEM__
    public const UInt32 MAX_DECELERATION_APPL = 15;      // __MAX_DECELERATION_APPL__
    public const UInt32 MAX_JERK = 16;                   // __MAX_JERK__
    /// <summary>
    /// Ids 1001 and 1100 sit outside the 1 to 16 range, so code that loops over the standard ids
    /// does not reach them.
    /// </summary>
    public const UInt32 ACTUAL_POSITION = 1001;          // __ACTUAL_POSITION__ 추가함
    public const UInt32 PROFILE_DACCEL = 1100;           // __PROFILE_DACCEL__ 추가함

    // IOMap Engine
    public const UInt32 IOMAP_HEADER_SIZE = 28;     // __IOMAP_HEADER_SIZE__
    /// <summary>
    /// One IO page is 4096 bytes; IOMAP_HEADER_SIZE takes 28 bytes, so 4068 bytes remain for data
    /// if the header shares the page.
    /// </summary>
    public const UInt32 IOPAGE_SIZE = 4096;         // __IOPAGE_SIZE__ == MY_PAGESIZE__
}
