/*
 * Maps named signals to fixed positions in a shared-memory block, each field pairing an address
 * with a value type (sbyte, int or double). Addresses begin at 6500, the value Get_Start_Address
 * returns, and rise in declaration order up to the double at 6991. Get_Address_Infos and
 * Get_Name_of_Memory_Address both reflect over the class's public fields: one returns the field
 * values and the other returns their names. This lets the whole table be walked without listing
 * fields by hand. Any public field added to the class therefore becomes part of both arrays.
 */
using System.Collections.Generic;
using System.Linq;

using DIT.SharedMemory;

namespace TALVIZO
{
    /// <summary>
    /// Holds only static members. Every public field is a SharedmemoryAddressInfo built from an
    /// address literal, a MemberTypes value and 1, and the reflection helpers below rely on that
    /// uniformity.
    /// </summary>
    public class Vision_Address
    {
        /// <summary>
        /// Returns the lowest address used by any field below, Align_PC_Recipe_Change_Ack at 6500.
        /// It is a literal, so moving or renumbering the first field does not update it.
        /// </summary>
        public static int Get_Start_Address()
        {
            return 6500;
        }

        /// <summary>
        /// Collects the value of each public field into an array. The result's length equals the
        /// number of public fields, and its order is whatever reflection returns, not a sort by
        /// address.
        /// </summary>
        public static SharedmemoryAddressInfo[] Get_Address_Infos()
        {
            List<SharedmemoryAddressInfo> _result = new List<SharedmemoryAddressInfo>();

            // GetFields with no binding flags yields public fields, static and instance alike. A
            // private field added here would be skipped, while any public one would be picked up.
            System.Reflection.FieldInfo[] _fields = typeof(Vision_Address).GetFields();

            foreach (System.Reflection.FieldInfo _info in _fields)
            {
                // GetValue(null) works only for static fields, and the cast needs each field to
                // hold a SharedmemoryAddressInfo. A public instance field, or a public field of
                // another type, would make this loop throw.
                _result.Add((SharedmemoryAddressInfo)_info.GetValue(null));
            }

            return _result.ToArray();
        }

        /// <summary>
        /// Returns the name of each public field. Entry i names the same field as entry i of
        /// Get_Address_Infos only while both GetFields calls list fields in the same order, since
        /// reflection does not promise declaration order.
        /// </summary>
        public static string[] Get_Name_of_Memory_Address()
        {
            List<string> _result = new List<string>();

            _result.Clear();

            System.Reflection.FieldInfo[] _fields = typeof(Vision_Address).GetFields();

            foreach (System.Reflection.FieldInfo _info in _fields)
            {
                _result.Add(_info.Name);
            }

            return _result.ToArray();
        }

        /// <summary>
        /// Within a group, an sbyte Ack is followed directly by its int value. The Ack at 6500
        /// takes one byte, so the Result starts at 6501 and, being four bytes wide, runs to 6504.
        /// That is why the next group starts at 6505.
        /// </summary>
        public static SharedmemoryAddressInfo Align_PC_Recipe_Change_Ack = new SharedmemoryAddressInfo(6500, MemberTypes.sbyteType, 1);
        public static SharedmemoryAddressInfo Align_PC_Recipe_Change_Result = new SharedmemoryAddressInfo(6501, MemberTypes.intType, 1);

        public static SharedmemoryAddressInfo Align_PC_System_Time_Sync_Ack = new SharedmemoryAddressInfo(6505, MemberTypes.sbyteType, 1);
        public static SharedmemoryAddressInfo Align_PC_System_Time_Sync_Result = new SharedmemoryAddressInfo(6506, MemberTypes.intType, 1);

