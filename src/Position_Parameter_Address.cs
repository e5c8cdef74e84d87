/*
 * Holds a fixed table of named shared-memory entries, one public static SharedmemoryAddressInfo
 * per field. Each entry is built from an integer that rises in steps of 4 from 7000 to 8016, with
 * MemberTypes.Variable and 1 as the other two arguments. Fields come in Position/Velocity pairs,
 * and each Velocity number is its Position number plus 4. Callers reach the table field by field
 * or through the two reflection methods at the end, which list the public fields' current values
 * or their names. Get_Start_Address returns the constant 1000, which is not derived from any field
 * number.
 */
using DIT.SharedMemory;
using System.Reflection;
using System.Collections.Generic;
using MemberTypes = DIT.SharedMemory.MemberTypes;

namespace TALVIZO
{  
    /// <summary>
    /// Every member is static and nothing here creates an instance, so the class works as a
    /// container for the entry table. The fields are public and not readonly, so any code can
    /// replace one, and the reflection methods below pick up whatever value a field holds when they
    /// run. Every public field must stay static and of type SharedmemoryAddressInfo, because
    /// Get_Address_Infos casts each value and reads it with a null target.
    /// </summary>
    public class Position_Parameter_Address
    {


        
        /// <summary>
        /// The first block, the LD_Tray Z entries, starts at 7000. It shows the numbering rule used
        /// through the whole class: each field is 4 above the one before it, and each Velocity
        /// field sits directly after its Position field, e.g. LD_Tray_In_Z_Wait_Position at 7000,
        /// then LD_Tray_In_Z_Wait_Velocity at 7004. A pair inserted mid-block would collide with
        /// the number of an existing field unless the later fields are renumbered.
        /// </summary>
        public static SharedmemoryAddressInfo LD_Tray_In_Z_Wait_Position = new SharedmemoryAddressInfo(7000, MemberTypes.Variable, 1);
        public static SharedmemoryAddressInfo LD_Tray_In_Z_Wait_Velocity = new SharedmemoryAddressInfo(7004, MemberTypes.Variable, 1);
        /// <summary>
        /// The Empty pair follows the In pair for the Wait stage, so the Empty position is 7000 + 8
        /// = 7008.
        /// </summary>
        public static SharedmemoryAddressInfo LD_Tray_Empty_Z_Wait_Position = new SharedmemoryAddressInfo(7008, MemberTypes.Variable, 1);
        public static SharedmemoryAddressInfo LD_Tray_Empty_Z_Wait_Velocity = new SharedmemoryAddressInfo(7012, MemberTypes.Variable, 1);

        /// <summary>
        /// The Process entries repeat the Wait layout 16 numbers later: In at 7016/7020, then Empty
        /// at 7024/7028.
        /// </summary>
        public static SharedmemoryAddressInfo LD_Tray_In_Z_Process_Position = new SharedmemoryAddressInfo(7016, MemberTypes.Variable, 1);
        public static SharedmemoryAddressInfo LD_Tray_In_Z_Process_Velocity = new SharedmemoryAddressInfo(7020, MemberTypes.Variable, 1);
        public static SharedmemoryAddressInfo LD_Tray_Empty_Z_Process_Position = new SharedmemoryAddressInfo(7024, MemberTypes.Variable, 1);
        public static SharedmemoryAddressInfo LD_Tray_Empty_Z_Process_Velocity = new SharedmemoryAddressInfo(7028, MemberTypes.Variable, 1);

        /// <summary>
        /// The LD_Tray_Tr X entries continue the run at 7032 in the same In-then-Empty order.
        /// </summary>
        public static SharedmemoryAddressInfo LD_Tray_Tr_X_In_Position = new SharedmemoryAddressInfo(7032, MemberTypes.Variable, 1);
        public static SharedmemoryAddressInfo LD_Tray_Tr_X_In_Velocity = new SharedmemoryAddressInfo(7036, MemberTypes.Variable, 1);
        public static SharedmemoryAddressInfo LD_Tray_Tr_X_Empty_Position = new SharedmemoryAddressInfo(7040, MemberTypes.Variable, 1);
        public static SharedmemoryAddressInfo LD_Tray_Tr_X_Empty_Velocity = new SharedmemoryAddressInfo(7044, MemberTypes.Variable, 1);

        /// <summary>
        /// LD_Handler_1 entries are laid out per target stage as X position, X velocity, Y
        /// position, Y velocity. Each stage therefore takes 16 numbers, so PreAlign_Stage spans
        /// 7048 to 7060.
        /// </summary>
        public static SharedmemoryAddressInfo LD_Handler_1_X_PreAlign_Stage_Position = new SharedmemoryAddressInfo(7048, MemberTypes.Variable, 1);
        public static SharedmemoryAddressInfo LD_Handler_1_X_PreAlign_Stage_Velocity = new SharedmemoryAddressInfo(7052, MemberTypes.Variable, 1);
        public static SharedmemoryAddressInfo LD_Handler_1_Y_PreAlign_Stage_Position = new SharedmemoryAddressInfo(7056, MemberTypes.Variable, 1);
        public static SharedmemoryAddressInfo LD_Handler_1_Y_PreAlign_Stage_Velocity = new SharedmemoryAddressInfo(7060, MemberTypes.Variable, 1);

        /// <summary>
        /// Reverse_Stage starts at 7048 + 16 = 7064.
        /// </summary>
        public static SharedmemoryAddressInfo LD_Handler_1_X_Reverse_Stage_Position = new SharedmemoryAddressInfo(7064, MemberTypes.Variable, 1);
        public static SharedmemoryAddressInfo LD_Handler_1_X_Reverse_Stage_Velocity = new SharedmemoryAddressInfo(7068, MemberTypes.Variable, 1);
        public static SharedmemoryAddressInfo LD_Handler_1_Y_Reverse_Stage_Position = new SharedmemoryAddressInfo(7072, MemberTypes.Variable, 1);
        public static SharedmemoryAddressInfo LD_Handler_1_Y_Reverse_Stage_Velocity = new SharedmemoryAddressInfo(7076, MemberTypes.Variable, 1);

