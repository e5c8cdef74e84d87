/*
 * Builds a fixed table of shared-memory addresses, each held in a public static
 * SharedmemoryAddressInfo field, and exposes that table through reflection. Get_Address_Infos
 * returns the field values and Get_Name_of_Memory_Address returns the field names, both read
 * through GetFields, so adding a public field adds an entry to both results.
 */
using DIT.SharedMemory;
using System.Collections.Generic;
using System.Linq;

namespace TALVIZO
{
    public class Data_Interpretation_Memory_Address
    {
        public static int Get_Start_Address()
        {
            // Matches the address of RecipeChangeStatus_Name, the lowest address in the table.
            return 4600;
        }

        public static SharedmemoryAddressInfo[] Get_Address_Infos()
        {

            List<DIT.SharedMemory.SharedmemoryAddressInfo> temps = new List<DIT.SharedMemory.SharedmemoryAddressInfo>();
            System.Reflection.FieldInfo[] fis = typeof(Data_Interpretation_Memory_Address).GetFields();

            foreach (var item in fis)
            {
                // GetValue(null) reads the static field, and any public field not of type
                // SharedmemoryAddressInfo would make this cast throw.
                temps.Add((DIT.SharedMemory.SharedmemoryAddressInfo)item.GetValue(null));
            }

            return temps.ToArray();
        }

        public static string[] Get_Name_of_Memory_Address()
        {
            List<string> temps = new List<string>();
            temps.Clear();
            System.Reflection.FieldInfo[] fis = typeof(Data_Interpretation_Memory_Address).GetFields();

            foreach (var item in fis)
            {
                // Reflection does not promise field order, so pairing these names with
                // Get_Address_Infos by index relies on both calls returning the same order.
                temps.Add(item.Name);
            }

            return temps.ToArray();
        }

        public static SharedmemoryAddressInfo RecipeChangeStatus_Name = new SharedmemoryAddressInfo(4600, MemberTypes.Long, 20);

        /// <summary>
        /// Starts at 4620, which is 20 past RecipeChangeStatus_Name at 4600.
        /// </summary>
        public static SharedmemoryAddressInfo RecipeChangeStatus_Create = new SharedmemoryAddressInfo(4620, MemberTypes.Bit, 1);
        public static SharedmemoryAddressInfo RecipeChangeStatus_Modify = new SharedmemoryAddressInfo(4621, MemberTypes.Bit, 1);
        public static SharedmemoryAddressInfo RecipeChangeStatus_Delete = new SharedmemoryAddressInfo(4622, MemberTypes.Bit, 1);

        public static SharedmemoryAddressInfo Machine_Status = new SharedmemoryAddressInfo(4623, MemberTypes.Word, 1);

        public static SharedmemoryAddressInfo OK_Out_Cnt = new SharedmemoryAddressInfo(4631, MemberTypes.Word, 1);
        public static SharedmemoryAddressInfo NG_Out_Cnt = new SharedmemoryAddressInfo(4639, MemberTypes.Word, 1);

        public static SharedmemoryAddressInfo TactTime = new SharedmemoryAddressInfo(4649, MemberTypes.Word, 1);
        public static SharedmemoryAddressInfo BuzzerOn = new SharedmemoryAddressInfo(4647, MemberTypes.Bit, 1);
        public static SharedmemoryAddressInfo RecipeChanged = new SharedmemoryAddressInfo(4648, MemberTypes.Bit, 1);

    }
}