        /// <summary>
        /// The heartbeat int at 6511 ends at 6514. Addresses 6515 to 6519 belong to no field, and
        /// the next group starts at 6520.
        /// </summary>
        public static SharedmemoryAddressInfo Align_PC_Vision_Alive_Ack = new SharedmemoryAddressInfo(6510, MemberTypes.sbyteType, 1);
        public static SharedmemoryAddressInfo Align_PC_Vision_Alive_Heart_Beat = new SharedmemoryAddressInfo(6511, MemberTypes.intType, 1);
        public static SharedmemoryAddressInfo AOI_PC_Recipe_Change_Ack = new SharedmemoryAddressInfo(6520, MemberTypes.sbyteType, 1);
        public static SharedmemoryAddressInfo AOI_PC_Recipe_Change_Result = new SharedmemoryAddressInfo(6521, MemberTypes.intType, 1);

        public static SharedmemoryAddressInfo AOI_PC_System_Time_Sync_Ack = new SharedmemoryAddressInfo(6525, MemberTypes.sbyteType, 1);
        public static SharedmemoryAddressInfo AOI_PC_System_Time_Sync_Result = new SharedmemoryAddressInfo(6526, MemberTypes.intType, 1);

        public static SharedmemoryAddressInfo AOI_PC_Vision_Alive_Ack = new SharedmemoryAddressInfo(6530, MemberTypes.sbyteType, 1);
        public static SharedmemoryAddressInfo AOI_PC_Vision_Alive_Heart_Beat = new SharedmemoryAddressInfo(6531, MemberTypes.intType, 1);
        /// <summary>
        /// Each grab and judge step uses the same five-byte Ack/Result pair, with the pairs placed
        /// five bytes apart: 6540, 6545, 6550, 6555 and 6560.
        /// </summary>
        public static SharedmemoryAddressInfo Film_Judge_Grab_Ready_Ack = new SharedmemoryAddressInfo(6540, MemberTypes.sbyteType, 1);
        public static SharedmemoryAddressInfo Film_Judge_Grab_Ready_Result = new SharedmemoryAddressInfo(6541, MemberTypes.intType, 1);

        public static SharedmemoryAddressInfo Film_Judge_Grab_Start_Left_Ack = new SharedmemoryAddressInfo(6545, MemberTypes.sbyteType, 1);
        public static SharedmemoryAddressInfo Film_Judge_Grab_Start_Left_Result = new SharedmemoryAddressInfo(6546, MemberTypes.intType, 1);

        public static SharedmemoryAddressInfo Film_Judge_Grab_Start_Right_Ack = new SharedmemoryAddressInfo(6550, MemberTypes.sbyteType, 1);
        public static SharedmemoryAddressInfo Film_Judge_Grab_Start_Right_Result = new SharedmemoryAddressInfo(6551, MemberTypes.intType, 1);

        public static SharedmemoryAddressInfo Film_Judge_Left_Ack = new SharedmemoryAddressInfo(6555, MemberTypes.sbyteType, 1);
        public static SharedmemoryAddressInfo Film_Judge_Left_Result = new SharedmemoryAddressInfo(6556, MemberTypes.intType, 1);

        public static SharedmemoryAddressInfo Film_Judge_Right_Ack = new SharedmemoryAddressInfo(6560, MemberTypes.sbyteType, 1);
        public static SharedmemoryAddressInfo Film_Judge_Right_Result = new SharedmemoryAddressInfo(6561, MemberTypes.intType, 1);

        /// <summary>
        /// Motor position groups pack an sbyte and two ints back to back: 6565 for the Ack, 6566 to
        /// 6569 for the module index and 6570 to 6573 for the grab index. This leaves 6574 for the
        /// next Ack.
        /// </summary>
        public static SharedmemoryAddressInfo Film_Judge_Motor_Pos_Ack = new SharedmemoryAddressInfo(6565, MemberTypes.sbyteType, 1);
        public static SharedmemoryAddressInfo Film_Judge_Motor_Pos_Module_Index = new SharedmemoryAddressInfo(6566, MemberTypes.intType, 1);
        public static SharedmemoryAddressInfo Film_Judge_Motor_Pos_Grab_index = new SharedmemoryAddressInfo(6570, MemberTypes.intType, 1);

        public static SharedmemoryAddressInfo Film_Judge_User_Command_Ack = new SharedmemoryAddressInfo(6574, MemberTypes.sbyteType, 1);
        public static SharedmemoryAddressInfo Film_Judge_User_Command_Result = new SharedmemoryAddressInfo(6575, MemberTypes.intType, 1);