        /// <summary>
        /// Stay is the last LD_Handler_1 group. Its Y velocity at 7092 is the final entry before
        /// the numbering jumps to 7100.
        /// </summary>
        public static SharedmemoryAddressInfo LD_Handler_1_X_Stay_Position = new SharedmemoryAddressInfo(7080, MemberTypes.Variable, 1);
        public static SharedmemoryAddressInfo LD_Handler_1_X_Stay_Velocity = new SharedmemoryAddressInfo(7084, MemberTypes.Variable, 1);
        public static SharedmemoryAddressInfo LD_Handler_1_Y_Stay_Position = new SharedmemoryAddressInfo(7088, MemberTypes.Variable, 1);
        public static SharedmemoryAddressInfo LD_Handler_1_Y_Stay_Velocity = new SharedmemoryAddressInfo(7092, MemberTypes.Variable, 1);

        
        
        /// <summary>
        /// Numbering skips from 7092 to 7100 here, so no field in this class uses 7096.
        /// LD_Reverse_Unit entries are grouped by motion (Z up, Z down, T 0, T 180), and within
        /// each motion unit 1's pair comes before unit 2's, e.g. 7100/7104 for unit 1 and 7108/7112
        /// for unit 2.
        /// </summary>
        public static SharedmemoryAddressInfo LD_Reverse_Unit_1_Z_Up_Position = new SharedmemoryAddressInfo(7100, MemberTypes.Variable, 1);
        public static SharedmemoryAddressInfo LD_Reverse_Unit_1_Z_Up_Velocity = new SharedmemoryAddressInfo(7104, MemberTypes.Variable, 1);
        public static SharedmemoryAddressInfo LD_Reverse_Unit_2_Z_Up_Position = new SharedmemoryAddressInfo(7108, MemberTypes.Variable, 1);
        public static SharedmemoryAddressInfo LD_Reverse_Unit_2_Z_Up_Velocity = new SharedmemoryAddressInfo(7112, MemberTypes.Variable, 1);


        /// <summary>
        /// Z down takes the next 16 numbers, 7116 to 7128, in the same unit 1 then unit 2 order.
        /// </summary>
        public static SharedmemoryAddressInfo LD_Reverse_Unit_1_Z_Down_Position = new SharedmemoryAddressInfo(7116, MemberTypes.Variable, 1);
        public static SharedmemoryAddressInfo LD_Reverse_Unit_1_Z_Down_Velocity = new SharedmemoryAddressInfo(7120, MemberTypes.Variable, 1);
        public static SharedmemoryAddressInfo LD_Reverse_Unit_2_Z_Down_Position = new SharedmemoryAddressInfo(7124, MemberTypes.Variable, 1);
        public static SharedmemoryAddressInfo LD_Reverse_Unit_2_Z_Down_Velocity = new SharedmemoryAddressInfo(7128, MemberTypes.Variable, 1);

        /// <summary>
        /// T_0 starts at 7132. Within each of these motion groups, unit 2's Position is unit 1's
        /// plus 8 (7132 and 7140).
        /// </summary>
        public static SharedmemoryAddressInfo LD_Reverse_Unit_1_T_0_Position = new SharedmemoryAddressInfo(7132, MemberTypes.Variable, 1);
        public static SharedmemoryAddressInfo LD_Reverse_Unit_1_T_0_Velocity = new SharedmemoryAddressInfo(7136, MemberTypes.Variable, 1);
        public static SharedmemoryAddressInfo LD_Reverse_Unit_2_T_0_Position = new SharedmemoryAddressInfo(7140, MemberTypes.Variable, 1);
        public static SharedmemoryAddressInfo LD_Reverse_Unit_2_T_0_Velocity = new SharedmemoryAddressInfo(7144, MemberTypes.Variable, 1);

        /// <summary>
        /// T_180 closes the LD_Reverse_Unit entries, ending at 7160.
        /// </summary>
        public static SharedmemoryAddressInfo LD_Reverse_Unit_1_T_180_Position = new SharedmemoryAddressInfo(7148, MemberTypes.Variable, 1);
        public static SharedmemoryAddressInfo LD_Reverse_Unit_1_T_180_Velocity = new SharedmemoryAddressInfo(7152, MemberTypes.Variable, 1);
        public static SharedmemoryAddressInfo LD_Reverse_Unit_2_T_180_Position = new SharedmemoryAddressInfo(7156, MemberTypes.Variable, 1);
        public static SharedmemoryAddressInfo LD_Reverse_Unit_2_T_180_Velocity = new SharedmemoryAddressInfo(7160, MemberTypes.Variable, 1);

        /// <summary>
        /// The Align_Stage cell-loading entries switch to a per-stage layout with three axes. Stage
        /// 1's X, Y and T pairs take 24 numbers, 7164 to 7184.
        /// </summary>
        public static SharedmemoryAddressInfo Align_Stage_1_X_Cell_Loading_Position = new SharedmemoryAddressInfo(7164, MemberTypes.Variable, 1);
        public static SharedmemoryAddressInfo Align_Stage_1_X_Cell_Loading_Velocity = new SharedmemoryAddressInfo(7168, MemberTypes.Variable, 1);
        public static SharedmemoryAddressInfo Align_Stage_1_Y_Cell_Loading_Position = new SharedmemoryAddressInfo(7172, MemberTypes.Variable, 1);
        public static SharedmemoryAddressInfo Align_Stage_1_Y_Cell_Loading_Velocity = new SharedmemoryAddressInfo(7176, MemberTypes.Variable, 1);
        public static SharedmemoryAddressInfo Align_Stage_1_T_Cell_Loading_Position = new SharedmemoryAddressInfo(7180, MemberTypes.Variable, 1);
        public static SharedmemoryAddressInfo Align_Stage_1_T_Cell_Loading_Velocity = new SharedmemoryAddressInfo(7184, MemberTypes.Variable, 1);

