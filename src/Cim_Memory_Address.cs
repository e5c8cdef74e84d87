/*
 * Exposes a shared-memory region with start address 500. It lists its public fields by reflection,
 * once as SharedmemoryAddressInfo entries and once as names. As no public fields are declared,
 * both arrays come back empty.
 */
using DIT.SharedMemory;
using System.Collections.Generic;
using System.Reflection;

namespace TALVIZO
{
    public class Cim_Memory_Address
    {
        public static int Get_Start_Address()
        {
            return 500;
        }

        public static SharedmemoryAddressInfo[] Get_Address_Infos()
        {
            List<SharedmemoryAddressInfo> addressInfos = new List<SharedmemoryAddressInfo>();

            FieldInfo[] infos = typeof(Cim_Memory_Address).GetFields();

            foreach (var info in infos)
            {
                // GetValue(null) reads a static field, so every public field must be a static
                // SharedmemoryAddressInfo or the read or cast throws.
                addressInfos.Add((SharedmemoryAddressInfo)info.GetValue(null));
            }

            return addressInfos.ToArray();
        }

        public static string[] Get_Name_of_Memory_Address()
        {
            List<string> memories = new List<string>();

            memories.Clear();

            FieldInfo[] infos = typeof(Cim_Memory_Address).GetFields();

            foreach (var info in infos)
            {
                memories.Add(info.Name);
            }

            return memories.ToArray();
        }
    }
}