        /// <summary>
        /// Pre-align signals start a block at 6600 and repeat the five-byte Ack/Result spacing used
        /// above: 6600, 6605, 6610 and 6615.
        /// </summary>
        public static SharedmemoryAddressInfo Pre_Align_Grab_Ready_Ack = new SharedmemoryAddressInfo(6600, MemberTypes.sbyteType, 1);
        public static SharedmemoryAddressInfo Pre_Align_Grab_Ready_Result = new SharedmemoryAddressInfo(6601, MemberTypes.intType, 1);

        public static SharedmemoryAddressInfo Pre_Align_Grab_Start_Left_Ack = new SharedmemoryAddressInfo(6605, MemberTypes.sbyteType, 1);
        public static SharedmemoryAddressInfo Pre_Align_Grab_Start_Left_Result = new SharedmemoryAddressInfo(6606, MemberTypes.intType, 1);

        public static SharedmemoryAddressInfo Pre_Align_Grab_Start_Right_Ack = new SharedmemoryAddressInfo(6610, MemberTypes.sbyteType, 1);
        public static SharedmemoryAddressInfo Pre_Align_Grab_Start_Right_Result = new SharedmemoryAddressInfo(6611, MemberTypes.intType, 1);

        public static SharedmemoryAddressInfo Pre_Align_Left_Ack = new SharedmemoryAddressInfo(6615, MemberTypes.sbyteType, 1);
        public static SharedmemoryAddressInfo Pre_Align_Left_Result = new SharedmemoryAddressInfo(6616, MemberTypes.intType, 1);

        /// <summary>
        /// Offsets are doubles, eight bytes each, so X, Y and T sit at 6620, 6628 and 6636. T ends
        /// at 6643, just before the right-side Ack at 6644.
        /// </summary>
        public static SharedmemoryAddressInfo Pre_Align_Left_Offset_X = new SharedmemoryAddressInfo(6620, MemberTypes.doubleType, 1);
        public static SharedmemoryAddressInfo Pre_Align_Left_Offset_Y = new SharedmemoryAddressInfo(6628, MemberTypes.doubleType, 1);
        public static SharedmemoryAddressInfo Pre_Align_Left_Offset_T = new SharedmemoryAddressInfo(6636, MemberTypes.doubleType, 1);

        /// <summary>
        /// The right-side Result int at 6645 ends at 6648, but the right offsets start at 6653,
        /// leaving 6649 to 6652 unassigned. The matching fine-align group has no such gap (6745,
        /// then 6749).
        /// </summary>
        public static SharedmemoryAddressInfo Pre_Align_Right_Ack = new SharedmemoryAddressInfo(6644, MemberTypes.sbyteType, 1);
        public static SharedmemoryAddressInfo Pre_Align_Right_Result = new SharedmemoryAddressInfo(6645, MemberTypes.intType, 1);

        public static SharedmemoryAddressInfo Pre_Align_Right_Offset_X = new SharedmemoryAddressInfo(6653, MemberTypes.doubleType, 1);
        public static SharedmemoryAddressInfo Pre_Align_Right_Offset_Y = new SharedmemoryAddressInfo(6661, MemberTypes.doubleType, 1);
        public static SharedmemoryAddressInfo Pre_Align_Right_Offset_T = new SharedmemoryAddressInfo(6669, MemberTypes.doubleType, 1);

        /// <summary>
        /// Ack at 6677, module index at 6678 to 6681, grab index at 6682 to 6685, then the
        /// user-command Ack at 6686 and its int Result at 6687 to 6690.
        /// </summary>
        public static SharedmemoryAddressInfo Pre_Align_Motor_Pos_Ack = new SharedmemoryAddressInfo(6677, MemberTypes.sbyteType, 1);
        public static SharedmemoryAddressInfo Pre_Align_Motor_Pos_Module_Index = new SharedmemoryAddressInfo(6678, MemberTypes.intType, 1);
        public static SharedmemoryAddressInfo Pre_Align_Motor_Pos_Grab_index = new SharedmemoryAddressInfo(6682, MemberTypes.intType, 1);