        /// <summary>
        /// Stage 2 repeats the same X, Y, T order starting at 7164 + 24 = 7188, ending at 7208.
        /// </summary>
        public static SharedmemoryAddressInfo Align_Stage_2_X_Cell_Loading_Position = new SharedmemoryAddressInfo(7188, MemberTypes.Variable, 1);
        public static SharedmemoryAddressInfo Align_Stage_2_X_Cell_Loading_Velocity = new SharedmemoryAddressInfo(7192, MemberTypes.Variable, 1);
        public static SharedmemoryAddressInfo Align_Stage_2_Y_Cell_Loading_Position = new SharedmemoryAddressInfo(7196, MemberTypes.Variable, 1);
        public static SharedmemoryAddressInfo Align_Stage_2_Y_Cell_Loading_Velocity = new SharedmemoryAddressInfo(7200, MemberTypes.Variable, 1);
        public static SharedmemoryAddressInfo Align_Stage_2_T_Cell_Loading_Position = new SharedmemoryAddressInfo(7204, MemberTypes.Variable, 1);
        public static SharedmemoryAddressInfo Align_Stage_2_T_Cell_Loading_Velocity = new SharedmemoryAddressInfo(7208, MemberTypes.Variable, 1);

        /// <summary>
        /// The angle entries T_N_90, T_0, T_90 and T_180 return to the stage-interleaved layout:
        /// the stage 1 pair, then the stage 2 pair, 16 numbers per angle, starting at 7212.
        /// </summary>
        public static SharedmemoryAddressInfo Align_Stage_1_T_N_90_Position = new SharedmemoryAddressInfo(7212, MemberTypes.Variable, 1);
        public static SharedmemoryAddressInfo Align_Stage_1_T_N_90_Velocity = new SharedmemoryAddressInfo(7216, MemberTypes.Variable, 1);
        public static SharedmemoryAddressInfo Align_Stage_2_T_N_90_Position = new SharedmemoryAddressInfo(7220, MemberTypes.Variable, 1);
        public static SharedmemoryAddressInfo Align_Stage_2_T_N_90_Velocity = new SharedmemoryAddressInfo(7224, MemberTypes.Variable, 1);

        /// <summary>
        /// T_0 starts at 7212 + 16 = 7228.
        /// </summary>
        public static SharedmemoryAddressInfo Align_Stage_1_T_0_Position = new SharedmemoryAddressInfo(7228, MemberTypes.Variable, 1);
        public static SharedmemoryAddressInfo Align_Stage_1_T_0_Velocity = new SharedmemoryAddressInfo(7232, MemberTypes.Variable, 1);
        public static SharedmemoryAddressInfo Align_Stage_2_T_0_Position = new SharedmemoryAddressInfo(7236, MemberTypes.Variable, 1);
        public static SharedmemoryAddressInfo Align_Stage_2_T_0_Velocity = new SharedmemoryAddressInfo(7240, MemberTypes.Variable, 1);

        /// <summary>
        /// T_90 starts at 7244, again 16 after the previous angle.
        /// </summary>
        public static SharedmemoryAddressInfo Align_Stage_1_T_90_Position = new SharedmemoryAddressInfo(7244, MemberTypes.Variable, 1);
        public static SharedmemoryAddressInfo Align_Stage_1_T_90_Velocity = new SharedmemoryAddressInfo(7248, MemberTypes.Variable, 1);
        public static SharedmemoryAddressInfo Align_Stage_2_T_90_Position = new SharedmemoryAddressInfo(7252, MemberTypes.Variable, 1);
        public static SharedmemoryAddressInfo Align_Stage_2_T_90_Velocity = new SharedmemoryAddressInfo(7256, MemberTypes.Variable, 1);

        /// <summary>
        /// T_180 starts at 7260. Its stage 2 velocity at 7272 is the last Align_Stage entry.
        /// </summary>
        public static SharedmemoryAddressInfo Align_Stage_1_T_180_Position = new SharedmemoryAddressInfo(7260, MemberTypes.Variable, 1);
        public static SharedmemoryAddressInfo Align_Stage_1_T_180_Velocity = new SharedmemoryAddressInfo(7264, MemberTypes.Variable, 1);
        public static SharedmemoryAddressInfo Align_Stage_2_T_180_Position = new SharedmemoryAddressInfo(7268, MemberTypes.Variable, 1);
        public static SharedmemoryAddressInfo Align_Stage_2_T_180_Velocity = new SharedmemoryAddressInfo(7272, MemberTypes.Variable, 1);


        /// <summary>
        /// LD_Handler_2 uses the same four-entry X/Y layout as LD_Handler_1, one 16-number block
        /// per target. It starts at 7276, directly after 7272.
        /// </summary>
        public static SharedmemoryAddressInfo LD_Handler_2_X_Pre_Align_Stage_Position = new SharedmemoryAddressInfo(7276, MemberTypes.Variable, 1);
        public static SharedmemoryAddressInfo LD_Handler_2_X_Pre_Align_Stage_Velocity = new SharedmemoryAddressInfo(7280, MemberTypes.Variable, 1);
        public static SharedmemoryAddressInfo LD_Handler_2_Y_Pre_Align_Stage_Position = new SharedmemoryAddressInfo(7284, MemberTypes.Variable, 1);
        public static SharedmemoryAddressInfo LD_Handler_2_Y_Pre_Align_Stage_Velocity = new SharedmemoryAddressInfo(7288, MemberTypes.Variable, 1);

