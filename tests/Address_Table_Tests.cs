using System;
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