        public static SharedmemoryAddressInfo Pre_Align_User_Command_Ack = new SharedmemoryAddressInfo(6686, MemberTypes.sbyteType, 1);
        public static SharedmemoryAddressInfo Pre_Align_User_Command_Result = new SharedmemoryAddressInfo(6687, MemberTypes.intType, 1);

        /// <summary>
        /// Fine-align fields follow the pre-align order of pairs, offsets, motor position and user
        /// command in a block starting at 6700. Their offsets from the block start differ after the
        /// right Result, so copying pre-align numbers plus 100 would misplace them.
        /// </summary>
        public static SharedmemoryAddressInfo Fine_Align_Grab_Ready_Ack = new SharedmemoryAddressInfo(6700, MemberTypes.sbyteType, 1);
        public static SharedmemoryAddressInfo Fine_Align_Grab_Ready_Result = new SharedmemoryAddressInfo(6701, MemberTypes.intType, 1);

        public static SharedmemoryAddressInfo Fine_Align_Grab_Start_Left_Ack = new SharedmemoryAddressInfo(6705, MemberTypes.sbyteType, 1);
        public static SharedmemoryAddressInfo Fine_Align_Grab_Start_Left_Result = new SharedmemoryAddressInfo(6706, MemberTypes.intType, 1);

        public static SharedmemoryAddressInfo Fine_Align_Grab_Start_Right_Ack = new SharedmemoryAddressInfo(6710, MemberTypes.sbyteType, 1);
        public static SharedmemoryAddressInfo Fine_Align_Grab_Start_Right_Result = new SharedmemoryAddressInfo(6711, MemberTypes.intType, 1);

        public static SharedmemoryAddressInfo Fine_Align_Left_Ack = new SharedmemoryAddressInfo(6715, MemberTypes.sbyteType, 1);
        public static SharedmemoryAddressInfo Fine_Align_Left_Result = new SharedmemoryAddressInfo(6716, MemberTypes.intType, 1);

        /// <summary>
        /// Left offsets are eight-byte doubles at 6720, 6728 and 6736, and T ends at 6743 just
        /// before the right Ack at 6744.
        /// </summary>
        public static SharedmemoryAddressInfo Fine_Align_Left_Offset_X = new SharedmemoryAddressInfo(6720, MemberTypes.doubleType, 1);
        public static SharedmemoryAddressInfo Fine_Align_Left_Offset_Y = new SharedmemoryAddressInfo(6728, MemberTypes.doubleType, 1);
        public static SharedmemoryAddressInfo Fine_Align_Left_Offset_T = new SharedmemoryAddressInfo(6736, MemberTypes.doubleType, 1);

        public static SharedmemoryAddressInfo Fine_Align_Right_Ack = new SharedmemoryAddressInfo(6744, MemberTypes.sbyteType, 1);
        public static SharedmemoryAddressInfo Fine_Align_Right_Result = new SharedmemoryAddressInfo(6745, MemberTypes.intType, 1);

        public static SharedmemoryAddressInfo Fine_Align_Right_Offset_X = new SharedmemoryAddressInfo(6749, MemberTypes.doubleType, 1);
        public static SharedmemoryAddressInfo Fine_Align_Right_Offset_Y = new SharedmemoryAddressInfo(6757, MemberTypes.doubleType, 1);
        public static SharedmemoryAddressInfo Fine_Align_Right_Offset_T = new SharedmemoryAddressInfo(6765, MemberTypes.doubleType, 1);

        public static SharedmemoryAddressInfo Fine_Align_Motor_Pos_Ack = new SharedmemoryAddressInfo(6773, MemberTypes.sbyteType, 1);
        public static SharedmemoryAddressInfo Fine_Align_Motor_Pos_Module_Index = new SharedmemoryAddressInfo(6774, MemberTypes.intType, 1);
        public static SharedmemoryAddressInfo Fine_Align_Motor_Pos_Grab_index = new SharedmemoryAddressInfo(6778, MemberTypes.intType, 1);

