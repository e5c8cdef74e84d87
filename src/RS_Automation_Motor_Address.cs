/*
 * Maps named motor-axis readouts to fixed shared-memory addresses and data types, and exposes the
 * whole table through reflection. Each public static field pairs an address with a MemberTypes
 * value. Two board entries sit at 5000. The axis entries come in groups of six, placed at a fixed
 * stride of 26 addresses starting at 5100. Get_Address_Infos and Get_Name_of_Memory_Address both
 * walk the class's public fields in the same way, so a caller gets the descriptors and their field
 * names as two parallel arrays. Nothing changes after static initialization, and any new public
 * field joins both arrays automatically.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using DIT.SharedMemory;

namespace TALVIZO
{
    /// <summary>
    /// Acts purely as a static address table. It has no instance members, and reflection over its
    /// public fields turns the declarations into data. Every public field must therefore be a
    /// static SharedmemoryAddressInfo, because Get_Address_Infos casts each field's value and reads
    /// it with a null target.
    /// </summary>
    public class RS_Automation_Motor_Address
    {
        /// <summary>
        /// Returns a literal that matches the address given to the board entries below. It is not
        /// read from those fields, so changing Board_Init's address leaves this value at 5000
        /// unless it is edited too.
        /// </summary>
        public static int Get_Start_Address()
        {
            return 5000;
        }

        #region Shared Memory Address
        /// <summary>
        /// These board entries come before the per-axis area, which begins at 5100. The gap from
        /// 5000 to 5100 holds nothing else in this table.
        /// </summary>
        public static SharedmemoryAddressInfo Board_Init = new SharedmemoryAddressInfo(5000, MemberTypes.BOOL);
        public static SharedmemoryAddressInfo Board_Master_State = new SharedmemoryAddressInfo(5000, MemberTypes.INT);
        #endregion

        #region LD_Tray_Port
        /// <summary>
        /// First axis group, index 0 of 41. Every group uses the same offsets from its start:
        /// Status is a DWORD at +0, Error_ID a WORD at +4, Error_Info_0 and Error_Info_1 WORDs at
        /// +6 and +8, Actual_Position a DINT at +10 and Actual_Velocity a DINT at +18. Here the
        /// start is 5100, so the velocity sits at 5118.
        /// </summary>
        public static SharedmemoryAddressInfo LD_Tray_In_Port_Status = new SharedmemoryAddressInfo(5100, MemberTypes.DWORD);
        /// <summary>
        /// Placed 4 after Status, the width of the DWORD before it: 5100 + 4 = 5104.
        /// </summary>
        public static SharedmemoryAddressInfo LD_Tray_In_Port_Error_ID = new SharedmemoryAddressInfo(5104, MemberTypes.WORD);
        /// <summary>
        /// The two info words follow the error ID back to back, at 5106 and 5108, 2 apart as WORDs.
        /// </summary>
        public static SharedmemoryAddressInfo LD_Tray_In_Port_Error_Info_0 = new SharedmemoryAddressInfo(5106, MemberTypes.WORD);
        public static SharedmemoryAddressInfo LD_Tray_In_Port_Error_Info_1 = new SharedmemoryAddressInfo(5108, MemberTypes.WORD);
        /// <summary>
        /// Position starts 2 after the last info word: 5108 + 2 = 5110.
        /// </summary>
        public static SharedmemoryAddressInfo LD_Tray_In_Port_Actual_Position = new SharedmemoryAddressInfo(5110, MemberTypes.DINT);
        /// <summary>
        /// Velocity sits 8 after position, at 5110 + 8 = 5118. The next group starts 8 later, at
        /// 5126.
        /// </summary>
        public static SharedmemoryAddressInfo LD_Tray_In_Port_Actual_Velocity = new SharedmemoryAddressInfo(5118, MemberTypes.DINT);
        /// <summary>
        /// Second group, index 1: 5100 + 26×1 = 5126. Its entries repeat the offsets of the group
        /// above, giving 5130, 5132, 5134, 5136 and 5144.
        /// </summary>
        public static SharedmemoryAddressInfo LD_Tray_Out_Port_Status = new SharedmemoryAddressInfo(5126, MemberTypes.DWORD);
        public static SharedmemoryAddressInfo LD_Tray_Out_Port_Error_ID = new SharedmemoryAddressInfo(5130, MemberTypes.WORD);
        public static SharedmemoryAddressInfo LD_Tray_Out_Port_Error_Info_0 = new SharedmemoryAddressInfo(5132, MemberTypes.WORD);
        public static SharedmemoryAddressInfo LD_Tray_Out_Port_Error_Info_1 = new SharedmemoryAddressInfo(5134, MemberTypes.WORD);
        public static SharedmemoryAddressInfo LD_Tray_Out_Port_Actual_Position = new SharedmemoryAddressInfo(5136, MemberTypes.DINT);
        public static SharedmemoryAddressInfo LD_Tray_Out_Port_Actual_Velocity = new SharedmemoryAddressInfo(5144, MemberTypes.DINT);
        #endregion

        #region LD_Tray_Lift
        /// <summary>
        /// Group index 2: 5100 + 26×2 = 5152, with position at 5162 and velocity at 5170.
        /// </summary>
        public static SharedmemoryAddressInfo LD_Tray_In_Lift_Status = new SharedmemoryAddressInfo(5152, MemberTypes.DWORD);
        public static SharedmemoryAddressInfo LD_Tray_In_Lift_Error_ID = new SharedmemoryAddressInfo(5156, MemberTypes.WORD);
        public static SharedmemoryAddressInfo LD_Tray_In_Lift_Error_Info_0 = new SharedmemoryAddressInfo(5158, MemberTypes.WORD);
        public static SharedmemoryAddressInfo LD_Tray_In_Lift_Error_Info_1 = new SharedmemoryAddressInfo(5160, MemberTypes.WORD);
        public static SharedmemoryAddressInfo LD_Tray_In_Lift_Actual_Position = new SharedmemoryAddressInfo(5162, MemberTypes.DINT);
        public static SharedmemoryAddressInfo LD_Tray_In_Lift_Actual_Velocity = new SharedmemoryAddressInfo(5170, MemberTypes.DINT);
        /// <summary>
        /// Group index 3: 5100 + 26×3 = 5178. The next group begins at 5204.
        /// </summary>
        public static SharedmemoryAddressInfo LD_Tray_Out_Lift_Status = new SharedmemoryAddressInfo(5178, MemberTypes.DWORD);
        public static SharedmemoryAddressInfo LD_Tray_Out_Lift_Error_ID = new SharedmemoryAddressInfo(5182, MemberTypes.WORD);
        public static SharedmemoryAddressInfo LD_Tray_Out_Lift_Error_Info_0 = new SharedmemoryAddressInfo(5184, MemberTypes.WORD);
        public static SharedmemoryAddressInfo LD_Tray_Out_Lift_Error_Info_1 = new SharedmemoryAddressInfo(5186, MemberTypes.WORD);
        public static SharedmemoryAddressInfo LD_Tray_Out_Lift_Actual_Position = new SharedmemoryAddressInfo(5188, MemberTypes.DINT);
        public static SharedmemoryAddressInfo LD_Tray_Out_Lift_Actual_Velocity = new SharedmemoryAddressInfo(5196, MemberTypes.DINT);
        #endregion

        #region LD_Tray_TR_X
        /// <summary>
        /// Group index 4: 5100 + 26×4 = 5204, with velocity at 5204 + 18 = 5222.
        /// </summary>
        public static SharedmemoryAddressInfo LD_Tray_TR_X_Status = new SharedmemoryAddressInfo(5204, MemberTypes.DWORD);
        public static SharedmemoryAddressInfo LD_Tray_TR_X_Error_ID = new SharedmemoryAddressInfo(5208, MemberTypes.WORD);
        public static SharedmemoryAddressInfo LD_Tray_TR_X_Error_Info_0 = new SharedmemoryAddressInfo(5210, MemberTypes.WORD);
        public static SharedmemoryAddressInfo LD_Tray_TR_X_Error_Info_1 = new SharedmemoryAddressInfo(5212, MemberTypes.WORD);
        public static SharedmemoryAddressInfo LD_Tray_TR_X_Actual_Position = new SharedmemoryAddressInfo(5214, MemberTypes.DINT);
        public static SharedmemoryAddressInfo LD_Tray_TR_X_Actual_Velocity = new SharedmemoryAddressInfo(5222, MemberTypes.DINT);
        #endregion

        #region LD_Handler_1_X
        /// <summary>
        /// Group index 5: 5100 + 26×5 = 5230. An inserted group would need every later address
        /// moved up by 26 to keep the stride.
        /// </summary>
        public static SharedmemoryAddressInfo LD_Handler_1_X_Status = new SharedmemoryAddressInfo(5230, MemberTypes.DWORD);
        public static SharedmemoryAddressInfo LD_Handler_1_X_Error_ID = new SharedmemoryAddressInfo(5234, MemberTypes.WORD);
        public static SharedmemoryAddressInfo LD_Handler_1_X_Error_Info_0 = new SharedmemoryAddressInfo(5236, MemberTypes.WORD);
        public static SharedmemoryAddressInfo LD_Handler_1_X_Error_Info_1 = new SharedmemoryAddressInfo(5238, MemberTypes.WORD);
        public static SharedmemoryAddressInfo LD_Handler_1_X_Actual_Position = new SharedmemoryAddressInfo(5240, MemberTypes.DINT);
        public static SharedmemoryAddressInfo LD_Handler_1_X_Actual_Velocity = new SharedmemoryAddressInfo(5248, MemberTypes.DINT);
        #endregion

        #region LD_Handler_2_X
        /// <summary>
        /// Group index 6: 5100 + 26×6 = 5256, with position at 5266.
        /// </summary>
        public static SharedmemoryAddressInfo LD_Handler_2_X_Status = new SharedmemoryAddressInfo(5256, MemberTypes.DWORD);
        public static SharedmemoryAddressInfo LD_Handler_2_X_Error_ID = new SharedmemoryAddressInfo(5260, MemberTypes.WORD);
        public static SharedmemoryAddressInfo LD_Handler_2_X_Error_Info_0 = new SharedmemoryAddressInfo(5262, MemberTypes.WORD);
        public static SharedmemoryAddressInfo LD_Handler_2_X_Error_Info_1 = new SharedmemoryAddressInfo(5264, MemberTypes.WORD);
        public static SharedmemoryAddressInfo LD_Handler_2_X_Actual_Position = new SharedmemoryAddressInfo(5266, MemberTypes.DINT);
        public static SharedmemoryAddressInfo LD_Handler_2_X_Actual_Velocity = new SharedmemoryAddressInfo(5274, MemberTypes.DINT);
        #endregion

        #region LD_Handler_1_Y
        /// <summary>
        /// Group index 7: 5100 + 26×7 = 5282, with error ID at 5286.
        /// </summary>
        public static SharedmemoryAddressInfo LD_Handler_1_Y_Status = new SharedmemoryAddressInfo(5282, MemberTypes.DWORD);
        public static SharedmemoryAddressInfo LD_Handler_1_Y_Error_ID = new SharedmemoryAddressInfo(5286, MemberTypes.WORD);
        public static SharedmemoryAddressInfo LD_Handler_1_Y_Error_Info_0 = new SharedmemoryAddressInfo(5288, MemberTypes.WORD);
        public static SharedmemoryAddressInfo LD_Handler_1_Y_Error_Info_1 = new SharedmemoryAddressInfo(5290, MemberTypes.WORD);
        public static SharedmemoryAddressInfo LD_Handler_1_Y_Actual_Position = new SharedmemoryAddressInfo(5292, MemberTypes.DINT);
        public static SharedmemoryAddressInfo LD_Handler_1_Y_Actual_Velocity = new SharedmemoryAddressInfo(5300, MemberTypes.DINT);
        #endregion

        #region LD_Handler_2_Y
        /// <summary>
        /// Group index 8: 5100 + 26×8 = 5308, with velocity at 5326.
        /// </summary>
        public static SharedmemoryAddressInfo LD_Handler_2_Y_Status = new SharedmemoryAddressInfo(5308, MemberTypes.DWORD);
        public static SharedmemoryAddressInfo LD_Handler_2_Y_Error_ID = new SharedmemoryAddressInfo(5312, MemberTypes.WORD);
        public static SharedmemoryAddressInfo LD_Handler_2_Y_Error_Info_0 = new SharedmemoryAddressInfo(5314, MemberTypes.WORD);
        public static SharedmemoryAddressInfo LD_Handler_2_Y_Error_Info_1 = new SharedmemoryAddressInfo(5316, MemberTypes.WORD);
        public static SharedmemoryAddressInfo LD_Handler_2_Y_Actual_Position = new SharedmemoryAddressInfo(5318, MemberTypes.DINT);
        public static SharedmemoryAddressInfo LD_Handler_2_Y_Actual_Velocity = new SharedmemoryAddressInfo(5326, MemberTypes.DINT);
        #endregion

        #region LD_Rotation_Unit_Z_1
        /// <summary>
        /// Group index 9: 5100 + 26×9 = 5334. The next group starts at 5360.
        /// </summary>
        public static SharedmemoryAddressInfo LD_Rotation_Unit_Z_1_Status = new SharedmemoryAddressInfo(5334, MemberTypes.DWORD);
        public static SharedmemoryAddressInfo LD_Rotation_Unit_Z_1_Error_ID = new SharedmemoryAddressInfo(5338, MemberTypes.WORD);
        public static SharedmemoryAddressInfo LD_Rotation_Unit_Z_1_Error_Info_0 = new SharedmemoryAddressInfo(5340, MemberTypes.WORD);
        public static SharedmemoryAddressInfo LD_Rotation_Unit_Z_1_Error_Info_1 = new SharedmemoryAddressInfo(5342, MemberTypes.WORD);
        public static SharedmemoryAddressInfo LD_Rotation_Unit_Z_1_Actual_Position = new SharedmemoryAddressInfo(5344, MemberTypes.DINT);
        public static SharedmemoryAddressInfo LD_Rotation_Unit_Z_1_Actual_Velocity = new SharedmemoryAddressInfo(5352, MemberTypes.DINT);
        #endregion

        #region LD_Rotation_Unit_R_1
        /// <summary>
        /// Group index 10: 5100 + 26×10 = 5360, with position at 5370.
        /// </summary>
        public static SharedmemoryAddressInfo LD_Rotation_Unit_R_1_Status = new SharedmemoryAddressInfo(5360, MemberTypes.DWORD);
        public static SharedmemoryAddressInfo LD_Rotation_Unit_R_1_Error_ID = new SharedmemoryAddressInfo(5364, MemberTypes.WORD);
        public static SharedmemoryAddressInfo LD_Rotation_Unit_R_1_Error_Info_0 = new SharedmemoryAddressInfo(5366, MemberTypes.WORD);
        public static SharedmemoryAddressInfo LD_Rotation_Unit_R_1_Error_Info_1 = new SharedmemoryAddressInfo(5368, MemberTypes.WORD);
        public static SharedmemoryAddressInfo LD_Rotation_Unit_R_1_Actual_Position = new SharedmemoryAddressInfo(5370, MemberTypes.DINT);
        public static SharedmemoryAddressInfo LD_Rotation_Unit_R_1_Actual_Velocity = new SharedmemoryAddressInfo(5378, MemberTypes.DINT);
        #endregion

        #region LD_Rotation_Unit_Z_2
        /// <summary>
        /// Group index 11: 5100 + 26×11 = 5386, with velocity at 5404.
        /// </summary>
        public static SharedmemoryAddressInfo LD_Rotation_Unit_Z_2_Status = new SharedmemoryAddressInfo(5386, MemberTypes.DWORD);
        public static SharedmemoryAddressInfo LD_Rotation_Unit_Z_2_Error_ID = new SharedmemoryAddressInfo(5390, MemberTypes.WORD);
        public static SharedmemoryAddressInfo LD_Rotation_Unit_Z_2_Error_Info_0 = new SharedmemoryAddressInfo(5392, MemberTypes.WORD);
        public static SharedmemoryAddressInfo LD_Rotation_Unit_Z_2_Error_Info_1 = new SharedmemoryAddressInfo(5394, MemberTypes.WORD);
        public static SharedmemoryAddressInfo LD_Rotation_Unit_Z_2_Actual_Position = new SharedmemoryAddressInfo(5396, MemberTypes.DINT);
        public static SharedmemoryAddressInfo LD_Rotation_Unit_Z_2_Actual_Velocity = new SharedmemoryAddressInfo(5404, MemberTypes.DINT);
        #endregion

        #region LD_Rotation_Unit_R_2
        /// <summary>
        /// Group index 12: 5100 + 26×12 = 5412, with error info words at 5418 and 5420.
        /// </summary>
        public static SharedmemoryAddressInfo LD_Rotation_Unit_R_2_Status = new SharedmemoryAddressInfo(5412, MemberTypes.DWORD);
        public static SharedmemoryAddressInfo LD_Rotation_Unit_R_2_Error_ID = new SharedmemoryAddressInfo(5416, MemberTypes.WORD);
        public static SharedmemoryAddressInfo LD_Rotation_Unit_R_2_Error_Info_0 = new SharedmemoryAddressInfo(5418, MemberTypes.WORD);
        public static SharedmemoryAddressInfo LD_Rotation_Unit_R_2_Error_Info_1 = new SharedmemoryAddressInfo(5420, MemberTypes.WORD);
        public static SharedmemoryAddressInfo LD_Rotation_Unit_R_2_Actual_Position = new SharedmemoryAddressInfo(5422, MemberTypes.DINT);
        public static SharedmemoryAddressInfo LD_Rotation_Unit_R_2_Actual_Velocity = new SharedmemoryAddressInfo(5430, MemberTypes.DINT);
        #endregion

        #region Pre_Align_Stage_X_1
        /// <summary>
        /// Group index 13: 5100 + 26×13 = 5438, with velocity at 5456.
        /// </summary>
        public static SharedmemoryAddressInfo Pre_Align_Stage_X_1_Status = new SharedmemoryAddressInfo(5438, MemberTypes.DWORD);
        public static SharedmemoryAddressInfo Pre_Align_Stage_X_1_Error_ID = new SharedmemoryAddressInfo(5442, MemberTypes.WORD);
        public static SharedmemoryAddressInfo Pre_Align_Stage_X_1_Error_Info_0 = new SharedmemoryAddressInfo(5444, MemberTypes.WORD);
        public static SharedmemoryAddressInfo Pre_Align_Stage_X_1_Error_Info_1 = new SharedmemoryAddressInfo(5446, MemberTypes.WORD);
        public static SharedmemoryAddressInfo Pre_Align_Stage_X_1_Actual_Position = new SharedmemoryAddressInfo(5448, MemberTypes.DINT);
        public static SharedmemoryAddressInfo Pre_Align_Stage_X_1_Actual_Velocity = new SharedmemoryAddressInfo(5456, MemberTypes.DINT);
        #endregion

        #region Pre_Align_Stage_Y_1
        /// <summary>
        /// Group index 14: 5100 + 26×14 = 5464, with position at 5474.
        /// </summary>
        public static SharedmemoryAddressInfo Pre_Align_Stage_Y_1_Status = new SharedmemoryAddressInfo(5464, MemberTypes.DWORD);
        public static SharedmemoryAddressInfo Pre_Align_Stage_Y_1_Error_ID = new SharedmemoryAddressInfo(5468, MemberTypes.WORD);
        public static SharedmemoryAddressInfo Pre_Align_Stage_Y_1_Error_Info_0 = new SharedmemoryAddressInfo(5470, MemberTypes.WORD);
        public static SharedmemoryAddressInfo Pre_Align_Stage_Y_1_Error_Info_1 = new SharedmemoryAddressInfo(5472, MemberTypes.WORD);
        public static SharedmemoryAddressInfo Pre_Align_Stage_Y_1_Actual_Position = new SharedmemoryAddressInfo(5474, MemberTypes.DINT);
        public static SharedmemoryAddressInfo Pre_Align_Stage_Y_1_Actual_Velocity = new SharedmemoryAddressInfo(5482, MemberTypes.DINT);
        #endregion

        #region Pre_Align_Stage_T_1
        /// <summary>
        /// Group index 15: 5100 + 26×15 = 5490. The offsets reach 5508 for velocity.
        /// </summary>
        public static SharedmemoryAddressInfo Pre_Align_Stage_T_1_Status = new SharedmemoryAddressInfo(5490, MemberTypes.DWORD);
        public static SharedmemoryAddressInfo Pre_Align_Stage_T_1_Error_ID = new SharedmemoryAddressInfo(5494, MemberTypes.WORD);
        public static SharedmemoryAddressInfo Pre_Align_Stage_T_1_Error_Info_0 = new SharedmemoryAddressInfo(5496, MemberTypes.WORD);
        public static SharedmemoryAddressInfo Pre_Align_Stage_T_1_Error_Info_1 = new SharedmemoryAddressInfo(5498, MemberTypes.WORD);
        public static SharedmemoryAddressInfo Pre_Align_Stage_T_1_Actual_Position = new SharedmemoryAddressInfo(5500, MemberTypes.DINT);
        public static SharedmemoryAddressInfo Pre_Align_Stage_T_1_Actual_Velocity = new SharedmemoryAddressInfo(5508, MemberTypes.DINT);
        #endregion

        #region Pre_Align_Stage_X_2
        /// <summary>
        /// Group index 16: 5100 + 26×16 = 5516, with error ID at 5520.
        /// </summary>
        public static SharedmemoryAddressInfo Pre_Align_Stage_X_2_Status = new SharedmemoryAddressInfo(5516, MemberTypes.DWORD);
        public static SharedmemoryAddressInfo Pre_Align_Stage_X_2_Error_ID = new SharedmemoryAddressInfo(5520, MemberTypes.WORD);
        public static SharedmemoryAddressInfo Pre_Align_Stage_X_2_Error_Info_0 = new SharedmemoryAddressInfo(5522, MemberTypes.WORD);
        public static SharedmemoryAddressInfo Pre_Align_Stage_X_2_Error_Info_1 = new SharedmemoryAddressInfo(5524, MemberTypes.WORD);
        public static SharedmemoryAddressInfo Pre_Align_Stage_X_2_Actual_Position = new SharedmemoryAddressInfo(5526, MemberTypes.DINT);
        public static SharedmemoryAddressInfo Pre_Align_Stage_X_2_Actual_Velocity = new SharedmemoryAddressInfo(5534, MemberTypes.DINT);
        #endregion

        #region Pre_Align_Stage_Y_2
        /// <summary>
        /// Group index 17: 5100 + 26×17 = 5542, with velocity at 5560.
        /// </summary>
        public static SharedmemoryAddressInfo Pre_Align_Stage_Y_2_Status = new SharedmemoryAddressInfo(5542, MemberTypes.DWORD);
        public static SharedmemoryAddressInfo Pre_Align_Stage_Y_2_Error_ID = new SharedmemoryAddressInfo(5546, MemberTypes.WORD);
        public static SharedmemoryAddressInfo Pre_Align_Stage_Y_2_Error_Info_0 = new SharedmemoryAddressInfo(5548, MemberTypes.WORD);
        public static SharedmemoryAddressInfo Pre_Align_Stage_Y_2_Error_Info_1 = new SharedmemoryAddressInfo(5550, MemberTypes.WORD);
        public static SharedmemoryAddressInfo Pre_Align_Stage_Y_2_Actual_Position = new SharedmemoryAddressInfo(5552, MemberTypes.DINT);
        public static SharedmemoryAddressInfo Pre_Align_Stage_Y_2_Actual_Velocity = new SharedmemoryAddressInfo(5560, MemberTypes.DINT);
        #endregion

        #region Pre_Align_Stage_T_2
        /// <summary>
        /// Group index 18: 5100 + 26×18 = 5568, with position at 5578.
        /// </summary>
        public static SharedmemoryAddressInfo Pre_Align_Stage_T_2_Status = new SharedmemoryAddressInfo(5568, MemberTypes.DWORD);
        public static SharedmemoryAddressInfo Pre_Align_Stage_T_2_Error_ID = new SharedmemoryAddressInfo(5572, MemberTypes.WORD);
        public static SharedmemoryAddressInfo Pre_Align_Stage_T_2_Error_Info_0 = new SharedmemoryAddressInfo(5574, MemberTypes.WORD);
        public static SharedmemoryAddressInfo Pre_Align_Stage_T_2_Error_Info_1 = new SharedmemoryAddressInfo(5576, MemberTypes.WORD);
        public static SharedmemoryAddressInfo Pre_Align_Stage_T_2_Actual_Position = new SharedmemoryAddressInfo(5578, MemberTypes.DINT);
        public static SharedmemoryAddressInfo Pre_Align_Stage_T_2_Actual_Velocity = new SharedmemoryAddressInfo(5586, MemberTypes.DINT);
        #endregion

        #region Ablation_X
        /// <summary>
        /// Group index 19: 5100 + 26×19 = 5594, with velocity at 5612.
        /// </summary>
        public static SharedmemoryAddressInfo Ablation_X_Status = new SharedmemoryAddressInfo(5594, MemberTypes.DWORD);
        public static SharedmemoryAddressInfo Ablation_X_Error_ID = new SharedmemoryAddressInfo(5598, MemberTypes.WORD);
        public static SharedmemoryAddressInfo Ablation_X_Error_Info_0 = new SharedmemoryAddressInfo(5600, MemberTypes.WORD);
        public static SharedmemoryAddressInfo Ablation_X_Error_Info_1 = new SharedmemoryAddressInfo(5602, MemberTypes.WORD);
        public static SharedmemoryAddressInfo Ablation_X_Actual_Position = new SharedmemoryAddressInfo(5604, MemberTypes.DINT);
        public static SharedmemoryAddressInfo Ablation_X_Actual_Velocity = new SharedmemoryAddressInfo(5612, MemberTypes.DINT);
        #endregion

        #region Ablation_Y_1
        /// <summary>
        /// Group index 20: 5100 + 26×20 = 5620. The next group starts at 5646.
        /// </summary>
        public static SharedmemoryAddressInfo Ablation_Y_1_Status = new SharedmemoryAddressInfo(5620, MemberTypes.DWORD);
        public static SharedmemoryAddressInfo Ablation_Y_1_Error_ID = new SharedmemoryAddressInfo(5624, MemberTypes.WORD);
        public static SharedmemoryAddressInfo Ablation_Y_1_Error_Info_0 = new SharedmemoryAddressInfo(5626, MemberTypes.WORD);
        public static SharedmemoryAddressInfo Ablation_Y_1_Error_Info_1 = new SharedmemoryAddressInfo(5628, MemberTypes.WORD);
        public static SharedmemoryAddressInfo Ablation_Y_1_Actual_Position = new SharedmemoryAddressInfo(5630, MemberTypes.DINT);
        public static SharedmemoryAddressInfo Ablation_Y_1_Actual_Velocity = new SharedmemoryAddressInfo(5638, MemberTypes.DINT);
        #endregion

        #region Ablation_Y_2
        /// <summary>
        /// Group index 21: 5100 + 26×21 = 5646, with position at 5656.
        /// </summary>
        public static SharedmemoryAddressInfo Ablation_Y_2_Status = new SharedmemoryAddressInfo(5646, MemberTypes.DWORD);
        public static SharedmemoryAddressInfo Ablation_Y_2_Error_ID = new SharedmemoryAddressInfo(5650, MemberTypes.WORD);
        public static SharedmemoryAddressInfo Ablation_Y_2_Error_Info_0 = new SharedmemoryAddressInfo(5652, MemberTypes.WORD);
        public static SharedmemoryAddressInfo Ablation_Y_2_Error_Info_1 = new SharedmemoryAddressInfo(5654, MemberTypes.WORD);
        public static SharedmemoryAddressInfo Ablation_Y_2_Actual_Position = new SharedmemoryAddressInfo(5656, MemberTypes.DINT);
        public static SharedmemoryAddressInfo Ablation_Y_2_Actual_Velocity = new SharedmemoryAddressInfo(5664, MemberTypes.DINT);
        #endregion

        #region Ablation_Z
        /// <summary>
        /// Group index 22: 5100 + 26×22 = 5672, with velocity at 5690.
        /// </summary>
        public static SharedmemoryAddressInfo Ablation_Z_Status = new SharedmemoryAddressInfo(5672, MemberTypes.DWORD);
        public static SharedmemoryAddressInfo Ablation_Z_Error_ID = new SharedmemoryAddressInfo(5676, MemberTypes.WORD);
        public static SharedmemoryAddressInfo Ablation_Z_Error_Info_0 = new SharedmemoryAddressInfo(5678, MemberTypes.WORD);
        public static SharedmemoryAddressInfo Ablation_Z_Error_Info_1 = new SharedmemoryAddressInfo(5680, MemberTypes.WORD);
        public static SharedmemoryAddressInfo Ablation_Z_Actual_Position = new SharedmemoryAddressInfo(5682, MemberTypes.DINT);
        public static SharedmemoryAddressInfo Ablation_Z_Actual_Velocity = new SharedmemoryAddressInfo(5690, MemberTypes.DINT);
        #endregion
        
        #region Fine_Align_X
        /// <summary>
        /// Group index 23: 5100 + 26×23 = 5698, with error ID at 5702.
        /// </summary>
        public static SharedmemoryAddressInfo Fine_Align_X_Status = new SharedmemoryAddressInfo(5698, MemberTypes.DWORD);
        public static SharedmemoryAddressInfo Fine_Align_X_Error_ID = new SharedmemoryAddressInfo(5702, MemberTypes.WORD);
        public static SharedmemoryAddressInfo Fine_Align_X_Error_Info_0 = new SharedmemoryAddressInfo(5704, MemberTypes.WORD);
        public static SharedmemoryAddressInfo Fine_Align_X_Error_Info_1 = new SharedmemoryAddressInfo(5706, MemberTypes.WORD);
        public static SharedmemoryAddressInfo Fine_Align_X_Actual_Position = new SharedmemoryAddressInfo(5708, MemberTypes.DINT);
        public static SharedmemoryAddressInfo Fine_Align_X_Actual_Velocity = new SharedmemoryAddressInfo(5716, MemberTypes.DINT);
        #endregion

        #region Plasma_X
        /// <summary>
        /// Group index 24: 5100 + 26×24 = 5724, with velocity at 5742.
        /// </summary>
        public static SharedmemoryAddressInfo Plasma_X_Status = new SharedmemoryAddressInfo(5724, MemberTypes.DWORD);
        public static SharedmemoryAddressInfo Plasma_X_Error_ID = new SharedmemoryAddressInfo(5728, MemberTypes.WORD);
        public static SharedmemoryAddressInfo Plasma_X_Error_Info_0 = new SharedmemoryAddressInfo(5730, MemberTypes.WORD);
        public static SharedmemoryAddressInfo Plasma_X_Error_Info_1 = new SharedmemoryAddressInfo(5732, MemberTypes.WORD);
        public static SharedmemoryAddressInfo Plasma_X_Actual_Position = new SharedmemoryAddressInfo(5734, MemberTypes.DINT);
        public static SharedmemoryAddressInfo Plasma_X_Actual_Velocity = new SharedmemoryAddressInfo(5742, MemberTypes.DINT);
        #endregion

        #region AOI_Stage_T_1
        /// <summary>
        /// Group index 25: 5100 + 26×25 = 5750, with position at 5760.
        /// </summary>
        public static SharedmemoryAddressInfo AOI_Stage_T_1_Status = new SharedmemoryAddressInfo(5750, MemberTypes.DWORD);
        public static SharedmemoryAddressInfo AOI_Stage_T_1_Error_ID = new SharedmemoryAddressInfo(5754, MemberTypes.WORD);
        public static SharedmemoryAddressInfo AOI_Stage_T_1_Error_Info_0 = new SharedmemoryAddressInfo(5756, MemberTypes.WORD);
        public static SharedmemoryAddressInfo AOI_Stage_T_1_Error_Info_1 = new SharedmemoryAddressInfo(5758, MemberTypes.WORD);
        public static SharedmemoryAddressInfo AOI_Stage_T_1_Actual_Position = new SharedmemoryAddressInfo(5760, MemberTypes.DINT);
        public static SharedmemoryAddressInfo AOI_Stage_T_1_Actual_Velocity = new SharedmemoryAddressInfo(5768, MemberTypes.DINT);
        #endregion

        #region AOI_Stage_T_2
        /// <summary>
        /// Group index 26: 5100 + 26×26 = 5776, with velocity at 5794.
        /// </summary>
        public static SharedmemoryAddressInfo AOI_Stage_T_2_Status = new SharedmemoryAddressInfo(5776, MemberTypes.DWORD);
        public static SharedmemoryAddressInfo AOI_Stage_T_2_Error_ID = new SharedmemoryAddressInfo(5780, MemberTypes.WORD);
        public static SharedmemoryAddressInfo AOI_Stage_T_2_Error_Info_0 = new SharedmemoryAddressInfo(5782, MemberTypes.WORD);
        public static SharedmemoryAddressInfo AOI_Stage_T_2_Error_Info_1 = new SharedmemoryAddressInfo(5784, MemberTypes.WORD);
        public static SharedmemoryAddressInfo AOI_Stage_T_2_Actual_Position = new SharedmemoryAddressInfo(5786, MemberTypes.DINT);
        public static SharedmemoryAddressInfo AOI_Stage_T_2_Actual_Velocity = new SharedmemoryAddressInfo(5794, MemberTypes.DINT);
        #endregion

        #region ULD_Rotation_Unit_Z_1
        /// <summary>
        /// Group index 27: 5100 + 26×27 = 5802. The next group starts at 5828.
        /// </summary>
        public static SharedmemoryAddressInfo ULD_Rotation_Unit_Z_1_Status = new SharedmemoryAddressInfo(5802, MemberTypes.DWORD);
        public static SharedmemoryAddressInfo ULD_Rotation_Unit_Z_1_Error_ID = new SharedmemoryAddressInfo(5806, MemberTypes.WORD);
        public static SharedmemoryAddressInfo ULD_Rotation_Unit_Z_1_Error_Info_0 = new SharedmemoryAddressInfo(5808, MemberTypes.WORD);
        public static SharedmemoryAddressInfo ULD_Rotation_Unit_Z_1_Error_Info_1 = new SharedmemoryAddressInfo(5810, MemberTypes.WORD);
        public static SharedmemoryAddressInfo ULD_Rotation_Unit_Z_1_Actual_Position = new SharedmemoryAddressInfo(5812, MemberTypes.DINT);
        public static SharedmemoryAddressInfo ULD_Rotation_Unit_Z_1_Actual_Velocity = new SharedmemoryAddressInfo(5820, MemberTypes.DINT);
        #endregion

        #region ULD_Rotation_Unit_R_1
        /// <summary>
        /// Group index 28: 5100 + 26×28 = 5828, with position at 5838.
        /// </summary>
        public static SharedmemoryAddressInfo ULD_Rotation_Unit_R_1_Status = new SharedmemoryAddressInfo(5828, MemberTypes.DWORD);
        public static SharedmemoryAddressInfo ULD_Rotation_Unit_R_1_Error_ID = new SharedmemoryAddressInfo(5832, MemberTypes.WORD);
        public static SharedmemoryAddressInfo ULD_Rotation_Unit_R_1_Error_Info_0 = new SharedmemoryAddressInfo(5834, MemberTypes.WORD);
        public static SharedmemoryAddressInfo ULD_Rotation_Unit_R_1_Error_Info_1 = new SharedmemoryAddressInfo(5836, MemberTypes.WORD);
        public static SharedmemoryAddressInfo ULD_Rotation_Unit_R_1_Actual_Position = new SharedmemoryAddressInfo(5838, MemberTypes.DINT);
        public static SharedmemoryAddressInfo ULD_Rotation_Unit_R_1_Actual_Velocity = new SharedmemoryAddressInfo(5846, MemberTypes.DINT);
        #endregion

        #region ULD_Rotation_Unit_Z_2
        /// <summary>
        /// Group index 29: 5100 + 26×29 = 5854, with velocity at 5872.
        /// </summary>
        public static SharedmemoryAddressInfo ULD_Rotation_Unit_Z_2_Status = new SharedmemoryAddressInfo(5854, MemberTypes.DWORD);
        public static SharedmemoryAddressInfo ULD_Rotation_Unit_Z_2_Error_ID = new SharedmemoryAddressInfo(5858, MemberTypes.WORD);
        public static SharedmemoryAddressInfo ULD_Rotation_Unit_Z_2_Error_Info_0 = new SharedmemoryAddressInfo(5860, MemberTypes.WORD);
        public static SharedmemoryAddressInfo ULD_Rotation_Unit_Z_2_Error_Info_1 = new SharedmemoryAddressInfo(5862, MemberTypes.WORD);
        public static SharedmemoryAddressInfo ULD_Rotation_Unit_Z_2_Actual_Position = new SharedmemoryAddressInfo(5864, MemberTypes.DINT);
        public static SharedmemoryAddressInfo ULD_Rotation_Unit_Z_2_Actual_Velocity = new SharedmemoryAddressInfo(5872, MemberTypes.DINT);
        #endregion

        #region ULD_Rotation_Unit_R_2
        /// <summary>
        /// Group index 30: 5100 + 26×30 = 5880, with error info words at 5886 and 5888.
        /// </summary>
        public static SharedmemoryAddressInfo ULD_Rotation_Unit_R_2_Status = new SharedmemoryAddressInfo(5880, MemberTypes.DWORD);
        public static SharedmemoryAddressInfo ULD_Rotation_Unit_R_2_Error_ID = new SharedmemoryAddressInfo(5884, MemberTypes.WORD);
        public static SharedmemoryAddressInfo ULD_Rotation_Unit_R_2_Error_Info_0 = new SharedmemoryAddressInfo(5886, MemberTypes.WORD);
        public static SharedmemoryAddressInfo ULD_Rotation_Unit_R_2_Error_Info_1 = new SharedmemoryAddressInfo(5888, MemberTypes.WORD);
        public static SharedmemoryAddressInfo ULD_Rotation_Unit_R_2_Actual_Position = new SharedmemoryAddressInfo(5890, MemberTypes.DINT);
        public static SharedmemoryAddressInfo ULD_Rotation_Unit_R_2_Actual_Velocity = new SharedmemoryAddressInfo(5898, MemberTypes.DINT);
        #endregion

        #region ULD_Handler_1_X
        /// <summary>
        /// Group index 31: 5100 + 26×31 = 5906, with velocity at 5924.
        /// </summary>
        public static SharedmemoryAddressInfo ULD_Handler_1_X_Status = new SharedmemoryAddressInfo(5906, MemberTypes.DWORD);
        public static SharedmemoryAddressInfo ULD_Handler_1_X_Error_ID = new SharedmemoryAddressInfo(5910, MemberTypes.WORD);
        public static SharedmemoryAddressInfo ULD_Handler_1_X_Error_Info_0 = new SharedmemoryAddressInfo(5912, MemberTypes.WORD);
        public static SharedmemoryAddressInfo ULD_Handler_1_X_Error_Info_1 = new SharedmemoryAddressInfo(5914, MemberTypes.WORD);
        public static SharedmemoryAddressInfo ULD_Handler_1_X_Actual_Position = new SharedmemoryAddressInfo(5916, MemberTypes.DINT);
        public static SharedmemoryAddressInfo ULD_Handler_1_X_Actual_Velocity = new SharedmemoryAddressInfo(5924, MemberTypes.DINT);
        #endregion
        #region ULD_Handler_2_X
        /// <summary>
        /// Group index 32: 5100 + 26×32 = 5932, with position at 5942.
        /// </summary>
        public static SharedmemoryAddressInfo ULD_Handler_2_X_Status = new SharedmemoryAddressInfo(5932, MemberTypes.DWORD);
        public static SharedmemoryAddressInfo ULD_Handler_2_X_Error_ID = new SharedmemoryAddressInfo(5936, MemberTypes.WORD);
        public static SharedmemoryAddressInfo ULD_Handler_2_X_Error_Info_0 = new SharedmemoryAddressInfo(5938, MemberTypes.WORD);
        public static SharedmemoryAddressInfo ULD_Handler_2_X_Error_Info_1 = new SharedmemoryAddressInfo(5940, MemberTypes.WORD);
        public static SharedmemoryAddressInfo ULD_Handler_2_X_Actual_Position = new SharedmemoryAddressInfo(5942, MemberTypes.DINT);
        public static SharedmemoryAddressInfo ULD_Handler_2_X_Actual_Velocity = new SharedmemoryAddressInfo(5950, MemberTypes.DINT);
        #endregion
        #region ULD_Handler_1_Y
        /// <summary>
        /// Group index 33: 5100 + 26×33 = 5958, with velocity at 5976.
        /// </summary>
        public static SharedmemoryAddressInfo ULD_Handler_1_Y_Status = new SharedmemoryAddressInfo(5958, MemberTypes.DWORD);
        public static SharedmemoryAddressInfo ULD_Handler_1_Y_Error_ID = new SharedmemoryAddressInfo(5962, MemberTypes.WORD);
        public static SharedmemoryAddressInfo ULD_Handler_1_Y_Error_Info_0 = new SharedmemoryAddressInfo(5964, MemberTypes.WORD);
        public static SharedmemoryAddressInfo ULD_Handler_1_Y_Error_Info_1 = new SharedmemoryAddressInfo(5966, MemberTypes.WORD);
        public static SharedmemoryAddressInfo ULD_Handler_1_Y_Actual_Position = new SharedmemoryAddressInfo(5968, MemberTypes.DINT);
        public static SharedmemoryAddressInfo ULD_Handler_1_Y_Actual_Velocity = new SharedmemoryAddressInfo(5976, MemberTypes.DINT);
        #endregion

        #region ULD_Handler_2_Y
        /// <summary>
        /// Group index 34: 5100 + 26×34 = 5984. Its velocity at 6002 is the first entry past 6000.
        /// </summary>
        public static SharedmemoryAddressInfo ULD_Handler_2_Y_Status = new SharedmemoryAddressInfo(5984, MemberTypes.DWORD);
        public static SharedmemoryAddressInfo ULD_Handler_2_Y_Error_ID = new SharedmemoryAddressInfo(5988, MemberTypes.WORD);
        public static SharedmemoryAddressInfo ULD_Handler_2_Y_Error_Info_0 = new SharedmemoryAddressInfo(5990, MemberTypes.WORD);
        public static SharedmemoryAddressInfo ULD_Handler_2_Y_Error_Info_1 = new SharedmemoryAddressInfo(5992, MemberTypes.WORD);
        public static SharedmemoryAddressInfo ULD_Handler_2_Y_Actual_Position = new SharedmemoryAddressInfo(5994, MemberTypes.DINT);
        public static SharedmemoryAddressInfo ULD_Handler_2_Y_Actual_Velocity = new SharedmemoryAddressInfo(6002, MemberTypes.DINT);
        #endregion

        #region ULD_Tray_OK_Lift_Z
        /// <summary>
        /// Group index 35: 5100 + 26×35 = 6010, with position at 6020.
        /// </summary>
        public static SharedmemoryAddressInfo ULD_Tray_OK_Lift_Z_Status = new SharedmemoryAddressInfo(6010, MemberTypes.DWORD);
        public static SharedmemoryAddressInfo ULD_Tray_OK_Lift_Z_Error_ID = new SharedmemoryAddressInfo(6014, MemberTypes.WORD);
        public static SharedmemoryAddressInfo ULD_Tray_OK_Lift_Z_Error_Info_0 = new SharedmemoryAddressInfo(6016, MemberTypes.WORD);
        public static SharedmemoryAddressInfo ULD_Tray_OK_Lift_Z_Error_Info_1 = new SharedmemoryAddressInfo(6018, MemberTypes.WORD);
        public static SharedmemoryAddressInfo ULD_Tray_OK_Lift_Z_Actual_Position = new SharedmemoryAddressInfo(6020, MemberTypes.DINT);
        public static SharedmemoryAddressInfo ULD_Tray_OK_Lift_Z_Actual_Velocity = new SharedmemoryAddressInfo(6028, MemberTypes.DINT);
        #endregion

        #region ULD_Tray_NG_Lift_Z
        /// <summary>
        /// Group index 36: 5100 + 26×36 = 6036, with velocity at 6054.
        /// </summary>
        public static SharedmemoryAddressInfo ULD_Tray_NG_Lift_Z_Status = new SharedmemoryAddressInfo(6036, MemberTypes.DWORD);
        public static SharedmemoryAddressInfo ULD_Tray_NG_Lift_Z_Error_ID = new SharedmemoryAddressInfo(6040, MemberTypes.WORD);
        public static SharedmemoryAddressInfo ULD_Tray_NG_Lift_Z_Error_Info_0 = new SharedmemoryAddressInfo(6042, MemberTypes.WORD);
        public static SharedmemoryAddressInfo ULD_Tray_NG_Lift_Z_Error_Info_1 = new SharedmemoryAddressInfo(6044, MemberTypes.WORD);
        public static SharedmemoryAddressInfo ULD_Tray_NG_Lift_Z_Actual_Position = new SharedmemoryAddressInfo(6046, MemberTypes.DINT);
        public static SharedmemoryAddressInfo ULD_Tray_NG_Lift_Z_Actual_Velocity = new SharedmemoryAddressInfo(6054, MemberTypes.DINT);
        #endregion

        #region ULD_Tray_IN_Lift_Z
        /// <summary>
        /// Group index 37: 5100 + 26×37 = 6062. The next group starts at 6088.
        /// </summary>
        public static SharedmemoryAddressInfo ULD_Tray_IN_Lift_Z_Status = new SharedmemoryAddressInfo(6062, MemberTypes.DWORD);
        public static SharedmemoryAddressInfo ULD_Tray_IN_Lift_Z_Error_ID = new SharedmemoryAddressInfo(6066, MemberTypes.WORD);
        public static SharedmemoryAddressInfo ULD_Tray_IN_Lift_Z_Error_Info_0 = new SharedmemoryAddressInfo(6068, MemberTypes.WORD);
        public static SharedmemoryAddressInfo ULD_Tray_IN_Lift_Z_Error_Info_1 = new SharedmemoryAddressInfo(6070, MemberTypes.WORD);
        public static SharedmemoryAddressInfo ULD_Tray_IN_Lift_Z_Actual_Position = new SharedmemoryAddressInfo(6072, MemberTypes.DINT);
        public static SharedmemoryAddressInfo ULD_Tray_IN_Lift_Z_Actual_Velocity = new SharedmemoryAddressInfo(6080, MemberTypes.DINT);
        #endregion
        #region ULD_Tray_TR_X
        /// <summary>
        /// Group index 38: 5100 + 26×38 = 6088, with velocity at 6106.
        /// </summary>
        public static SharedmemoryAddressInfo ULD_Tray_TR_X_Status = new SharedmemoryAddressInfo(6088, MemberTypes.DWORD);
        public static SharedmemoryAddressInfo ULD_Tray_TR_X_Error_ID = new SharedmemoryAddressInfo(6092, MemberTypes.WORD);
        public static SharedmemoryAddressInfo ULD_Tray_TR_X_Error_Info_0 = new SharedmemoryAddressInfo(6094, MemberTypes.WORD);
        public static SharedmemoryAddressInfo ULD_Tray_TR_X_Error_Info_1 = new SharedmemoryAddressInfo(6096, MemberTypes.WORD);
        public static SharedmemoryAddressInfo ULD_Tray_TR_X_Actual_Position = new SharedmemoryAddressInfo(6098, MemberTypes.DINT);
        public static SharedmemoryAddressInfo ULD_Tray_TR_X_Actual_Velocity = new SharedmemoryAddressInfo(6106, MemberTypes.DINT);
        #endregion

        #region ULD_Tray_OK_Port
        /// <summary>
        /// Group index 39: 5100 + 26×39 = 6114, with position at 6124.
        /// </summary>
        public static SharedmemoryAddressInfo ULD_Tray_OK_Port_Status = new SharedmemoryAddressInfo(6114, MemberTypes.DWORD);
        public static SharedmemoryAddressInfo ULD_Tray_OK_Port_Error_ID = new SharedmemoryAddressInfo(6118, MemberTypes.WORD);
        public static SharedmemoryAddressInfo ULD_Tray_OK_Port_Error_Info_0 = new SharedmemoryAddressInfo(6120, MemberTypes.WORD);
        public static SharedmemoryAddressInfo ULD_Tray_OK_Port_Error_Info_1 = new SharedmemoryAddressInfo(6122, MemberTypes.WORD);
        public static SharedmemoryAddressInfo ULD_Tray_OK_Port_Actual_Position = new SharedmemoryAddressInfo(6124, MemberTypes.DINT);
        public static SharedmemoryAddressInfo ULD_Tray_OK_Port_Actual_Velocity = new SharedmemoryAddressInfo(6132, MemberTypes.DINT);
        #endregion

        #region ULD_Tray_IN_Port
        /// <summary>
        /// Last group, index 40: 5100 + 26×40 = 6140. Its velocity at 6158 is the highest address
        /// in the table, and a new group would start at 6166.
        /// </summary>
        public static SharedmemoryAddressInfo ULD_Tray_IN_Port_Status = new SharedmemoryAddressInfo(6140, MemberTypes.DWORD);
        public static SharedmemoryAddressInfo ULD_Tray_IN_Port_Error_ID = new SharedmemoryAddressInfo(6144, MemberTypes.WORD);
        public static SharedmemoryAddressInfo ULD_Tray_IN_Port_Error_Info_0 = new SharedmemoryAddressInfo(6146, MemberTypes.WORD);
        public static SharedmemoryAddressInfo ULD_Tray_IN_Port_Error_Info_1 = new SharedmemoryAddressInfo(6148, MemberTypes.WORD);
        public static SharedmemoryAddressInfo ULD_Tray_IN_Port_Actual_Position = new SharedmemoryAddressInfo(6150, MemberTypes.DINT);
        public static SharedmemoryAddressInfo ULD_Tray_IN_Port_Actual_Velocity = new SharedmemoryAddressInfo(6158, MemberTypes.DINT);
        #endregion
        

        /// <summary>
        /// Builds the address table from the class's own public fields. Get_Name_of_Memory_Address
        /// returns names by the same field walk, so a caller can pair element i of both arrays. The
        /// result includes the two board entries as well as all axis entries.
        /// </summary>
        public static SharedmemoryAddressInfo[] Get_Address_Infos()
        {
            // Collects descriptors one at a time because the field count is only known after
            // reflection. The list is then turned into a fixed array.
            List<SharedmemoryAddressInfo> temp_list = new List<SharedmemoryAddressInfo>();            
            // Without binding flags, GetFields returns only public fields, so a private field
            // added here would be left out of the table.
            System.Reflection.FieldInfo[] Fields = typeof(RS_Automation_Motor_Address).GetFields();
            
            foreach (System.Reflection.FieldInfo field in Fields)
            {
                // Passing null works because every field here is static. A public instance field
                // would make this call throw, and a public field of another type would fail the
                // cast with an InvalidCastException.
                temp_list.Add((SharedmemoryAddressInfo)field.GetValue(null));
            }

            // Returns a new array on each call, so changes a caller makes to the array do not
            // touch the class's fields.
            return temp_list.ToArray();
        }

        /// <summary>
        /// Gives the field names that label the descriptors from Get_Address_Infos. The pairing
        /// holds only while both methods see the fields in the same order, which follows from both
        /// calling GetFields on the same type with no filter.
        /// </summary>
        public static string[] Get_Name_of_Memory_Address()
        {
            List<string> temp_list = new List<string>();
            temp_list.Clear();

            // Uses the same reflection call as Get_Address_Infos, so both arrays are the same
            // length and list the same fields.
            System.Reflection.FieldInfo[] Fields = typeof(RS_Automation_Motor_Address).GetFields();

            foreach (System.Reflection.FieldInfo field in Fields)
            {
                // Takes the declared identifier, for example "LD_Tray_In_Port_Status" for the
                // entry at 5100, so renaming a field changes the name reported here.
                temp_list.Add(field.Name);
            }

            // As with the descriptors, a new array is built on every call, and its length equals
            // the number of public fields.
            return temp_list.ToArray();
        }
    }
}
