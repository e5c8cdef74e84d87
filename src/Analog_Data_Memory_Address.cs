/*
 * Defines the fixed shared-memory layout for 32 analog channels as public static address entries,
 * each one Int32 with a count of 1, placed 4 apart from 2000 up to 2124. The helper methods walk
 * those public fields through reflection, so every entry declared below is picked up without being
 * listed again. Get_Address_Infos returns the entries and Get_Name_of_Memory_Address returns the
 * field names, both from the same GetFields enumeration of this type.
 */
using DIT.SharedMemory;
using System.Collections.Generic;
using System.Reflection;
using MemberTypes = DIT.SharedMemory.MemberTypes;

namespace TALVIZO
{
    /// <summary>
    /// Analog Data 매핑 Address
    /// </summary>
    public class Analog_Data_Memory_Address
    {

        /// <summary>
        /// Returns a hard-coded value that matches the address of the first field,
        /// CDA_1_Pressure_Switch_Air_Cylinder; if the block is moved, both must change together.
        /// </summary>
        public static int Get_Start_Address()
        {
            return 2000;
        }

        /// <summary>
        /// Collects every public field's value as a SharedmemoryAddressInfo, so each public field
        /// must be static (GetValue is passed null) and of this type, or the loop throws.
        /// </summary>
        public static SharedmemoryAddressInfo[] Get_Address_Infos()
        {
            List<SharedmemoryAddressInfo> ret_list = new List<SharedmemoryAddressInfo>();
            // GetFields with no arguments returns public instance and static fields, so the helper
            // methods themselves are not included, only the address entries.
            FieldInfo[] FieldInfo_array = typeof(Analog_Data_Memory_Address).GetFields();
            foreach (FieldInfo item in FieldInfo_array)
            {
                // A new public field of any other type would make this cast fail with
                // InvalidCastException; helper state should be private or non-field.
                ret_list.Add((SharedmemoryAddressInfo)item.GetValue(null));
            }
            return ret_list.ToArray();
        }
        /// <summary>
        /// Returns the field names as strings, e.g. "Reserved_3_CH8", in the order GetFields yields
        /// them, which is how names are paired with the entries from Get_Address_Infos by index.
        /// </summary>
        public static string[] Get_Name_of_Memory_Address()
        {
            List<string> ret_list = new List<string>();
            ret_list.Clear();
            FieldInfo[] FieldInfo_array = typeof(Analog_Data_Memory_Address).GetFields();
            foreach (FieldInfo item in FieldInfo_array)
            {
                // Only the declared field name is taken; the address stored in the field is not
                // consulted here.
                ret_list.Add((string)item.Name);
            }
            return ret_list.ToArray();
        }