        public static SharedmemoryAddressInfo Fine_Align_User_Command_Ack = new SharedmemoryAddressInfo(6782, MemberTypes.sbyteType, 1);
        public static SharedmemoryAddressInfo Fine_Align_User_Command_Result = new SharedmemoryAddressInfo(6783, MemberTypes.intType, 1);

        /// <summary>
        /// This double at 6787 sits inside the fine-align address range, right after the
        /// user-command Result int (6783 to 6786), and ends at 6794. Fields are declared in
        /// ascending address order, not grouped by name.
        /// </summary>
        public static SharedmemoryAddressInfo Measurement_Right_Mark_4_Point_2 = new SharedmemoryAddressInfo(6787, MemberTypes.doubleType, 1);

        /// <summary>
        /// The measurement block starts at 6800 with the same five-byte Ack/Result pairs at 6800,
        /// 6805, 6810 and 6815.
        /// </summary>
        public static SharedmemoryAddressInfo Measurement_Grab_Ready_Ack = new SharedmemoryAddressInfo(6800, MemberTypes.sbyteType, 1);
        public static SharedmemoryAddressInfo Measurement_Grab_Ready_Result = new SharedmemoryAddressInfo(6801, MemberTypes.intType, 1);

        public static SharedmemoryAddressInfo Measurement_Grab_Start_Left_Ack = new SharedmemoryAddressInfo(6805, MemberTypes.sbyteType, 1);
        public static SharedmemoryAddressInfo Measurement_Grab_Start_Left_Result = new SharedmemoryAddressInfo(6806, MemberTypes.intType, 1);

        public static SharedmemoryAddressInfo Measurement_Grab_Start_Right_Ack = new SharedmemoryAddressInfo(6810, MemberTypes.sbyteType, 1);
        public static SharedmemoryAddressInfo Measurement_Grab_Start_Right_Result = new SharedmemoryAddressInfo(6811, MemberTypes.intType, 1);

        public static SharedmemoryAddressInfo Measurement_Left_Ack = new SharedmemoryAddressInfo(6815, MemberTypes.sbyteType, 1);
        public static SharedmemoryAddressInfo Measurement_Left_Result = new SharedmemoryAddressInfo(6816, MemberTypes.intType, 1);

        /// <summary>
        /// Mark point values are consecutive doubles from 6820 to the distance at 6852. The int
        /// result at 6860 follows that distance (6852 to 6859) with no gap.
        /// </summary>
        public static SharedmemoryAddressInfo Measurement_Left_Mark_1_Point_1 = new SharedmemoryAddressInfo(6820, MemberTypes.doubleType, 1);
        public static SharedmemoryAddressInfo Measurement_Left_Mark_1_Point_2 = new SharedmemoryAddressInfo(6828, MemberTypes.doubleType, 1);
        public static SharedmemoryAddressInfo Measurement_Left_Mark_2_Point_1 = new SharedmemoryAddressInfo(6836, MemberTypes.doubleType, 1);
        public static SharedmemoryAddressInfo Measurement_Left_Mark_2_Point_2 = new SharedmemoryAddressInfo(6844, MemberTypes.doubleType, 1);
        public static SharedmemoryAddressInfo Measurement_Left_Mark_Distance = new SharedmemoryAddressInfo(6852, MemberTypes.doubleType, 1);
        public static SharedmemoryAddressInfo Measurement_Left_Align_Result = new SharedmemoryAddressInfo(6860, MemberTypes.intType, 1);

        /// <summary>
        /// Right-side measurement repeats the left layout. Ack is at 6864 and Result at 6865 to
        /// 6868, then doubles run every eight bytes from 6869 to the distance at 6901, followed by
        /// the int at 6909 to 6912.
        /// </summary>
        public static SharedmemoryAddressInfo Measurement_Right_Ack = new SharedmemoryAddressInfo(6864, MemberTypes.sbyteType, 1);
        public static SharedmemoryAddressInfo Measurement_Right_Result = new SharedmemoryAddressInfo(6865, MemberTypes.intType, 1);

