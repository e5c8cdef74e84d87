using MMCE_Test;
using static MMCE_Test.NMCSDKLib;
using System;
using System.Linq;

namespace TALVIZO
{
    /// <summary>
    /// Digital input module; Status holds one flag per channel from the last successful Get_Input.
    /// </summary>
    public class DI : Slave
    {
        /// <summary>
        /// 채널 갯수(Hex 6digit, Switch 1~20ch, 접점 HME 13ch 5ch, System F10~16)
        /// </summary>
        public ushort Channel_Size { get; private set; }
        public bool[] Status { get; private set; }
        public uint Offset { get; private set; }
        private uint datasize { get; set; }


        public DI(ushort Board_Id, ushort Device_Id, ushort Channel_Size, uint Offset =0) : base(Board_Id, Device_Id)
        {
            this.Channel_Size = Channel_Size;
            this.Offset = Offset;

            Status = new bool[this.Channel_Size];
            // Rounds up to whole bytes so every channel has a bit; 20 channels give 3 bytes
            // and 24 bits, at least the channel count.
            datasize = (Channel_Size + 7u) / 8u;
        }

        public bool Get_Input()
        {
            try
            {
                byte[] data = new byte[this.datasize];

                // 1 selects the input area; Offset is the starting byte within it.
                MC_STATUS Ret_Code = NMCSDKLib.MC_IO_READ(this.Board_Id, this.Device_Id, 1, this.Offset, this.datasize, data);
                if (Ret_Code == MC_STATUS.MC_OK)
                {
                    //Hex는 0오프가  1, 1 ON이 0 뒤집어야 제대로된 값이 나옴
                    System.Collections.BitArray bits = new System.Collections.BitArray(data);

                    bool[] newState = new bool[bits.Count];

                    int index = 0;
                    foreach (bool state in bits)
                    {
                        // Inputs read inverted on this hardware, so each bit is flipped to make
                        // true mean ON.
                        newState[index] = !state;
                        ++index;
                    }

                    // Copies Status.Count() entries, so newState must hold at least Channel_Size
                    // bits or the copy throws and the read reports false.
                    Array.Copy(newState, Status, Status.Count());
                    return true;
                }
                else
                {
                    throw new Exception(string.Format("BoardID : {0}, AxisID : {1}, ", this.Board_Id, this.Device_Id) + Ret_Code);
                }
            }
            catch (Exception ex)
            {
                return false;
            }
        }
    }
}
