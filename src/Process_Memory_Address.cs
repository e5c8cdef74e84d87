/*
 * Describes a shared-memory layout with start address 0, holding recipe names, tray counts and
 * IDs, and power-meter readings. Each entry is a static SharedmemoryAddressInfo built from an
 * offset, a member type and a length. Two reflection helpers return every public field, one as the
 * entries and one as their names, so callers can walk the layout without naming each field. Both
 * helpers read the same GetFields result, so index i in each array refers to the same field as
 * long as reflection returns the same order.
 */
using DIT.SharedMemory;
using System.Collections.Generic;
using System.Reflection;

namespace TALVIZO
{
    public class Process_Memory_Address
    {
        /// <summary>
        /// Offsets are packed end to end. A String entry advances by its length (20 here, so the
        /// next entry starts at 20), an Int advances by 4 and a Double by 8.
        /// </summary>
        public static SharedmemoryAddressInfo Tray_Info_Recipe_Name = new SharedmemoryAddressInfo(0, DIT.SharedMemory.MemberTypes.String, 20);

        public static SharedmemoryAddressInfo LD_Tray_Empty_Count = new SharedmemoryAddressInfo(20, DIT.SharedMemory.MemberTypes.Int, 1);
        public static SharedmemoryAddressInfo LD_Tray_In_Count = new SharedmemoryAddressInfo(24, DIT.SharedMemory.MemberTypes.Int, 1);

        public static SharedmemoryAddressInfo ULD_Tray_Empty_Count = new SharedmemoryAddressInfo(28, DIT.SharedMemory.MemberTypes.Int, 1);
        public static SharedmemoryAddressInfo ULD_Tray_Ok_Count = new SharedmemoryAddressInfo(32, DIT.SharedMemory.MemberTypes.Int, 1);
        public static SharedmemoryAddressInfo ULD_Tray_Ng_Count = new SharedmemoryAddressInfo(36, DIT.SharedMemory.MemberTypes.Int, 1);

        public static SharedmemoryAddressInfo Vision_Info_Recipe_Name = new SharedmemoryAddressInfo(40, DIT.SharedMemory.MemberTypes.String, 20);
        public static SharedmemoryAddressInfo Process_Info_Recipe_Name = new SharedmemoryAddressInfo(60, DIT.SharedMemory.MemberTypes.String, 20);
        public static SharedmemoryAddressInfo Panel_Type_Info_Recipe_Name = new SharedmemoryAddressInfo(80, DIT.SharedMemory.MemberTypes.String, 20);

        /// <summary>
        /// These ID strings use length 30, so they sit at 100, 130 and 160, and the next entry
        /// begins at 190.
        /// </summary>
        public static SharedmemoryAddressInfo LD_Tray_In_ID = new SharedmemoryAddressInfo(100, DIT.SharedMemory.MemberTypes.String, 30);
        public static SharedmemoryAddressInfo ULD_Tray_Ok_ID = new SharedmemoryAddressInfo(130, DIT.SharedMemory.MemberTypes.String, 30);
        public static SharedmemoryAddressInfo ULD_Tray_Ng_ID = new SharedmemoryAddressInfo(160, DIT.SharedMemory.MemberTypes.String, 30);
        public static SharedmemoryAddressInfo Main_Recipe_Name = new SharedmemoryAddressInfo(190, DIT.SharedMemory.MemberTypes.String, 20);


        /// <summary>
        /// The Doubles advance by 8, from 210 to 218, 226 and 234, and the final Int at 242 ends
        /// the layout at 246.
        /// </summary>
        public static SharedmemoryAddressInfo Power_Meter_Energy = new SharedmemoryAddressInfo(210, DIT.SharedMemory.MemberTypes.Double, 1);
        public static SharedmemoryAddressInfo Power_Meter_Average = new SharedmemoryAddressInfo(218, DIT.SharedMemory.MemberTypes.Double, 1);
        public static SharedmemoryAddressInfo Power_Meter_Max = new SharedmemoryAddressInfo(226, DIT.SharedMemory.MemberTypes.Double, 1);
        public static SharedmemoryAddressInfo Power_Meter_Min = new SharedmemoryAddressInfo(234, DIT.SharedMemory.MemberTypes.Double, 1);
        public static SharedmemoryAddressInfo Power_Meter_Count = new SharedmemoryAddressInfo(242, DIT.SharedMemory.MemberTypes.Int, 1);

        public static int Get_Start_Address()
        {
            return 0;
        }

        public static SharedmemoryAddressInfo[] Get_Address_Infos()
        {
            List<SharedmemoryAddressInfo> addressInfos = new List<SharedmemoryAddressInfo>();

            FieldInfo[] infos = typeof(Process_Memory_Address).GetFields();

            foreach (var info in infos)
            {
                // Adding a public field changes the arrays that both helpers return. The field
                // must be static and of type SharedmemoryAddressInfo, or GetValue(null) or the
                // cast throws.
                addressInfos.Add((SharedmemoryAddressInfo)info.GetValue(null));
            }

            return addressInfos.ToArray();
        }

        public static string[] Get_Name_of_Memory_Address()
        {
            List<string> memories = new List<string>();

            memories.Clear();

            FieldInfo[] infos = typeof(Process_Memory_Address).GetFields();

            foreach (var info in infos)
            {
                memories.Add(info.Name);
            }

            return memories.ToArray();
        }
    }
}