        /// <summary>
        /// The Ablation_Stage_1 target starts at 7276 + 16 = 7292.
        /// </summary>
        public static SharedmemoryAddressInfo LD_Handler_2_X_Ablation_Stage_1_Position = new SharedmemoryAddressInfo(7292, MemberTypes.Variable, 1);
        public static SharedmemoryAddressInfo LD_Handler_2_X_Ablation_Stage_1_Velocity = new SharedmemoryAddressInfo(7296, MemberTypes.Variable, 1);
        public static SharedmemoryAddressInfo LD_Handler_2_Y_Ablation_Stage_1_Position = new SharedmemoryAddressInfo(7300, MemberTypes.Variable, 1);
        public static SharedmemoryAddressInfo LD_Handler_2_Y_Ablation_Stage_1_Velocity = new SharedmemoryAddressInfo(7304, MemberTypes.Variable, 1);

        /// <summary>
        /// The Ablation_Stage_2 target starts 16 above Ablation_Stage_1, at 7308.
        /// </summary>
        public static SharedmemoryAddressInfo LD_Handler_2_X_Ablation_Stage_2_Position = new SharedmemoryAddressInfo(7308, MemberTypes.Variable, 1);
        public static SharedmemoryAddressInfo LD_Handler_2_X_Ablation_Stage_2_Velocity = new SharedmemoryAddressInfo(7312, MemberTypes.Variable, 1);
        public static SharedmemoryAddressInfo LD_Handler_2_Y_Ablation_Stage_2_Position = new SharedmemoryAddressInfo(7316, MemberTypes.Variable, 1);
        public static SharedmemoryAddressInfo LD_Handler_2_Y_Ablation_Stage_2_Velocity = new SharedmemoryAddressInfo(7320, MemberTypes.Variable, 1);

        /// <summary>
        /// Stay is the last LD_Handler_2 group. After its Y velocity at 7336 the numbering jumps to
        /// 7400, so no field here uses 7340 through 7396 (fifteen steps of 4).
        /// </summary>
        public static SharedmemoryAddressInfo LD_Handler_2_X_Stay_Position = new SharedmemoryAddressInfo(7324, MemberTypes.Variable, 1);
        public static SharedmemoryAddressInfo LD_Handler_2_X_Stay_Velocity = new SharedmemoryAddressInfo(7328, MemberTypes.Variable, 1);
        public static SharedmemoryAddressInfo LD_Handler_2_Y_Stay_Position = new SharedmemoryAddressInfo(7332, MemberTypes.Variable, 1);
        public static SharedmemoryAddressInfo LD_Handler_2_Y_Stay_Velocity = new SharedmemoryAddressInfo(7336, MemberTypes.Variable, 1);

        // Ablation 
        public static SharedmemoryAddressInfo Ablation_Stage_1_Y_Load_Position = new SharedmemoryAddressInfo(7400, MemberTypes.Variable, 1);
        /// <summary>
        /// The block's first Position, just above, took 7400; this Velocity at 7404 completes stage
        /// 1's Load pair. Ablation_Stage Y entries are paired by target with stage 1 before stage
        /// 2, 8 numbers apart, so stage 2's Load starts at 7408.
        /// </summary>
        public static SharedmemoryAddressInfo Ablation_Stage_1_Y_Load_Velocity = new SharedmemoryAddressInfo(7404, MemberTypes.Variable, 1);

        public static SharedmemoryAddressInfo Ablation_Stage_2_Y_Load_Position = new SharedmemoryAddressInfo(7408, MemberTypes.Variable, 1);
        public static SharedmemoryAddressInfo Ablation_Stage_2_Y_Load_Velocity = new SharedmemoryAddressInfo(7412, MemberTypes.Variable, 1);

        /// <summary>
        /// The Ablation_Stage targets come in the order Load, Ablation, Plasma, Unload. Each target
        /// uses 16 numbers for both stages, so Ablation starts at 7416.
        /// </summary>
        public static SharedmemoryAddressInfo Ablation_Stage_1_Y_Ablation_Position = new SharedmemoryAddressInfo(7416, MemberTypes.Variable, 1);
        public static SharedmemoryAddressInfo Ablation_Stage_1_Y_Ablation_Velocity = new SharedmemoryAddressInfo(7420, MemberTypes.Variable, 1);

        public static SharedmemoryAddressInfo Ablation_Stage_2_Y_Ablation_Position = new SharedmemoryAddressInfo(7424, MemberTypes.Variable, 1);
        public static SharedmemoryAddressInfo Ablation_Stage_2_Y_Ablation_Velocity = new SharedmemoryAddressInfo(7428, MemberTypes.Variable, 1);

        /// <summary>
        /// Plasma starts at 7416 + 16 = 7432.
        /// </summary>
        public static SharedmemoryAddressInfo Ablation_Stage_1_Y_Plasma_Position = new SharedmemoryAddressInfo(7432, MemberTypes.Variable, 1);
        public static SharedmemoryAddressInfo Ablation_Stage_1_Y_Plasma_Velocity = new SharedmemoryAddressInfo(7436, MemberTypes.Variable, 1);

        public static SharedmemoryAddressInfo Ablation_Stage_2_Y_Plasma_Position = new SharedmemoryAddressInfo(7440, MemberTypes.Variable, 1);
        public static SharedmemoryAddressInfo Ablation_Stage_2_Y_Plasma_Velocity = new SharedmemoryAddressInfo(7444, MemberTypes.Variable, 1);

        /// <summary>
        /// Unload starts at 7448, and the Ablation_Stage entries end at 7460.
        /// </summary>
        public static SharedmemoryAddressInfo Ablation_Stage_1_Y_Unload_Position = new SharedmemoryAddressInfo(7448, MemberTypes.Variable, 1);
        public static SharedmemoryAddressInfo Ablation_Stage_1_Y_Unload_Velocity = new SharedmemoryAddressInfo(7452, MemberTypes.Variable, 1);

        public static SharedmemoryAddressInfo Ablation_Stage_2_Y_Unload_Position = new SharedmemoryAddressInfo(7456, MemberTypes.Variable, 1);
        public static SharedmemoryAddressInfo Ablation_Stage_2_Y_Unload_Velocity = new SharedmemoryAddressInfo(7460, MemberTypes.Variable, 1);

