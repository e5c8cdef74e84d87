using DIT.SharedMemory;
using System.Collections.Generic;
using System.Reflection;
using MemberTypes = DIT.SharedMemory.MemberTypes;

namespace TALVIZO
{
    public class Scanner_Memory_Address
    {
        /// <summary>
        /// Base address of this scanner's block; it matches the first slot below, Scanner_Init at
        /// 4600.
        /// </summary>
        public static int Get_Start_Address()
        {
            return 4600;
        }

        /// <summary>
        /// Reads every public field of Scanner_Memory_Address by reflection and returns them in the
        /// order GetFields yields, which the runtime does not guarantee. Each field must be static
        /// and hold a SharedmemoryAddressInfo, or the cast throws.
        /// </summary>
        public static SharedmemoryAddressInfo[] Get_Address_Infos()
        {
            List<SharedmemoryAddressInfo> info = new List<SharedmemoryAddressInfo>();

            FieldInfo[] field = typeof(Scanner_Memory_Address).GetFields();

            foreach (var item in field)
            {
                info.Add((SharedmemoryAddressInfo)item.GetValue(null));
            }

            return info.ToArray();
        }

        /// <summary>
        /// Returns only the public field names of Scanner_Memory_Address, not the values.
        /// </summary>
        public static string[] Get_Name_of_Memory_Address()
        {

            List<string> info = new List<string>();
            info.Clear();

            FieldInfo[] field = typeof(Scanner_Memory_Address).GetFields();

            foreach (var item in field)
            {
                info.Add(item.Name);
            }

            return info.ToArray();
        }

        /// <summary>
        /// One-byte status flags sit at consecutive addresses 4600 to 4602.
        /// </summary>
        public static SharedmemoryAddressInfo Scanner_Init = new SharedmemoryAddressInfo(4600, MemberTypes.Byte);
        public static SharedmemoryAddressInfo Scanner_Laser_On = new SharedmemoryAddressInfo(4601, MemberTypes.Byte);
        public static SharedmemoryAddressInfo Scanner_Busy = new SharedmemoryAddressInfo(4602, MemberTypes.Byte);


        /// <summary>
        /// Each double takes 8 bytes, so Mark_Speed follows at 4609 + 8 = 4617.
        /// </summary>
        public static SharedmemoryAddressInfo Scanner_Jump_Speed = new SharedmemoryAddressInfo(4609, MemberTypes.Double);
        public static SharedmemoryAddressInfo Scanner_Mark_Speed = new SharedmemoryAddressInfo(4617, MemberTypes.Double);

        /// <summary>
        /// Ushort delays are 2 bytes apart: 4625, then 4627.
        /// </summary>
        public static SharedmemoryAddressInfo Scanner_Laser_On_Delay = new SharedmemoryAddressInfo(4625, MemberTypes.Ushort);
        public static SharedmemoryAddressInfo Scanner_Laser_Off_Delay = new SharedmemoryAddressInfo(4627, MemberTypes.Ushort);

        public static SharedmemoryAddressInfo Scanner_Jump_Delay = new SharedmemoryAddressInfo(4629, MemberTypes.Int);
        public static SharedmemoryAddressInfo Scanner_Mark_Delay = new SharedmemoryAddressInfo(4633, MemberTypes.Int);
        public static SharedmemoryAddressInfo Scanner_Polygon_Delay = new SharedmemoryAddressInfo(4637, MemberTypes.Int);

        public static SharedmemoryAddressInfo Scanner_Style = new SharedmemoryAddressInfo(4641, MemberTypes.Short);

        /// <summary>
        /// String slot with a length argument of 30, starting at 4643.
        /// </summary>
        public static SharedmemoryAddressInfo Scanner_Ctb_File_Path = new SharedmemoryAddressInfo(4643, MemberTypes.String, 30);

    }
}