        /// <summary>
        /// Each entry starts 4 above the previous one, so slot i sits at 2000 + 4 * i; for example,
        /// index 8 gives 2032 for Ablation_Stage_1_1_Vaccum_Pressure.
        /// </summary>
        public static SharedmemoryAddressInfo CDA_1_Pressure_Switch_Air_Cylinder = new SharedmemoryAddressInfo(2000, MemberTypes.Int32, 1);
        public static SharedmemoryAddressInfo CDA_1_Pressure_Switch_Vaccum = new SharedmemoryAddressInfo(2004, MemberTypes.Int32, 1);
        public static SharedmemoryAddressInfo CDA_1_Pressure_Switch_Stage_Ionizer = new SharedmemoryAddressInfo(2008, MemberTypes.Int32, 1);
        public static SharedmemoryAddressInfo CDA_1_Pressure_Switch_Stage_Vaccum = new SharedmemoryAddressInfo(2012, MemberTypes.Int32, 1);
        public static SharedmemoryAddressInfo Pre_Align_Stage_1_Vaccum_Pressure = new SharedmemoryAddressInfo(2016, MemberTypes.Int32, 1);
        public static SharedmemoryAddressInfo Pre_Align_Stage_2_Vaccum_Pressure = new SharedmemoryAddressInfo(2020, MemberTypes.Int32, 1);
        public static SharedmemoryAddressInfo AOI_Stage_1_Vaccum_Pressure = new SharedmemoryAddressInfo(2024, MemberTypes.Int32, 1);
        public static SharedmemoryAddressInfo AOI_Stage_2_Vaccum_Pressure = new SharedmemoryAddressInfo(2028, MemberTypes.Int32, 1);
        public static SharedmemoryAddressInfo Ablation_Stage_1_1_Vaccum_Pressure = new SharedmemoryAddressInfo(2032, MemberTypes.Int32, 1);
        public static SharedmemoryAddressInfo Ablation_Stage_1_2_Vaccum_Pressure = new SharedmemoryAddressInfo(2036, MemberTypes.Int32, 1);
        public static SharedmemoryAddressInfo Ablation_Stage_2_1_Vaccum_Pressure = new SharedmemoryAddressInfo(2040, MemberTypes.Int32, 1);
        public static SharedmemoryAddressInfo Ablation_Stage_2_2_Vaccum_Pressure = new SharedmemoryAddressInfo(2044, MemberTypes.Int32, 1);
        public static SharedmemoryAddressInfo Ablation_Stage_3_1_Vaccum_Pressure = new SharedmemoryAddressInfo(2048, MemberTypes.Int32, 1);
        public static SharedmemoryAddressInfo Ablation_Stage_3_2_Vaccum_Pressure = new SharedmemoryAddressInfo(2052, MemberTypes.Int32, 1);
        public static SharedmemoryAddressInfo Ablation_Stage_4_1_Vaccum_Pressure = new SharedmemoryAddressInfo(2056, MemberTypes.Int32, 1);
        public static SharedmemoryAddressInfo Ablation_Stage_4_2_Vaccum_Pressure = new SharedmemoryAddressInfo(2060, MemberTypes.Int32, 1);
        public static SharedmemoryAddressInfo LD_Tray_Transfer_Vaccum_Pressure = new SharedmemoryAddressInfo(2064, MemberTypes.Int32, 1);
        public static SharedmemoryAddressInfo LD_Cell_Handler_1_1_Vaccum_Pressure = new SharedmemoryAddressInfo(2068, MemberTypes.Int32, 1);
        public static SharedmemoryAddressInfo LD_Cell_Handler_1_2_Vaccum_Pressure = new SharedmemoryAddressInfo(2072, MemberTypes.Int32, 1);
        public static SharedmemoryAddressInfo LD_Cell_Handler_2_1_Vaccum_Pressure = new SharedmemoryAddressInfo(2076, MemberTypes.Int32, 1);
        public static SharedmemoryAddressInfo LD_Cell_Handler_2_2_Vaccum_Pressure = new SharedmemoryAddressInfo(2080, MemberTypes.Int32, 1);
        public static SharedmemoryAddressInfo LD_Cell_Reverse_1_Vaccum_Pressure = new SharedmemoryAddressInfo(2084, MemberTypes.Int32, 1);
        public static SharedmemoryAddressInfo LD_Cell_Reverse_2_Vaccum_Pressure = new SharedmemoryAddressInfo(2088, MemberTypes.Int32, 1);
        /// <summary>
        /// Reserved slot at index 23 (2000 + 4 * 23 = 2092) keeps the spacing so the ULD entries
        /// that follow start at 2096; it is still returned by both helper methods.
        /// </summary>
        public static SharedmemoryAddressInfo Reserved_3_CH8 = new SharedmemoryAddressInfo(2092, MemberTypes.Int32, 1);
        public static SharedmemoryAddressInfo ULD_Tray_Transfer_Vaccum_Pressure = new SharedmemoryAddressInfo(2096, MemberTypes.Int32, 1);
        public static SharedmemoryAddressInfo ULD_Cell_Handler_1_1_Vaccum_Pressure = new SharedmemoryAddressInfo(2100, MemberTypes.Int32, 1);
        public static SharedmemoryAddressInfo ULD_Cell_Handler_1_2_Vaccum_Pressure = new SharedmemoryAddressInfo(2104, MemberTypes.Int32, 1);
        public static SharedmemoryAddressInfo ULD_Cell_Handler_2_1_Vaccum_Pressure = new SharedmemoryAddressInfo(2108, MemberTypes.Int32, 1);
        public static SharedmemoryAddressInfo ULD_Cell_Handler_2_2_Vaccum_Pressure = new SharedmemoryAddressInfo(2112, MemberTypes.Int32, 1);
        public static SharedmemoryAddressInfo ULD_Cell_Reverse_1_Vaccum_Pressure = new SharedmemoryAddressInfo(2116, MemberTypes.Int32, 1);
        public static SharedmemoryAddressInfo ULD_Cell_Reverse_2_Vaccum_Pressure = new SharedmemoryAddressInfo(2120, MemberTypes.Int32, 1);
        /// <summary>
        /// Last slot, index 31; a new channel would go at 2128 to keep the 4-step layout without
        /// overlapping this entry.
        /// </summary>
        public static SharedmemoryAddressInfo Reserved_4_CH8 = new SharedmemoryAddressInfo(2124, MemberTypes.Int32, 1);
    }
}