        /// <summary>
        /// Scanner entries are grouped per target with the X pair before the Z pair, 16 numbers per
        /// target. Power_Meter spans 7464 to 7476, and A1, A2, B1 and B2 follow.
        /// </summary>
        public static SharedmemoryAddressInfo Scanner_X_Power_Meter_Position = new SharedmemoryAddressInfo(7464, MemberTypes.Variable, 1);
        public static SharedmemoryAddressInfo Scanner_X_Power_Meter_Velocity = new SharedmemoryAddressInfo(7468, MemberTypes.Variable, 1);
        public static SharedmemoryAddressInfo Scanner_Z_Power_Meter_Position = new SharedmemoryAddressInfo(7472, MemberTypes.Variable, 1);
        public static SharedmemoryAddressInfo Scanner_Z_Power_Meter_Velocity = new SharedmemoryAddressInfo(7476, MemberTypes.Variable, 1);

        /// <summary>
        /// A1 starts at 7480, and each following target adds 16. B2's Z velocity is therefore 7480
        /// + 3*16 + 12 = 7540.
        /// </summary>
        public static SharedmemoryAddressInfo Scanner_X_A1_Position = new SharedmemoryAddressInfo(7480, MemberTypes.Variable, 1);
        public static SharedmemoryAddressInfo Scanner_X_A1_Velocity = new SharedmemoryAddressInfo(7484, MemberTypes.Variable, 1);
        public static SharedmemoryAddressInfo Scanner_Z_A1_Position = new SharedmemoryAddressInfo(7488, MemberTypes.Variable, 1);
        public static SharedmemoryAddressInfo Scanner_Z_A1_Velocity = new SharedmemoryAddressInfo(7492, MemberTypes.Variable, 1);

        public static SharedmemoryAddressInfo Scanner_X_A2_Position = new SharedmemoryAddressInfo(7496, MemberTypes.Variable, 1);
        public static SharedmemoryAddressInfo Scanner_X_A2_Velocity = new SharedmemoryAddressInfo(7500, MemberTypes.Variable, 1);
        public static SharedmemoryAddressInfo Scanner_Z_A2_Position = new SharedmemoryAddressInfo(7504, MemberTypes.Variable, 1);
        public static SharedmemoryAddressInfo Scanner_Z_A2_Velocity = new SharedmemoryAddressInfo(7508, MemberTypes.Variable, 1);

        public static SharedmemoryAddressInfo Scanner_X_B1_Position = new SharedmemoryAddressInfo(7512, MemberTypes.Variable, 1);
        public static SharedmemoryAddressInfo Scanner_X_B1_Velocity = new SharedmemoryAddressInfo(7516, MemberTypes.Variable, 1);
        public static SharedmemoryAddressInfo Scanner_Z_B1_Position = new SharedmemoryAddressInfo(7520, MemberTypes.Variable, 1);
        public static SharedmemoryAddressInfo Scanner_Z_B1_Velocity = new SharedmemoryAddressInfo(7524, MemberTypes.Variable, 1);

        public static SharedmemoryAddressInfo Scanner_X_B2_Position = new SharedmemoryAddressInfo(7528, MemberTypes.Variable, 1);
        public static SharedmemoryAddressInfo Scanner_X_B2_Velocity = new SharedmemoryAddressInfo(7532, MemberTypes.Variable, 1);
        public static SharedmemoryAddressInfo Scanner_Z_B2_Position = new SharedmemoryAddressInfo(7536, MemberTypes.Variable, 1);
        public static SharedmemoryAddressInfo Scanner_Z_B2_Velocity = new SharedmemoryAddressInfo(7540, MemberTypes.Variable, 1);

        /// <summary>
        /// CDA_Plasma has only X entries, so its targets A1, A2, B1 and B2 are packed 8 numbers
        /// apart from 7544 to 7572. The last of these is the final entry before the jump to 7700.
        /// </summary>
        public static SharedmemoryAddressInfo CDA_Plasma_X_A1_Position = new SharedmemoryAddressInfo(7544, MemberTypes.Variable, 1);
        public static SharedmemoryAddressInfo CDA_Plasma_X_A1_Velocity = new SharedmemoryAddressInfo(7548, MemberTypes.Variable, 1);
        public static SharedmemoryAddressInfo CDA_Plasma_X_A2_Position = new SharedmemoryAddressInfo(7552, MemberTypes.Variable, 1);
        public static SharedmemoryAddressInfo CDA_Plasma_X_A2_Velocity = new SharedmemoryAddressInfo(7556, MemberTypes.Variable, 1);
        public static SharedmemoryAddressInfo CDA_Plasma_X_B1_Position = new SharedmemoryAddressInfo(7560, MemberTypes.Variable, 1);
        public static SharedmemoryAddressInfo CDA_Plasma_X_B1_Velocity = new SharedmemoryAddressInfo(7564, MemberTypes.Variable, 1);
        public static SharedmemoryAddressInfo CDA_Plasma_X_B2_Position = new SharedmemoryAddressInfo(7568, MemberTypes.Variable, 1);
        public static SharedmemoryAddressInfo CDA_Plasma_X_B2_Velocity = new SharedmemoryAddressInfo(7572, MemberTypes.Variable, 1);



        //Handler _2_X

        public static SharedmemoryAddressInfo ULD_Handler_2_X_Ablation_Stage_1_Position = new SharedmemoryAddressInfo(7700, MemberTypes.Variable, 1);
        /// <summary>
        /// Numbering resumes at 7700, so no field in this class uses 7576 through 7696.
        /// ULD_Handler_2 entries follow the LD_Handler_2 layout (X position, X velocity, Y
        /// position, Y velocity per target, 16 per target), beginning with the Position at 7700
        /// just above.
        /// </summary>
        public static SharedmemoryAddressInfo ULD_Handler_2_X_Ablation_Stage_1_Velocity = new SharedmemoryAddressInfo(7704, MemberTypes.Variable, 1);
        public static SharedmemoryAddressInfo ULD_Handler_2_Y_Ablation_Stage_1_Position = new SharedmemoryAddressInfo(7708, MemberTypes.Variable, 1);
        public static SharedmemoryAddressInfo ULD_Handler_2_Y_Ablation_Stage_1_Velocity = new SharedmemoryAddressInfo(7712, MemberTypes.Variable, 1);

