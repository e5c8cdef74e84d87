/*
 * Gives the alarm area of shared memory a fixed start address and collects, by reflection, the
 * address infos stored in this partial class's public fields.
 */
using DIT.SharedMemory;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace TALVIZO
{
    public partial class Alarm_Memory_Address
    {
        public static int Get_Start_Address()
        {
            return 2500;
        }

        public static SharedmemoryAddressInfo[] Get_Address_Infos()
        {
            List<SharedmemoryAddressInfo> list = new List<SharedmemoryAddressInfo>();
            FieldInfo[] fields = typeof(Alarm_Memory_Address).GetFields();
            foreach (FieldInfo fi in fields)
            {
                // Each public field must be static and hold a SharedmemoryAddressInfo, since
                // GetValue gets null as its target and the result is cast.
                list.Add((SharedmemoryAddressInfo)fi.GetValue(null));
            }
            return list.ToArray();
        }
    }
}