        public static SharedmemoryAddressInfo Measurement_Right_Mark_1_Point_1 = new SharedmemoryAddressInfo(6869, MemberTypes.doubleType, 1);
        public static SharedmemoryAddressInfo Measurement_Right_Mark_1_Point_2 = new SharedmemoryAddressInfo(6877, MemberTypes.doubleType, 1);
        public static SharedmemoryAddressInfo Measurement_Right_Mark_2_Point_1 = new SharedmemoryAddressInfo(6885, MemberTypes.doubleType, 1);
        public static SharedmemoryAddressInfo Measurement_Right_Mark_2_Point_2 = new SharedmemoryAddressInfo(6893, MemberTypes.doubleType, 1);
        public static SharedmemoryAddressInfo Measurement_Right_Mark_Distance = new SharedmemoryAddressInfo(6901, MemberTypes.doubleType, 1);
        public static SharedmemoryAddressInfo Measurement_Right_Align_Result = new SharedmemoryAddressInfo(6909, MemberTypes.intType, 1);

        /// <summary>
        /// Motor position and user-command fields continue straight after the right result, at
        /// 6913, 6914, 6918, 6922 and 6923.
        /// </summary>
        public static SharedmemoryAddressInfo Measurement_Motor_Pos_Ack = new SharedmemoryAddressInfo(6913, MemberTypes.sbyteType, 1);
        public static SharedmemoryAddressInfo Measurement_Motor_Pos_Module_Index = new SharedmemoryAddressInfo(6914, MemberTypes.intType, 1);
        public static SharedmemoryAddressInfo Measurement_Motor_Pos_Grab_index = new SharedmemoryAddressInfo(6918, MemberTypes.intType, 1);

        public static SharedmemoryAddressInfo Measurement_User_Command_Ack = new SharedmemoryAddressInfo(6922, MemberTypes.sbyteType, 1);
        public static SharedmemoryAddressInfo Measurement_User_Command_Result = new SharedmemoryAddressInfo(6923, MemberTypes.intType, 1);

        /// <summary>
        /// These fine-align distances sit outside the fine-align range, directly after the
        /// measurement user-command Result int (6923 to 6926), at 6927 and 6935.
        /// </summary>
        public static SharedmemoryAddressInfo Fine_Align_Left_Mark_Distance = new SharedmemoryAddressInfo(6927, MemberTypes.doubleType, 1);
        public static SharedmemoryAddressInfo Fine_Align_Right_Mark_Distance = new SharedmemoryAddressInfo(6935, MemberTypes.doubleType, 1);

        /// <summary>
        /// Further left and right mark points continue in eight-byte steps from 6943.
        /// Right_Mark_4_Point_2 is not in this run; it sits at 6787 above.
        /// </summary>
        public static SharedmemoryAddressInfo Measurement_Left_Mark_3_Point_1 = new SharedmemoryAddressInfo(6943, MemberTypes.doubleType, 1);
        public static SharedmemoryAddressInfo Measurement_Left_Mark_3_Point_2 = new SharedmemoryAddressInfo(6951, MemberTypes.doubleType, 1);
        public static SharedmemoryAddressInfo Measurement_Left_Mark_4_Point_1 = new SharedmemoryAddressInfo(6959, MemberTypes.doubleType, 1);
        public static SharedmemoryAddressInfo Measurement_Left_Mark_4_Point_2 = new SharedmemoryAddressInfo(6967, MemberTypes.doubleType, 1);
        public static SharedmemoryAddressInfo Measurement_Right_Mark_3_Point_1 = new SharedmemoryAddressInfo(6975, MemberTypes.doubleType, 1);
        public static SharedmemoryAddressInfo Measurement_Right_Mark_3_Point_2 = new SharedmemoryAddressInfo(6983, MemberTypes.doubleType, 1);
        /// <summary>
        /// This last double ends at 6998, the highest address the class assigns. A new field must
        /// start beyond it or inside an unassigned gap, so that no two byte ranges overlap.
        /// </summary>
        public static SharedmemoryAddressInfo Measurement_Right_Mark_4_Point_1 = new SharedmemoryAddressInfo(6991, MemberTypes.doubleType, 1);

    }
}