        /// <summary>
        /// The Ablation_Stage_2 target starts at 7700 + 16 = 7716.
        /// </summary>
        public static SharedmemoryAddressInfo ULD_Handler_2_X_Ablation_Stage_2_Position = new SharedmemoryAddressInfo(7716, MemberTypes.Variable, 1);
        public static SharedmemoryAddressInfo ULD_Handler_2_X_Ablation_Stage_2_Velocity = new SharedmemoryAddressInfo(7720, MemberTypes.Variable, 1);
        public static SharedmemoryAddressInfo ULD_Handler_2_Y_Ablation_Stage_2_Position = new SharedmemoryAddressInfo(7724, MemberTypes.Variable, 1);
        public static SharedmemoryAddressInfo ULD_Handler_2_Y_Ablation_Stage_2_Velocity = new SharedmemoryAddressInfo(7728, MemberTypes.Variable, 1);

        /// <summary>
        /// The AOI_Stage target starts at 7732.
        /// </summary>
        public static SharedmemoryAddressInfo ULD_Handler_2_X_AOI_Stage_Position = new SharedmemoryAddressInfo(7732, MemberTypes.Variable, 1);
        public static SharedmemoryAddressInfo ULD_Handler_2_X_AOI_Stage_Velocity = new SharedmemoryAddressInfo(7736, MemberTypes.Variable, 1);
        public static SharedmemoryAddressInfo ULD_Handler_2_Y_AOI_Stage_Position = new SharedmemoryAddressInfo(7740, MemberTypes.Variable, 1);
        public static SharedmemoryAddressInfo ULD_Handler_2_Y_AOI_Stage_Velocity = new SharedmemoryAddressInfo(7744, MemberTypes.Variable, 1);

        /// <summary>
        /// Stay is the last ULD_Handler_2 target, ending at 7760.
        /// </summary>
        public static SharedmemoryAddressInfo ULD_Handler_2_X_Stay_Position = new SharedmemoryAddressInfo(7748, MemberTypes.Variable, 1);
        public static SharedmemoryAddressInfo ULD_Handler_2_X_Stay_Velocity = new SharedmemoryAddressInfo(7752, MemberTypes.Variable, 1);
        public static SharedmemoryAddressInfo ULD_Handler_2_Y_Stay_Position = new SharedmemoryAddressInfo(7756, MemberTypes.Variable, 1);
        public static SharedmemoryAddressInfo ULD_Handler_2_Y_Stay_Velocity = new SharedmemoryAddressInfo(7760, MemberTypes.Variable, 1);

        // AOI
        public static SharedmemoryAddressInfo AOI_Stage_1_T_N_90_Position = new SharedmemoryAddressInfo(7764, MemberTypes.Variable, 1);
        /// <summary>
        /// AOI_Stage angle entries use the same stage-interleaved layout as the Align_Stage angle
        /// entries. The order is T_N_90, T_0, T_90, T_180, with 16 numbers per angle from 7764 to
        /// 7824.
        /// </summary>
        public static SharedmemoryAddressInfo AOI_Stage_1_T_N_90_Velocity = new SharedmemoryAddressInfo(7768, MemberTypes.Variable, 1);
        public static SharedmemoryAddressInfo AOI_Stage_2_T_N_90_Position = new SharedmemoryAddressInfo(7772, MemberTypes.Variable, 1);
        public static SharedmemoryAddressInfo AOI_Stage_2_T_N_90_Velocity = new SharedmemoryAddressInfo(7776, MemberTypes.Variable, 1);

        public static SharedmemoryAddressInfo AOI_Stage_1_T_0_Position = new SharedmemoryAddressInfo(7780, MemberTypes.Variable, 1);
        public static SharedmemoryAddressInfo AOI_Stage_1_T_0_Velocity = new SharedmemoryAddressInfo(7784, MemberTypes.Variable, 1);
        public static SharedmemoryAddressInfo AOI_Stage_2_T_0_Position = new SharedmemoryAddressInfo(7788, MemberTypes.Variable, 1);
        public static SharedmemoryAddressInfo AOI_Stage_2_T_0_Velocity = new SharedmemoryAddressInfo(7792, MemberTypes.Variable, 1);

        public static SharedmemoryAddressInfo AOI_Stage_1_T_90_Position = new SharedmemoryAddressInfo(7796, MemberTypes.Variable, 1);
        public static SharedmemoryAddressInfo AOI_Stage_1_T_90_Velocity = new SharedmemoryAddressInfo(7800, MemberTypes.Variable, 1);
        public static SharedmemoryAddressInfo AOI_Stage_2_T_90_Position = new SharedmemoryAddressInfo(7804, MemberTypes.Variable, 1);
        public static SharedmemoryAddressInfo AOI_Stage_2_T_90_Velocity = new SharedmemoryAddressInfo(7808, MemberTypes.Variable, 1);

        public static SharedmemoryAddressInfo AOI_Stage_1_T_180_Position = new SharedmemoryAddressInfo(7812, MemberTypes.Variable, 1);
        public static SharedmemoryAddressInfo AOI_Stage_1_T_180_Velocity = new SharedmemoryAddressInfo(7816, MemberTypes.Variable, 1);
        public static SharedmemoryAddressInfo AOI_Stage_2_T_180_Position = new SharedmemoryAddressInfo(7820, MemberTypes.Variable, 1);
        public static SharedmemoryAddressInfo AOI_Stage_2_T_180_Velocity = new SharedmemoryAddressInfo(7824, MemberTypes.Variable, 1);


