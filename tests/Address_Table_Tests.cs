using System;
using System.Linq;
using DIT.SharedMemory;
using TALVIZO;
using Xunit;

namespace TALVIZO.Tests
{
    public class Address_Table_Tests
    {
        // The board mirror writes bit i of the inputs/outputs to Get_Address_Infos()[i]: the tables must hold
        // one address per InputData/OutputData member, in order, with no gap (the input names match too).
        [Fact]
        public void Input_And_Output_Tables_Follow_The_IO_Enums_In_Order()
        {
            Assert.Equal(Enum.GetNames(typeof(InputData)), Input_Memory_Address.Get_Name_of_Memory_Address());
            Check(Input_Memory_Address.Get_Address_Infos(), typeof(InputData), 1000);
            Check(Output_Memory_Address.Get_Address_Infos(), typeof(OutputData), 1500);
        }

        // The data and scanner tables list their own fields; no two data entries share an address, and no scanner
        // entry runs into the next one's bytes (Byte 1, Short/Ushort 2, Int 4, Double 8, a String its count).
        [Fact]
        public void Data_And_Scanner_Tables_List_Their_Own_Entries_Without_Overlap()
        {
            Assert.Equal(typeof(Scanner_Memory_Address).GetFields().Select(f => f.Name), Scanner_Memory_Address.Get_Name_of_Memory_Address());
            SharedmemoryAddressInfo[] data = Data_Interpretation_Memory_Address.Get_Address_Infos();
            Assert.Equal(data.Length, data.Select(i => i.Address).Distinct().Count());
            SharedmemoryAddressInfo[] scanner = Scanner_Memory_Address.Get_Address_Infos().OrderBy(i => i.Address).ToArray();
            Assert.Equal(12, scanner.Length);
            for (int i = 1; i < scanner.Length; i++)
            {
                MemberTypes type = scanner[i - 1].Type;
                int size = type == MemberTypes.Byte ? 1 : type == MemberTypes.Int ? 4 : type == MemberTypes.Double ? 8 : type == MemberTypes.String ? scanner[i - 1].Count : 2;
                Assert.True(scanner[i - 1].Address + size <= scanner[i].Address, "overlap at " + scanner[i].Address);
            }
        }

        private static void Check(SharedmemoryAddressInfo[] infos, Type io, int start)
        {
            Assert.Equal(Enum.GetValues(io).Length, infos.Length);
            for (int i = 0; i < infos.Length; i++)
            {
                Assert.Equal(start + i, infos[i].Address);
            }
        }
    }
}
