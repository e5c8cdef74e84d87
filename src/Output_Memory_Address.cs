/*
 * Defines a fixed table of 192 named shared-memory entries at consecutive addresses 1500 to 1691,
 * and lets callers reach it either field by field or as whole arrays. Get_Address_Infos and
 * Get_Name_of_Memory_Address both walk the class's public fields by reflection. One returns the
 * entry values and the other the field names, so the two arrays pair up by index.
 * Get_Start_Address returns a literal 1500 that matches the first entry without reading it. The
 * static fields are the only shared state; they are built before first use, and no call order is
 * needed.
 */
using DIT.SharedMemory;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using MemberTypes = DIT.SharedMemory.MemberTypes;

namespace TALVIZO
{
    /// <summary>
    /// Every public field of this class must be a SharedmemoryAddressInfo, because the reflection
    /// methods below pick up all public fields. A public field of another type would break the cast
    /// in Get_Address_Infos and add a name with no matching entry. Private fields and properties
    /// are not returned by GetFields() and so stay out of both lists.
    /// </summary>
    public class Output_Memory_Address
    {


        /// <summary>
        /// Returns the address of the first entry, Safety_PLC_Reset. The value is a literal rather
        /// than one read from the table, so shifting the addresses below requires changing this
        /// number too.
        /// </summary>
        public static int Get_Start_Address()
        {
            // 1500 equals the first field's address. The last entry sits at 1500 + 191 = 1691,
            // since 192 entries take one address each with no gaps or repeats.
            return 1500;
        }


        /// <summary>
        /// Builds a new array of every public field's value on each call, by reflection rather than
        /// from a hand-kept list. Adding or removing a public field here therefore changes the
        /// result with no other edit. An entry's position matches the name at the same position
        /// from Get_Name_of_Memory_Address.
        /// </summary>
        public static SharedmemoryAddressInfo[] Get_Address_Infos()
        {
            // Grows to the number of public fields, 192 with the current table.
            List<SharedmemoryAddressInfo> list = new List<SharedmemoryAddressInfo>();

            // GetFields() with no arguments returns public instance and static fields, and this
            // class has only static ones. The runtime does not promise declaration order, so code
            // that assumes element n has address 1500 + n relies on the order reflection happens
            // to give.
            FieldInfo[] fis = typeof(Output_Memory_Address).GetFields();

            // GetValue(null) works because each field is static, so no instance is needed. The
            // cast throws InvalidCastException if a public field holding some other type is ever
            // added.
            foreach (FieldInfo fi in fis) { list.Add((SharedmemoryAddressInfo)(fi.GetValue(null))); }

            // With the current table the result has 192 elements. If the class had no public
            // fields, it would be an empty array rather than null.
            return list.ToArray();
        }

        /// <summary>
        /// Returns the C# identifiers of the public fields as plain strings, such as
        /// "Safety_PLC_Reset". Names appear exactly as declared, spelling included, so renaming a
        /// field changes the string that any caller matches on or shows.
        /// </summary>
        public static string[] Get_Name_of_Memory_Address()
        {


            List<string> list = new List<string>();

            list.Clear();

            // Calls GetFields() the same way Get_Address_Infos does, which keeps names and entries
            // in the same order. Filtering either call differently would misalign the two arrays.
            FieldInfo[] fis = typeof(Output_Memory_Address).GetFields();

            // FieldInfo.Name gives the bare identifier with no class prefix. The compiler already
            // keeps field names unique within this class, so each string identifies one entry.
            foreach (FieldInfo fi in fis) { list.Add(fi.Name); }

            // Each call allocates a fresh array, so a caller can reorder or change it without
            // touching the field table.
            return list.ToArray();
        }