        /// <summary>
        /// ULD_Reverse_Unit repeats the LD_Reverse_Unit layout (Z up, Z down, T 0, T 180, unit 1
        /// before unit 2). Each entry sits 7828 - 7100 = 728 above its LD match; for example, LD
        /// unit 1 T_180 velocity is 7152 and the ULD one is 7880.
        /// </summary>
        public static SharedmemoryAddressInfo ULD_Reverse_Unit_1_Z_Up_Position = new SharedmemoryAddressInfo(7828, MemberTypes.Variable, 1);
        public static SharedmemoryAddressInfo ULD_Reverse_Unit_1_Z_Up_Velocity = new SharedmemoryAddressInfo(7832, MemberTypes.Variable, 1);
        public static SharedmemoryAddressInfo ULD_Reverse_Unit_2_Z_Up_Position = new SharedmemoryAddressInfo(7836, MemberTypes.Variable, 1);
        public static SharedmemoryAddressInfo ULD_Reverse_Unit_2_Z_Up_Velocity = new SharedmemoryAddressInfo(7840, MemberTypes.Variable, 1);


        public static SharedmemoryAddressInfo ULD_Reverse_Unit_1_Z_Down_Position = new SharedmemoryAddressInfo(7844, MemberTypes.Variable, 1);
        public static SharedmemoryAddressInfo ULD_Reverse_Unit_1_Z_Down_Velocity = new SharedmemoryAddressInfo(7848, MemberTypes.Variable, 1);
        public static SharedmemoryAddressInfo ULD_Reverse_Unit_2_Z_Down_Position = new SharedmemoryAddressInfo(7852, MemberTypes.Variable, 1);
        public static SharedmemoryAddressInfo ULD_Reverse_Unit_2_Z_Down_Velocity = new SharedmemoryAddressInfo(7856, MemberTypes.Variable, 1);

        public static SharedmemoryAddressInfo ULD_Reverse_Unit_1_T_0_Position = new SharedmemoryAddressInfo(7860, MemberTypes.Variable, 1);
        public static SharedmemoryAddressInfo ULD_Reverse_Unit_1_T_0_Velocity = new SharedmemoryAddressInfo(7864, MemberTypes.Variable, 1);
        public static SharedmemoryAddressInfo ULD_Reverse_Unit_2_T_0_Position = new SharedmemoryAddressInfo(7868, MemberTypes.Variable, 1);
        public static SharedmemoryAddressInfo ULD_Reverse_Unit_2_T_0_Velocity = new SharedmemoryAddressInfo(7872, MemberTypes.Variable, 1);

        public static SharedmemoryAddressInfo ULD_Reverse_Unit_1_T_180_Position = new SharedmemoryAddressInfo(7876, MemberTypes.Variable, 1);
        public static SharedmemoryAddressInfo ULD_Reverse_Unit_1_T_180_Velocity = new SharedmemoryAddressInfo(7880, MemberTypes.Variable, 1);
        public static SharedmemoryAddressInfo ULD_Reverse_Unit_2_T_180_Position = new SharedmemoryAddressInfo(7884, MemberTypes.Variable, 1);
        public static SharedmemoryAddressInfo ULD_Reverse_Unit_2_T_180_Velocity = new SharedmemoryAddressInfo(7888, MemberTypes.Variable, 1);

        //ULD_1

        public static SharedmemoryAddressInfo ULD_Handler_1_X_AOI_Stage_Position = new SharedmemoryAddressInfo(7900, MemberTypes.Variable, 1);
        /// <summary>
        /// After 7888 the numbering jumps to 7900, so no field here uses 7892 or 7896.
        /// ULD_Handler_1 targets come in the order AOI_Stage, Reverse_Stage, Stay, 16 numbers each
        /// in X/Y pairs.
        /// </summary>
        public static SharedmemoryAddressInfo ULD_Handler_1_X_AOI_Stage_Velocity = new SharedmemoryAddressInfo(7904, MemberTypes.Variable, 1);
        public static SharedmemoryAddressInfo ULD_Handler_1_Y_AOI_Stage_Position = new SharedmemoryAddressInfo(7908, MemberTypes.Variable, 1);
        public static SharedmemoryAddressInfo ULD_Handler_1_Y_AOI_Stage_Velocity = new SharedmemoryAddressInfo(7912, MemberTypes.Variable, 1);

        public static SharedmemoryAddressInfo ULD_Handler_1_X_Reverse_Stage_Position = new SharedmemoryAddressInfo(7916, MemberTypes.Variable, 1);
        public static SharedmemoryAddressInfo ULD_Handler_1_X_Reverse_Stage_Velocity = new SharedmemoryAddressInfo(7920, MemberTypes.Variable, 1);
        public static SharedmemoryAddressInfo ULD_Handler_1_Y_Reverse_Stage_Position = new SharedmemoryAddressInfo(7924, MemberTypes.Variable, 1);
        public static SharedmemoryAddressInfo ULD_Handler_1_Y_Reverse_Stage_Velocity = new SharedmemoryAddressInfo(7928, MemberTypes.Variable, 1);

        public static SharedmemoryAddressInfo ULD_Handler_1_X_Stay_Position = new SharedmemoryAddressInfo(7932, MemberTypes.Variable, 1);
        public static SharedmemoryAddressInfo ULD_Handler_1_X_Stay_Velocity = new SharedmemoryAddressInfo(7936, MemberTypes.Variable, 1);
        public static SharedmemoryAddressInfo ULD_Handler_1_Y_Stay_Position = new SharedmemoryAddressInfo(7940, MemberTypes.Variable, 1);
        public static SharedmemoryAddressInfo ULD_Handler_1_Y_Stay_Velocity = new SharedmemoryAddressInfo(7944, MemberTypes.Variable, 1);


        /// <summary>
        /// ULD_Tray X entries pack three targets, OK, NG and Empty, 8 numbers apart starting at
        /// 7948.
        /// </summary>
        public static SharedmemoryAddressInfo ULD_Tray_X_OK_Position = new SharedmemoryAddressInfo(7948, MemberTypes.Variable, 1);
        public static SharedmemoryAddressInfo ULD_Tray_X_OK_Velocity = new SharedmemoryAddressInfo(7952, MemberTypes.Variable, 1);
        public static SharedmemoryAddressInfo ULD_Tray_X_NG_Position = new SharedmemoryAddressInfo(7956, MemberTypes.Variable, 1);
        public static SharedmemoryAddressInfo ULD_Tray_X_NG_Velocity = new SharedmemoryAddressInfo(7960, MemberTypes.Variable, 1);
        public static SharedmemoryAddressInfo ULD_Tray_X_Empty_Position = new SharedmemoryAddressInfo(7964, MemberTypes.Variable, 1);
        public static SharedmemoryAddressInfo ULD_Tray_X_Empty_Velocity = new SharedmemoryAddressInfo(7968, MemberTypes.Variable, 1);

        /// <summary>
        /// ULD_Tray Z entries give each tray (Ok, Ng, Empty) one pair per stage. The Wait pairs
        /// come first, from 7972 to 7992.
        /// </summary>
        public static SharedmemoryAddressInfo ULD_Tray_Ok_Z_Wait_Position = new SharedmemoryAddressInfo(7972, MemberTypes.Variable, 1);
        public static SharedmemoryAddressInfo ULD_Tray_Ok_Z_Wait_Velocity = new SharedmemoryAddressInfo(7976, MemberTypes.Variable, 1);

        public static SharedmemoryAddressInfo ULD_Tray_Ng_Z_Wait_Position = new SharedmemoryAddressInfo(7980, MemberTypes.Variable, 1);
        public static SharedmemoryAddressInfo ULD_Tray_Ng_Z_Wait_Velocity = new SharedmemoryAddressInfo(7984, MemberTypes.Variable, 1);

        public static SharedmemoryAddressInfo ULD_Tray_Empty_Z_Wait_Position = new SharedmemoryAddressInfo(7988, MemberTypes.Variable, 1);
        public static SharedmemoryAddressInfo ULD_Tray_Empty_Z_Wait_Velocity = new SharedmemoryAddressInfo(7992, MemberTypes.Variable, 1);

        /// <summary>
        /// Process starts at 7972 + 24 = 7996, because three trays of two entries take 24 numbers.
        /// </summary>
        public static SharedmemoryAddressInfo ULD_Tray_Ok_Z_Process_Position = new SharedmemoryAddressInfo(7996, MemberTypes.Variable, 1);
        public static SharedmemoryAddressInfo ULD_Tray_Ok_Z_Process_Velocity = new SharedmemoryAddressInfo(8000, MemberTypes.Variable, 1);

        public static SharedmemoryAddressInfo ULD_Tray_Ng_Z_Process_Position = new SharedmemoryAddressInfo(8004, MemberTypes.Variable, 1);
        public static SharedmemoryAddressInfo ULD_Tray_Ng_Z_Process_Velocity = new SharedmemoryAddressInfo(8008, MemberTypes.Variable, 1);

        /// <summary>
        /// ULD_Tray_Empty_Z_Process_Velocity at 8016 is the highest number in the table. The next
        /// number that keeps the step of 4 would be 8020.
        /// </summary>
        public static SharedmemoryAddressInfo ULD_Tray_Empty_Z_Process_Position = new SharedmemoryAddressInfo(8012, MemberTypes.Variable, 1);
        public static SharedmemoryAddressInfo ULD_Tray_Empty_Z_Process_Velocity = new SharedmemoryAddressInfo(8016, MemberTypes.Variable, 1);













        // 함수사용
        public static int Get_Start_Address() { return 1000; }
        /// <summary>
        /// Returns every SharedmemoryAddressInfo held by this class by reflecting over its public
        /// fields and reading each as a static value. The array is rebuilt on each call from
        /// current field values, so a field reassigned elsewhere appears with its new value. The
        /// method works only while every public field is static and of this type.
        /// </summary>
        public static SharedmemoryAddressInfo[] Get_Address_Infos()
        {
            // Values are collected in a list first, because the number of fields is known only
            // after the reflection call.
            List<SharedmemoryAddressInfo> lstInfo = new List<SharedmemoryAddressInfo>();

            // GetFields with no arguments returns public static and public instance fields, but
            // not methods or private fields. The three methods here therefore never appear.
            // Reflection promises no particular field order, so the array need not follow
            // declaration order.
            FieldInfo[] infos = typeof(Position_Parameter_Address).GetFields();
            foreach (FieldInfo info in infos)
            {
                // The null target works only for static fields; an instance field here would make
                // GetValue throw. The cast throws InvalidCastException for a public field of
                // another type. A field set to null adds a null element rather than failing.
                lstInfo.Add((SharedmemoryAddressInfo)info.GetValue(null));
            }

            // Converting to an array gives a copy sized to the field count; changing the returned
            // array does not touch the fields.
            return lstInfo.ToArray();
        }
        /// <summary>
        /// Returns the names of the same public fields that Get_Address_Infos reads, such as
        /// LD_Tray_In_Z_Wait_Position. Each method makes its own GetFields call. Matching a name to
        /// an entry by index relies on both calls returning fields in the same order.
        /// </summary>
        public static string[] Get_Name_of_Memory_Address()
        {
            List<string> lstMemory = new List<string>();
            lstMemory.Clear();
            // This is the same reflection query as in Get_Address_Infos, so both lists cover the
            // same fields. No values are read here, so a field of another type or an instance
            // field does not make this method fail.
            FieldInfo[] infos = typeof(Position_Parameter_Address).GetFields();
            foreach (FieldInfo info in infos)
            {
                // Names come from the field declarations, not from anything stored in the
                // SharedmemoryAddressInfo objects. Renaming a field changes the returned string.
                lstMemory.Add(info.Name);
            }

            // The array length equals the number of public fields, which matches Get_Address_Infos
            // whenever that method succeeds.
            return lstMemory.ToArray();
        }
    }
}