        /// <summary>
        /// Entries start here, and each takes the next address in turn. Every one is built with
        /// MemberTypes.C and a third argument of 1. Inserting a field in the middle means
        /// renumbering every later address by hand, since nothing computes them.
        /// </summary>
        public static DIT.SharedMemory.SharedmemoryAddressInfo Safety_PLC_Reset = new SharedmemoryAddressInfo(1500, MemberTypes.C, 1);
        public static DIT.SharedMemory.SharedmemoryAddressInfo Safety_Mode_SW_Unlock = new SharedmemoryAddressInfo(1501, MemberTypes.C, 1);
        public static DIT.SharedMemory.SharedmemoryAddressInfo Motor_Control_Power_Off = new SharedmemoryAddressInfo(1502, MemberTypes.C, 1);
        /// <summary>
        /// 1503–1508 are six lamp entries, LD then ULD, each side in the order Tray_In, Tray_Out,
        /// Muting_Reset. The ULD entry for a given role is 3 above the LD one, e.g. 1503 and 1506.
        /// </summary>
        public static DIT.SharedMemory.SharedmemoryAddressInfo LD_Tray_In_Muting_PILOT_Lamp = new SharedmemoryAddressInfo(1503, MemberTypes.C, 1);
        public static DIT.SharedMemory.SharedmemoryAddressInfo LD_Tray_Out_Muting_PILOT_Lamp = new SharedmemoryAddressInfo(1504, MemberTypes.C, 1);
        public static DIT.SharedMemory.SharedmemoryAddressInfo LD_Muting_Reset_Push_Button_Lamp = new SharedmemoryAddressInfo(1505, MemberTypes.C, 1);
        public static DIT.SharedMemory.SharedmemoryAddressInfo ULD_Tray_In_Muting_PILOT_Lamp = new SharedmemoryAddressInfo(1506, MemberTypes.C, 1);
        public static DIT.SharedMemory.SharedmemoryAddressInfo ULD_Tray_Out_Muting_PILOT_Lamp = new SharedmemoryAddressInfo(1507, MemberTypes.C, 1);
        public static DIT.SharedMemory.SharedmemoryAddressInfo ULD_Muting_Reset_PUSH_BUTTON_Lamp = new SharedmemoryAddressInfo(1508, MemberTypes.C, 1);
        /// <summary>
        /// 1509–1512 hold two LD and then two ULD TRAY_IN_MUTING entries, numbered 1 and 2 within
        /// each side.
        /// </summary>
        public static DIT.SharedMemory.SharedmemoryAddressInfo LD_TRAY_IN_MUTING_1 = new SharedmemoryAddressInfo(1509, MemberTypes.C, 1);
        public static DIT.SharedMemory.SharedmemoryAddressInfo LD_TRAY_IN_MUTING_2 = new SharedmemoryAddressInfo(1510, MemberTypes.C, 1);
        public static DIT.SharedMemory.SharedmemoryAddressInfo ULD_TRAY_IN_MUTING_1 = new SharedmemoryAddressInfo(1511, MemberTypes.C, 1);
        public static DIT.SharedMemory.SharedmemoryAddressInfo ULD_TRAY_IN_MUTING_2 = new SharedmemoryAddressInfo(1512, MemberTypes.C, 1);
        /// <summary>
        /// Safety_Door_Open_n sits at 1512 + n, so door 1 is 1513 and door 10 is 1522.
        /// </summary>
        public static DIT.SharedMemory.SharedmemoryAddressInfo Safety_Door_Open_1 = new SharedmemoryAddressInfo(1513, MemberTypes.C, 1);
        public static DIT.SharedMemory.SharedmemoryAddressInfo Safety_Door_Open_2 = new SharedmemoryAddressInfo(1514, MemberTypes.C, 1);
        public static DIT.SharedMemory.SharedmemoryAddressInfo Safety_Door_Open_3 = new SharedmemoryAddressInfo(1515, MemberTypes.C, 1);
        public static DIT.SharedMemory.SharedmemoryAddressInfo Safety_Door_Open_4 = new SharedmemoryAddressInfo(1516, MemberTypes.C, 1);
        public static DIT.SharedMemory.SharedmemoryAddressInfo Safety_Door_Open_5 = new SharedmemoryAddressInfo(1517, MemberTypes.C, 1);
        public static DIT.SharedMemory.SharedmemoryAddressInfo Safety_Door_Open_6 = new SharedmemoryAddressInfo(1518, MemberTypes.C, 1);
        public static DIT.SharedMemory.SharedmemoryAddressInfo Safety_Door_Open_7 = new SharedmemoryAddressInfo(1519, MemberTypes.C, 1);
        public static DIT.SharedMemory.SharedmemoryAddressInfo Safety_Door_Open_8 = new SharedmemoryAddressInfo(1520, MemberTypes.C, 1);
        public static DIT.SharedMemory.SharedmemoryAddressInfo Safety_Door_Open_9 = new SharedmemoryAddressInfo(1521, MemberTypes.C, 1);
        public static DIT.SharedMemory.SharedmemoryAddressInfo Safety_Door_Open_10 = new SharedmemoryAddressInfo(1522, MemberTypes.C, 1);
        /// <summary>
        /// 1523–1526 are four laser entries. The shutter's open and close sensor entries are placed
        /// apart, at 1578 and 1579.
        /// </summary>
        public static DIT.SharedMemory.SharedmemoryAddressInfo Laser_Start = new SharedmemoryAddressInfo(1523, MemberTypes.C, 1);
        public static DIT.SharedMemory.SharedmemoryAddressInfo Laser_Interlock = new SharedmemoryAddressInfo(1524, MemberTypes.C, 1);
        public static DIT.SharedMemory.SharedmemoryAddressInfo Laser_Shutter_Open = new SharedmemoryAddressInfo(1525, MemberTypes.C, 1);
        public static DIT.SharedMemory.SharedmemoryAddressInfo LASER_LED_Electronic_Board = new SharedmemoryAddressInfo(1526, MemberTypes.C, 1);
        public static DIT.SharedMemory.SharedmemoryAddressInfo Equipment_Internal_Light = new SharedmemoryAddressInfo(1527, MemberTypes.C, 1);
        /// <summary>
        /// 1528–1530 are the three plasma relay entries, in the order Mode, Remote_On,
        /// EXT_Interlock.
        /// </summary>
        public static DIT.SharedMemory.SharedmemoryAddressInfo Plasma_Mode_Relay = new SharedmemoryAddressInfo(1528, MemberTypes.C, 1);
        public static DIT.SharedMemory.SharedmemoryAddressInfo Plasma_Remote_On_Relay = new SharedmemoryAddressInfo(1529, MemberTypes.C, 1);
        public static DIT.SharedMemory.SharedmemoryAddressInfo Plasma_EXT_Interlock_Relay = new SharedmemoryAddressInfo(1530, MemberTypes.C, 1);
        /// <summary>
        /// The digits after Reserved_ match the entry's offset from 1500 written in hex: 1531 −
        /// 1500 = 31 = 0x1F. The other Reserved_ fields follow the same pattern, e.g. Reserved_045
        /// at 1569 (69 = 0x45), so keep the name and the address in step if either changes.
        /// </summary>
        public static DIT.SharedMemory.SharedmemoryAddressInfo Reserved_01F = new SharedmemoryAddressInfo(1531, MemberTypes.C, 1);
        /// <summary>
        /// 1532–1563 hold four blocks of eight AGV entries in the order LD_In, LD_Out, ULD_Ok,
        /// ULD_Empty. Each block uses the same eight suffixes in the same order, so a given suffix
        /// sits 8 addresses from its neighbour: AGV_LD_In_Interlock is 1536 and
        /// AGV_LD_Out_Interlock is 1544.
        /// </summary>
        public static DIT.SharedMemory.SharedmemoryAddressInfo AGV_LD_In_Moving_Load_Status = new SharedmemoryAddressInfo(1532, MemberTypes.C, 1);
        public static DIT.SharedMemory.SharedmemoryAddressInfo AGV_LD_In_Request_For_Transfer_LD_ULD = new SharedmemoryAddressInfo(1533, MemberTypes.C, 1);
        public static DIT.SharedMemory.SharedmemoryAddressInfo AGV_LD_In_Stop_Request = new SharedmemoryAddressInfo(1534, MemberTypes.C, 1);
        public static DIT.SharedMemory.SharedmemoryAddressInfo AGV_LD_In_Emergency_Stop = new SharedmemoryAddressInfo(1535, MemberTypes.C, 1);
        public static DIT.SharedMemory.SharedmemoryAddressInfo AGV_LD_In_Interlock = new SharedmemoryAddressInfo(1536, MemberTypes.C, 1);
        public static DIT.SharedMemory.SharedmemoryAddressInfo AGV_LD_In_Conveyor_In_Operation = new SharedmemoryAddressInfo(1537, MemberTypes.C, 1);
        public static DIT.SharedMemory.SharedmemoryAddressInfo AGV_LD_In_Availability = new SharedmemoryAddressInfo(1538, MemberTypes.C, 1);
        public static DIT.SharedMemory.SharedmemoryAddressInfo AGV_LD_In_Auto_Manual = new SharedmemoryAddressInfo(1539, MemberTypes.C, 1);
        /// <summary>
        /// The second AGV block starts at 1540 = 1532 + 8.
        /// </summary>
        public static DIT.SharedMemory.SharedmemoryAddressInfo AGV_LD_Out_Moving_Load_Status = new SharedmemoryAddressInfo(1540, MemberTypes.C, 1);
        public static DIT.SharedMemory.SharedmemoryAddressInfo AGV_LD_Out_Request_For_Transfer_LD_ULD = new SharedmemoryAddressInfo(1541, MemberTypes.C, 1);
        public static DIT.SharedMemory.SharedmemoryAddressInfo AGV_LD_Out_Stop_Request = new SharedmemoryAddressInfo(1542, MemberTypes.C, 1);
        public static DIT.SharedMemory.SharedmemoryAddressInfo AGV_LD_Out_Emergency_Stop = new SharedmemoryAddressInfo(1543, MemberTypes.C, 1);
        public static DIT.SharedMemory.SharedmemoryAddressInfo AGV_LD_Out_Interlock = new SharedmemoryAddressInfo(1544, MemberTypes.C, 1);
        public static DIT.SharedMemory.SharedmemoryAddressInfo AGV_LD_Out_Conveyor_In_Operation = new SharedmemoryAddressInfo(1545, MemberTypes.C, 1);
        public static DIT.SharedMemory.SharedmemoryAddressInfo AGV_LD_Out_Availability = new SharedmemoryAddressInfo(1546, MemberTypes.C, 1);
        public static DIT.SharedMemory.SharedmemoryAddressInfo AGV_LD_Out_Auto_Manual = new SharedmemoryAddressInfo(1547, MemberTypes.C, 1);
        /// <summary>
        /// The third AGV block starts at 1548 = 1532 + 2 × 8.
        /// </summary>
        public static DIT.SharedMemory.SharedmemoryAddressInfo AGV_ULD_Ok_Moving_Load_Status = new SharedmemoryAddressInfo(1548, MemberTypes.C, 1);
        public static DIT.SharedMemory.SharedmemoryAddressInfo AGV_ULD_Ok_Request_For_Transfer_LD_ULD = new SharedmemoryAddressInfo(1549, MemberTypes.C, 1);
        public static DIT.SharedMemory.SharedmemoryAddressInfo AGV_ULD_Ok_Stop_Request = new SharedmemoryAddressInfo(1550, MemberTypes.C, 1);
        public static DIT.SharedMemory.SharedmemoryAddressInfo AGV_ULD_Ok_Emergency_Stop = new SharedmemoryAddressInfo(1551, MemberTypes.C, 1);
        public static DIT.SharedMemory.SharedmemoryAddressInfo AGV_ULD_Ok_Interlock = new SharedmemoryAddressInfo(1552, MemberTypes.C, 1);
        public static DIT.SharedMemory.SharedmemoryAddressInfo AGV_ULD_Ok_Conveyor_In_Operation = new SharedmemoryAddressInfo(1553, MemberTypes.C, 1);
        public static DIT.SharedMemory.SharedmemoryAddressInfo AGV_ULD_Ok_Availability = new SharedmemoryAddressInfo(1554, MemberTypes.C, 1);
        public static DIT.SharedMemory.SharedmemoryAddressInfo AGV_ULD_Ok_Auto_Manual = new SharedmemoryAddressInfo(1555, MemberTypes.C, 1);
        /// <summary>
        /// The fourth and last AGV block runs from 1556 to 1563, ending just before the tray valve
        /// groups.
        /// </summary>
        public static DIT.SharedMemory.SharedmemoryAddressInfo AGV_ULD_Empty_Moving_Load_Status = new SharedmemoryAddressInfo(1556, MemberTypes.C, 1);
        public static DIT.SharedMemory.SharedmemoryAddressInfo AGV_ULD_Empty_Request_For_Transfer_LD_ULD = new SharedmemoryAddressInfo(1557, MemberTypes.C, 1);
        public static DIT.SharedMemory.SharedmemoryAddressInfo AGV_ULD_Empty_Stop_Request = new SharedmemoryAddressInfo(1558, MemberTypes.C, 1);
        public static DIT.SharedMemory.SharedmemoryAddressInfo AGV_ULD_Empty_Emergency_Stop = new SharedmemoryAddressInfo(1559, MemberTypes.C, 1);
        public static DIT.SharedMemory.SharedmemoryAddressInfo AGV_ULD_Empty_Interlock = new SharedmemoryAddressInfo(1560, MemberTypes.C, 1);
        public static DIT.SharedMemory.SharedmemoryAddressInfo AGV_ULD_Empty_Conveyor_In_Operation = new SharedmemoryAddressInfo(1561, MemberTypes.C, 1);
        public static DIT.SharedMemory.SharedmemoryAddressInfo AGV_ULD_Empty_Availability = new SharedmemoryAddressInfo(1562, MemberTypes.C, 1);
        public static DIT.SharedMemory.SharedmemoryAddressInfo AGV_ULD_Empty_Auto_Manual = new SharedmemoryAddressInfo(1563, MemberTypes.C, 1);
        /// <summary>
        /// 1564–1577 hold two groups of seven: five tray valve entries (Stacker, Clamp, Align_Top,
        /// Align_X, Align_Y) followed by two reserved ones. So LD_Tray_Out_Clamp_Sol_Valve at 1572
        /// is LD_Tray_In_Clamp_Sol_Valve at 1565 plus 7.
        /// </summary>
        public static DIT.SharedMemory.SharedmemoryAddressInfo LD_Tray_In_Stacker_Sol_Valve = new SharedmemoryAddressInfo(1564, MemberTypes.C, 1);
        public static DIT.SharedMemory.SharedmemoryAddressInfo LD_Tray_In_Clamp_Sol_Valve = new SharedmemoryAddressInfo(1565, MemberTypes.C, 1);
        public static DIT.SharedMemory.SharedmemoryAddressInfo LD_Tray_In_Align_Top_Sol_Valve = new SharedmemoryAddressInfo(1566, MemberTypes.C, 1);
        public static DIT.SharedMemory.SharedmemoryAddressInfo LD_Tray_In_Align_X_Sol_Valve = new SharedmemoryAddressInfo(1567, MemberTypes.C, 1);
        public static DIT.SharedMemory.SharedmemoryAddressInfo LD_Tray_In_Align_Y_Sol_Valve = new SharedmemoryAddressInfo(1568, MemberTypes.C, 1);
        public static DIT.SharedMemory.SharedmemoryAddressInfo Reserved_045 = new SharedmemoryAddressInfo(1569, MemberTypes.C, 1);
        public static DIT.SharedMemory.SharedmemoryAddressInfo Reserved_046 = new SharedmemoryAddressInfo(1570, MemberTypes.C, 1);
        public static DIT.SharedMemory.SharedmemoryAddressInfo LD_Tray_Out_Stacker_Sol_Valve = new SharedmemoryAddressInfo(1571, MemberTypes.C, 1);
        public static DIT.SharedMemory.SharedmemoryAddressInfo LD_Tray_Out_Clamp_Sol_Valve = new SharedmemoryAddressInfo(1572, MemberTypes.C, 1);
        public static DIT.SharedMemory.SharedmemoryAddressInfo LD_Tray_Out_Align_Top_Sol_Valve = new SharedmemoryAddressInfo(1573, MemberTypes.C, 1);
        public static DIT.SharedMemory.SharedmemoryAddressInfo LD_Tray_Out_Align_X_Sol_Valve = new SharedmemoryAddressInfo(1574, MemberTypes.C, 1);
        public static DIT.SharedMemory.SharedmemoryAddressInfo LD_Tray_Out_Align_Y_Sol_Valve = new SharedmemoryAddressInfo(1575, MemberTypes.C, 1);
        public static DIT.SharedMemory.SharedmemoryAddressInfo Reserved_04C = new SharedmemoryAddressInfo(1576, MemberTypes.C, 1);
        public static DIT.SharedMemory.SharedmemoryAddressInfo Reserved_04D = new SharedmemoryAddressInfo(1577, MemberTypes.C, 1);
        /// <summary>
        /// The two shutter sensor entries sit between reserved slots, 1576–1577 before them and
        /// 1580–1581 after.
        /// </summary>
        public static DIT.SharedMemory.SharedmemoryAddressInfo Laser_Shutter_Open_Sensor = new SharedmemoryAddressInfo(1578, MemberTypes.C, 1);
        public static DIT.SharedMemory.SharedmemoryAddressInfo Laser_Shutter_Close_Sensor = new SharedmemoryAddressInfo(1579, MemberTypes.C, 1);
        public static DIT.SharedMemory.SharedmemoryAddressInfo Reserved_050 = new SharedmemoryAddressInfo(1580, MemberTypes.C, 1);
        public static DIT.SharedMemory.SharedmemoryAddressInfo Reserved_051 = new SharedmemoryAddressInfo(1581, MemberTypes.C, 1);
        /// <summary>
        /// 1582–1619 are vacuum and blow valve entries in pairs. Each Vaccum_On entry is at an even
        /// address and its matching Blow_On entry is at the next odd one, e.g. 1582 and 1583. The
        /// pairs run tray transfer, four cell handlers, two reverses, then the pre-align, AOI and
        /// ablation stages.
        /// </summary>
        public static DIT.SharedMemory.SharedmemoryAddressInfo LD_Tray_Transfer_Vaccum_On_Sol_Valve = new SharedmemoryAddressInfo(1582, MemberTypes.C, 1);
        public static DIT.SharedMemory.SharedmemoryAddressInfo LD_Tray_Transfer_Blow_On_Sol_Valve = new SharedmemoryAddressInfo(1583, MemberTypes.C, 1);
        public static DIT.SharedMemory.SharedmemoryAddressInfo LD_Cell_Handler_1_1_Vaccum_On_Sol_Valve = new SharedmemoryAddressInfo(1584, MemberTypes.C, 1);
        public static DIT.SharedMemory.SharedmemoryAddressInfo LD_Cell_Handler_1_1_Blow_On_Sol_Valve = new SharedmemoryAddressInfo(1585, MemberTypes.C, 1);
        public static DIT.SharedMemory.SharedmemoryAddressInfo LD_Cell_Handler_1_2_Vaccum_On_Sol_Valve = new SharedmemoryAddressInfo(1586, MemberTypes.C, 1);
        public static DIT.SharedMemory.SharedmemoryAddressInfo LD_Cell_Handler_1_2_Blow_On_Sol_Valve = new SharedmemoryAddressInfo(1587, MemberTypes.C, 1);
        public static DIT.SharedMemory.SharedmemoryAddressInfo LD_Cell_Handler_2_1_Vaccum_On_Sol_Valve = new SharedmemoryAddressInfo(1588, MemberTypes.C, 1);
        public static DIT.SharedMemory.SharedmemoryAddressInfo LD_Cell_Handler_2_1_Blow_On_Sol_Valve = new SharedmemoryAddressInfo(1589, MemberTypes.C, 1);
        public static DIT.SharedMemory.SharedmemoryAddressInfo LD_Cell_Handler_2_2_Vaccum_On_Sol_Valve = new SharedmemoryAddressInfo(1590, MemberTypes.C, 1);
        public static DIT.SharedMemory.SharedmemoryAddressInfo LD_Cell_Handler_2_2_Blow_On_Sol_Valve = new SharedmemoryAddressInfo(1591, MemberTypes.C, 1);
        public static DIT.SharedMemory.SharedmemoryAddressInfo LD_Cell_Reverse_1_Vaccum_On_Sol_Valve = new SharedmemoryAddressInfo(1592, MemberTypes.C, 1);
        public static DIT.SharedMemory.SharedmemoryAddressInfo LD_Cell_Reverse_1_Blow_On_Sol_Valve = new SharedmemoryAddressInfo(1593, MemberTypes.C, 1);
        public static DIT.SharedMemory.SharedmemoryAddressInfo LD_Cell_Reverse_2_Vaccum_On_Sol_Valve = new SharedmemoryAddressInfo(1594, MemberTypes.C, 1);
        public static DIT.SharedMemory.SharedmemoryAddressInfo LD_Cell_Reverse_2_Blow_On_Sol_Valve = new SharedmemoryAddressInfo(1595, MemberTypes.C, 1);
        public static DIT.SharedMemory.SharedmemoryAddressInfo Pre_Align_Stage_1_Vaccum_On_Sol_Valve = new SharedmemoryAddressInfo(1596, MemberTypes.C, 1);
        public static DIT.SharedMemory.SharedmemoryAddressInfo Pre_Align_Stage_1_Blow_On_Sol_Valve = new SharedmemoryAddressInfo(1597, MemberTypes.C, 1);
        public static DIT.SharedMemory.SharedmemoryAddressInfo Pre_Align_Stage_2_Vaccum_On_Sol_Valve = new SharedmemoryAddressInfo(1598, MemberTypes.C, 1);
        public static DIT.SharedMemory.SharedmemoryAddressInfo Pre_Align_Stage_2_Blow_On_Sol_Valve = new SharedmemoryAddressInfo(1599, MemberTypes.C, 1);
        /// <summary>
        /// The AOI stage pairs start at 1600. The ablation pairs at 1604–1619 go by stage 1 to 4
        /// and, within each stage, sub-position 1 then 2, so stage s, sub-position p has its vacuum
        /// at 1604 + 4(s − 1) + 2(p − 1).
        /// </summary>
        public static DIT.SharedMemory.SharedmemoryAddressInfo AOI_Stage_1_Vaccum_On_Sol_Valve = new SharedmemoryAddressInfo(1600, MemberTypes.C, 1);
        public static DIT.SharedMemory.SharedmemoryAddressInfo AOI_Stage_1_Blow_On_Sol_Valve = new SharedmemoryAddressInfo(1601, MemberTypes.C, 1);
        public static DIT.SharedMemory.SharedmemoryAddressInfo AOI_Stage_2_Vaccum_On_Sol_Valve = new SharedmemoryAddressInfo(1602, MemberTypes.C, 1);
        public static DIT.SharedMemory.SharedmemoryAddressInfo AOI_Stage_2_Blow_On_Sol_Valve = new SharedmemoryAddressInfo(1603, MemberTypes.C, 1);
        public static DIT.SharedMemory.SharedmemoryAddressInfo Ablation_Stage_1_1_Vaccum_On_Sol_Valve = new SharedmemoryAddressInfo(1604, MemberTypes.C, 1);
        public static DIT.SharedMemory.SharedmemoryAddressInfo Ablation_Stage_1_1_Blow_On_Sol_Valve = new SharedmemoryAddressInfo(1605, MemberTypes.C, 1);
        public static DIT.SharedMemory.SharedmemoryAddressInfo Ablation_Stage_1_2_Vaccum_On_Sol_Valve = new SharedmemoryAddressInfo(1606, MemberTypes.C, 1);
        public static DIT.SharedMemory.SharedmemoryAddressInfo Ablation_Stage_1_2_Blow_On_Sol_Valve = new SharedmemoryAddressInfo(1607, MemberTypes.C, 1);
        public static DIT.SharedMemory.SharedmemoryAddressInfo Ablation_Stage_2_1_Vaccum_On_Sol_Valve = new SharedmemoryAddressInfo(1608, MemberTypes.C, 1);
        public static DIT.SharedMemory.SharedmemoryAddressInfo Ablation_Stage_2_1_Blow_On_Sol_Valve = new SharedmemoryAddressInfo(1609, MemberTypes.C, 1);
        public static DIT.SharedMemory.SharedmemoryAddressInfo Ablation_Stage_2_2_Vaccum_On_Sol_Valve = new SharedmemoryAddressInfo(1610, MemberTypes.C, 1);
        public static DIT.SharedMemory.SharedmemoryAddressInfo Ablation_Stage_2_2_Blow_On_Sol_Valve = new SharedmemoryAddressInfo(1611, MemberTypes.C, 1);
        public static DIT.SharedMemory.SharedmemoryAddressInfo Ablation_Stage_3_1_Vaccum_On_Sol_Valve = new SharedmemoryAddressInfo(1612, MemberTypes.C, 1);
        public static DIT.SharedMemory.SharedmemoryAddressInfo Ablation_Stage_3_1_Blow_On_Sol_Valve = new SharedmemoryAddressInfo(1613, MemberTypes.C, 1);
        public static DIT.SharedMemory.SharedmemoryAddressInfo Ablation_Stage_3_2_Vaccum_On_Sol_Valve = new SharedmemoryAddressInfo(1614, MemberTypes.C, 1);
        public static DIT.SharedMemory.SharedmemoryAddressInfo Ablation_Stage_3_2_Blow_On_Sol_Valve = new SharedmemoryAddressInfo(1615, MemberTypes.C, 1);
        public static DIT.SharedMemory.SharedmemoryAddressInfo Ablation_Stage_4_1_Vaccum_On_Sol_Valve = new SharedmemoryAddressInfo(1616, MemberTypes.C, 1);
        public static DIT.SharedMemory.SharedmemoryAddressInfo Ablation_Stage_4_1_Blow_On_Sol_Valve = new SharedmemoryAddressInfo(1617, MemberTypes.C, 1);
        public static DIT.SharedMemory.SharedmemoryAddressInfo Ablation_Stage_4_2_Vaccum_On_Sol_Valve = new SharedmemoryAddressInfo(1618, MemberTypes.C, 1);
        public static DIT.SharedMemory.SharedmemoryAddressInfo Ablation_Stage_4_2_Blow_On_Sol_Valve = new SharedmemoryAddressInfo(1619, MemberTypes.C, 1);
        /// <summary>
        /// 1620 and 1621 are two blower entries that break the pair pattern above.
        /// </summary>
        public static DIT.SharedMemory.SharedmemoryAddressInfo Scanner_Blower = new SharedmemoryAddressInfo(1620, MemberTypes.C, 1);
        public static DIT.SharedMemory.SharedmemoryAddressInfo Plasma_Blower = new SharedmemoryAddressInfo(1621, MemberTypes.C, 1);
        /// <summary>
        /// LD_Tray_TR_Down and the four LD handler Down entries take 1622–1626. The ULD versions at
        /// 1654–1658 are each 32 higher, e.g. LD_Handler_2_1_Down at 1625 and ULD_Handler_2_1_Down
        /// at 1657.
        /// </summary>
        public static DIT.SharedMemory.SharedmemoryAddressInfo LD_Tray_TR_Down = new SharedmemoryAddressInfo(1622, MemberTypes.C, 1);
        public static DIT.SharedMemory.SharedmemoryAddressInfo LD_Handler_1_1_Down = new SharedmemoryAddressInfo(1623, MemberTypes.C, 1);
        public static DIT.SharedMemory.SharedmemoryAddressInfo LD_Handler_1_2_Down = new SharedmemoryAddressInfo(1624, MemberTypes.C, 1);
        public static DIT.SharedMemory.SharedmemoryAddressInfo LD_Handler_2_1_Down = new SharedmemoryAddressInfo(1625, MemberTypes.C, 1);
        public static DIT.SharedMemory.SharedmemoryAddressInfo LD_Handler_2_2_Down = new SharedmemoryAddressInfo(1626, MemberTypes.C, 1);
        public static DIT.SharedMemory.SharedmemoryAddressInfo Reserved_07F = new SharedmemoryAddressInfo(1627, MemberTypes.C, 1);
        /// <summary>
        /// ULD_Ok_Out (1628–1632) and ULD_Empty_In (1635–1639) repeat the five-valve, two-reserved
        /// layout of the LD tray groups, taking 7 addresses per group.
        /// </summary>
        public static DIT.SharedMemory.SharedmemoryAddressInfo ULD_Ok_Out_Stacker_Sol_Valve = new SharedmemoryAddressInfo(1628, MemberTypes.C, 1);
        public static DIT.SharedMemory.SharedmemoryAddressInfo ULD_Ok_Out_Clamp_Sol_Valve = new SharedmemoryAddressInfo(1629, MemberTypes.C, 1);
        public static DIT.SharedMemory.SharedmemoryAddressInfo ULD_Ok_Out_Align_Top_Sol_Valve = new SharedmemoryAddressInfo(1630, MemberTypes.C, 1);
        public static DIT.SharedMemory.SharedmemoryAddressInfo ULD_Ok_Out_Align_X_Sol_Valve = new SharedmemoryAddressInfo(1631, MemberTypes.C, 1);
        public static DIT.SharedMemory.SharedmemoryAddressInfo ULD_Ok_Out_Align_Y_Sol_Valve = new SharedmemoryAddressInfo(1632, MemberTypes.C, 1);
        public static DIT.SharedMemory.SharedmemoryAddressInfo Reserved_085 = new SharedmemoryAddressInfo(1633, MemberTypes.C, 1);
        public static DIT.SharedMemory.SharedmemoryAddressInfo Reserved_086 = new SharedmemoryAddressInfo(1634, MemberTypes.C, 1);
        public static DIT.SharedMemory.SharedmemoryAddressInfo ULD_Empty_In_Stacker_Sol_Valve = new SharedmemoryAddressInfo(1635, MemberTypes.C, 1);
        public static DIT.SharedMemory.SharedmemoryAddressInfo ULD_Empty_In_Clamp_Sol_Valve = new SharedmemoryAddressInfo(1636, MemberTypes.C, 1);
        public static DIT.SharedMemory.SharedmemoryAddressInfo ULD_Empty_In_Align_Top_Sol_Valve = new SharedmemoryAddressInfo(1637, MemberTypes.C, 1);
        public static DIT.SharedMemory.SharedmemoryAddressInfo ULD_Empty_In_Align_X_Sol_Valve = new SharedmemoryAddressInfo(1638, MemberTypes.C, 1);
        public static DIT.SharedMemory.SharedmemoryAddressInfo ULD_Empty_In_Align_Y_Sol_Valve = new SharedmemoryAddressInfo(1639, MemberTypes.C, 1);
        public static DIT.SharedMemory.SharedmemoryAddressInfo Reserved_08C = new SharedmemoryAddressInfo(1640, MemberTypes.C, 1);
        public static DIT.SharedMemory.SharedmemoryAddressInfo Reserved_08D = new SharedmemoryAddressInfo(1641, MemberTypes.C, 1);
        /// <summary>
        /// The ULD_Ng_Out group departs from that layout. After Stacker, Clamp and Align_Top come
        /// two shuttle entries instead of Align_X and Align_Y, and three reserved slots follow at
        /// 1647–1649, so offsets inside this group cannot be copied from the others.
        /// </summary>
        public static DIT.SharedMemory.SharedmemoryAddressInfo ULD_Ng_Out_Stacker_Sol_Valve = new SharedmemoryAddressInfo(1642, MemberTypes.C, 1);
        public static DIT.SharedMemory.SharedmemoryAddressInfo ULD_Ng_Out_Clamp_Sol_Valve = new SharedmemoryAddressInfo(1643, MemberTypes.C, 1);
        public static DIT.SharedMemory.SharedmemoryAddressInfo ULD_Ng_Out_Align_Top_Sol_Valve = new SharedmemoryAddressInfo(1644, MemberTypes.C, 1);
        public static DIT.SharedMemory.SharedmemoryAddressInfo ULD_Ng_Tray_Shuttle_Fwd_Sol_Valve = new SharedmemoryAddressInfo(1645, MemberTypes.C, 1);
        public static DIT.SharedMemory.SharedmemoryAddressInfo ULD_Ng_Tray_Shuttle_Bwd_Sol_Valve = new SharedmemoryAddressInfo(1646, MemberTypes.C, 1);
        public static DIT.SharedMemory.SharedmemoryAddressInfo Reserved_093 = new SharedmemoryAddressInfo(1647, MemberTypes.C, 1);
        public static DIT.SharedMemory.SharedmemoryAddressInfo Reserved_094 = new SharedmemoryAddressInfo(1648, MemberTypes.C, 1);
        public static DIT.SharedMemory.SharedmemoryAddressInfo Reserved_095 = new SharedmemoryAddressInfo(1649, MemberTypes.C, 1);
        /// <summary>
        /// Dust_Collector_On at 1650 sits between reserved slots 1647–1649 and 1651–1653.
        /// </summary>
        public static DIT.SharedMemory.SharedmemoryAddressInfo Dust_Collector_On = new SharedmemoryAddressInfo(1650, MemberTypes.C, 1);
        public static DIT.SharedMemory.SharedmemoryAddressInfo Reserved_097 = new SharedmemoryAddressInfo(1651, MemberTypes.C, 1);
        public static DIT.SharedMemory.SharedmemoryAddressInfo Reserved_098 = new SharedmemoryAddressInfo(1652, MemberTypes.C, 1);
        public static DIT.SharedMemory.SharedmemoryAddressInfo Reserved_099 = new SharedmemoryAddressInfo(1653, MemberTypes.C, 1);
        public static DIT.SharedMemory.SharedmemoryAddressInfo ULD_Tray_TR_Down = new SharedmemoryAddressInfo(1654, MemberTypes.C, 1);
        public static DIT.SharedMemory.SharedmemoryAddressInfo ULD_Handler_1_1_Down = new SharedmemoryAddressInfo(1655, MemberTypes.C, 1);
        public static DIT.SharedMemory.SharedmemoryAddressInfo ULD_Handler_1_2_Down = new SharedmemoryAddressInfo(1656, MemberTypes.C, 1);
        public static DIT.SharedMemory.SharedmemoryAddressInfo ULD_Handler_2_1_Down = new SharedmemoryAddressInfo(1657, MemberTypes.C, 1);
        public static DIT.SharedMemory.SharedmemoryAddressInfo ULD_Handler_2_2_Down = new SharedmemoryAddressInfo(1658, MemberTypes.C, 1);
        public static DIT.SharedMemory.SharedmemoryAddressInfo Reserved_09F = new SharedmemoryAddressInfo(1659, MemberTypes.C, 1);
        /// <summary>
        /// 1660–1673 mirror the LD transfer, handler and reverse pairs at 1582–1595 in the same
        /// order, each 78 higher. For example, the LD_Cell_Reverse_1 vacuum is at 1592 and the
        /// ULD_Cell_Reverse_1 vacuum is at 1670, so vacuum stays on even addresses.
        /// </summary>
        public static DIT.SharedMemory.SharedmemoryAddressInfo ULD_Tray_Transfer_Vaccum_On_Sol_Valve = new SharedmemoryAddressInfo(1660, MemberTypes.C, 1);
        public static DIT.SharedMemory.SharedmemoryAddressInfo ULD_Tray_Transfer_Blow_On_Sol_Valve = new SharedmemoryAddressInfo(1661, MemberTypes.C, 1);
        public static DIT.SharedMemory.SharedmemoryAddressInfo ULD_Cell_Handler_1_1_Vaccum_On_Sol_Valve = new SharedmemoryAddressInfo(1662, MemberTypes.C, 1);
        public static DIT.SharedMemory.SharedmemoryAddressInfo ULD_Cell_Handler_1_1_Blow_On_Sol_Valve = new SharedmemoryAddressInfo(1663, MemberTypes.C, 1);
        public static DIT.SharedMemory.SharedmemoryAddressInfo ULD_Cell_Handler_1_2_Vaccum_On_Sol_Valve = new SharedmemoryAddressInfo(1664, MemberTypes.C, 1);
        public static DIT.SharedMemory.SharedmemoryAddressInfo ULD_Cell_Handler_1_2_Blow_On_Sol_Valve = new SharedmemoryAddressInfo(1665, MemberTypes.C, 1);
        public static DIT.SharedMemory.SharedmemoryAddressInfo ULD_Cell_Handler_2_1_Vaccum_On_Sol_Valve = new SharedmemoryAddressInfo(1666, MemberTypes.C, 1);
        public static DIT.SharedMemory.SharedmemoryAddressInfo ULD_Cell_Handler_2_1_Blow_On_Sol_Valve = new SharedmemoryAddressInfo(1667, MemberTypes.C, 1);
        public static DIT.SharedMemory.SharedmemoryAddressInfo ULD_Cell_Handler_2_2_Vaccum_On_Sol_Valve = new SharedmemoryAddressInfo(1668, MemberTypes.C, 1);
        public static DIT.SharedMemory.SharedmemoryAddressInfo ULD_Cell_Handler_2_2_Blow_On_Sol_Valve = new SharedmemoryAddressInfo(1669, MemberTypes.C, 1);
        public static DIT.SharedMemory.SharedmemoryAddressInfo ULD_Cell_Reverse_1_Vaccum_On_Sol_Valve = new SharedmemoryAddressInfo(1670, MemberTypes.C, 1);
        public static DIT.SharedMemory.SharedmemoryAddressInfo ULD_Cell_Reverse_1_Blow_On_Sol_Valve = new SharedmemoryAddressInfo(1671, MemberTypes.C, 1);
        public static DIT.SharedMemory.SharedmemoryAddressInfo ULD_Cell_Reverse_2_Vaccum_On_Sol_Valve = new SharedmemoryAddressInfo(1672, MemberTypes.C, 1);
        public static DIT.SharedMemory.SharedmemoryAddressInfo ULD_Cell_Reverse_2_Blow_On_Sol_Valve = new SharedmemoryAddressInfo(1673, MemberTypes.C, 1);
        public static DIT.SharedMemory.SharedmemoryAddressInfo Reserved_0AE = new SharedmemoryAddressInfo(1674, MemberTypes.C, 1);
        public static DIT.SharedMemory.SharedmemoryAddressInfo Reserved_0AF = new SharedmemoryAddressInfo(1675, MemberTypes.C, 1);
        /// <summary>
        /// Four ion bar valve entries take 1676–1679 in the order LD, Ablation, Plasma, ULD. The
        /// relay entries at 1680–1683 keep the same order, so each relay sits at its valve's
        /// address plus 4.
        /// </summary>
        public static DIT.SharedMemory.SharedmemoryAddressInfo LD_Ion_Bar_Sol_Valve = new SharedmemoryAddressInfo(1676, MemberTypes.C, 1);
        public static DIT.SharedMemory.SharedmemoryAddressInfo Ablation_Ion_Bar_Sol_Valve = new SharedmemoryAddressInfo(1677, MemberTypes.C, 1);
        public static DIT.SharedMemory.SharedmemoryAddressInfo Plasma_Ion_Bar_Sol_Valve = new SharedmemoryAddressInfo(1678, MemberTypes.C, 1);
        public static DIT.SharedMemory.SharedmemoryAddressInfo ULD_Ion_Bar_Sol_Valve = new SharedmemoryAddressInfo(1679, MemberTypes.C, 1);
        public static DIT.SharedMemory.SharedmemoryAddressInfo LD_Ion_Bar_On_Relay = new SharedmemoryAddressInfo(1680, MemberTypes.C, 1);
        public static DIT.SharedMemory.SharedmemoryAddressInfo Ablation_Ion_Bar_On_Relay = new SharedmemoryAddressInfo(1681, MemberTypes.C, 1);
        /// <summary>
        /// A lookup by name through Get_Name_of_Memory_Address must use the spelling Plamsma
        /// exactly as declared here.
        /// </summary>
        public static DIT.SharedMemory.SharedmemoryAddressInfo Plamsma_Ion_Bar_On_Relay = new SharedmemoryAddressInfo(1682, MemberTypes.C, 1);
        public static DIT.SharedMemory.SharedmemoryAddressInfo ULD_Ion_Bar_On_Relay = new SharedmemoryAddressInfo(1683, MemberTypes.C, 1);
        /// <summary>
        /// 1684–1687 are four Tower_Lamp entries with suffixes R, Y, G, B in that order.
        /// </summary>
        public static DIT.SharedMemory.SharedmemoryAddressInfo Tower_Lamp_R = new SharedmemoryAddressInfo(1684, MemberTypes.C, 1);
        public static DIT.SharedMemory.SharedmemoryAddressInfo Tower_Lamp_Y = new SharedmemoryAddressInfo(1685, MemberTypes.C, 1);
        public static DIT.SharedMemory.SharedmemoryAddressInfo Tower_Lamp_G = new SharedmemoryAddressInfo(1686, MemberTypes.C, 1);
        public static DIT.SharedMemory.SharedmemoryAddressInfo Tower_Lamp_B = new SharedmemoryAddressInfo(1687, MemberTypes.C, 1);
        /// <summary>
        /// 1688–1691 are the Buzzer_1 to Buzzer_4 relay entries, with Buzzer_n at 1687 + n.
        /// </summary>
        public static DIT.SharedMemory.SharedmemoryAddressInfo Buzzer_1_Relay = new SharedmemoryAddressInfo(1688, MemberTypes.C, 1);
        public static DIT.SharedMemory.SharedmemoryAddressInfo Buzzer_2_Relay = new SharedmemoryAddressInfo(1689, MemberTypes.C, 1);
        public static DIT.SharedMemory.SharedmemoryAddressInfo Buzzer_3_Relay = new SharedmemoryAddressInfo(1690, MemberTypes.C, 1);
        /// <summary>
        /// Last entry: 1691 = Get_Start_Address() + 191, which makes 192 entries. A field added
        /// after it would take 1692 and would come last in both reflection arrays only if
        /// reflection keeps declaration order.
        /// </summary>
        public static DIT.SharedMemory.SharedmemoryAddressInfo Buzzer_4_Relay = new SharedmemoryAddressInfo(1691, MemberTypes.C, 1);
    }
}
