/*
 * Drives one digital output module through the NMCSDKLib IO calls. Get_Ouput reads the output
 * image into Status without inverting it. Set_Output(bit, check) rebuilds the whole image from
 * Status, so Status must be current first, or other channels are rewritten from stale values. The
 * byte-and-bit Set_Output writes a single bit and leaves Status untouched. Set_Output_Bit writes a
 * single bit and then updates Status.
 */
using MMCE_Test;
using static MMCE_Test.NMCSDKLib;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace TALVIZO
{
    /// <summary>
    /// Digital output module; Status mirrors the outputs read by Get_Ouput and the bits written by
    /// Set_Output(bit, check) and Set_Output_Bit.
    /// </summary>
    public class DO : Slave
    {
        /// <summary>
        /// 채널 갯수(Hex 6digit, 접점 HME 26ch)
        /// </summary>
        public ushort Channel_Size { get; private set; }
        /// <summary>
        /// One entry per channel, sized once in the constructor. Index n is bit n % 8 of byte n / 8
        /// in the image.
        /// </summary>
        public bool[] Status { get; private set; }
        private uint datasize { get; set; }


        public DO(ushort Board_Id, ushort Device_Id, ushort Channel_Size) : base(Board_Id, Device_Id)
        {
            this.Channel_Size = Channel_Size;

            Status = new bool[this.Channel_Size];
            // Rounds up to whole bytes: 26 channels give 4 bytes.
            datasize = (Channel_Size + 7u) / 8u;
        }

        public bool Get_Ouput()
        {
            try
            {
                byte[] data = new byte[this.datasize];

                // Reads datasize bytes from offset 0 with the third argument 0, where the input
                // readers in IO_Manager pass 1.
                MC_STATUS Ret_Code = NMCSDKLib.MC_IO_READ(this.Board_Id, this.Device_Id, 0, 0, this.datasize, data);
                if (Ret_Code == MC_STATUS.MC_OK)
                {
                    // BitArray numbers bits from the low bit of each byte: byte 0 fills entries 0
                    // to 7 and byte 1 fills entries 8 to 15.
                    System.Collections.BitArray bits = new System.Collections.BitArray(data);

                    bool[] newState = new bool[bits.Count];

                    int index = 0;
                    foreach (bool state in bits)
                    {
                        newState[index] = state;
                        ++index;
                    }

                    // bits.Count is datasize * 8, so only the first Channel_Size entries are
                    // copied: with 26 channels, 26 of the 32 bits.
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

        /// <summary>
        /// IO 테이블 확인 후 위치 찾아 사용
        /// </summary>
        /// <param name="byte_offset">몇 byte 부터</param>
        /// <param name="bit_offset">몇 비트 부터</param>
        /// <param name="check">참이면 ON, 거짓이면 OFF</param>
        public bool Set_Output(int byte_offset, int bit_offset, bool check)
        {
            try
            {
                // The byte offset counts bytes that start below Channel_Size, and the bit offset
                // must be 0 to 7. With 26 channels, byte offsets 0 to 3 pass.
                if (((0 <= byte_offset) && ((byte_offset * 8) < Channel_Size)) && ((0 <= bit_offset) && (bit_offset < 8)))
                {
                    // The range check above rules out negatives, so these string round-trips
                    // always parse into the unsigned types.
                    uint byteoffset = uint.Parse(string.Format("{0}", byte_offset));
                    byte bitoffset = byte.Parse(string.Format("{0}", bit_offset));

                    MC_STATUS Ret_Code = NMCSDKLib.MC_IO_WRITE_BIT(this.Board_Id, this.Device_Id, byteoffset, bitoffset, check);
                    if (Ret_Code == MC_STATUS.MC_OK)
                        return true;
                    else
                        throw new Exception(string.Format("BoardID : {0}, AxisID : {1}, ", this.Board_Id, this.Device_Id) + Ret_Code);
                }
                else
                {
                    throw new Exception(string.Format("BoardID : {0}, AxisID : {1}, " + "byte_offset({2}) or bit_offset({3}) range over."
                        , this.Board_Id, this.Device_Id, byte_offset, bit_offset));
                }
            }
            catch (Exception ex)
            {
                return false;
            }           
        }
        
        /// <summary>
        /// Rewrites the whole output image from the cached Status with one bit changed, and keeps
        /// that bit in Status.
        /// </summary>
        public bool Set_Output(int bit, bool check)
        {
            try
            {
                if (0 <= bit && bit < Channel_Size)
                {
                    byte[] Output = new byte[this.datasize];

                    // Built from Status, so it has Channel_Size bits. CopyTo packs them into
                    // Output with the same low-bit-first order that Get_Ouput uses.
                    System.Collections.BitArray tmp_bits = new System.Collections.BitArray(Status);

                    tmp_bits[bit] = check;
                    tmp_bits.CopyTo(Output, 0);


                    MC_STATUS Ret_Code = NMCSDKLib.MC_IO_WRITE(this.Board_Id, this.Device_Id, 0, this.datasize, Output);
                    if (Ret_Code == MC_STATUS.MC_OK)
                    {
                        // Status changes only after an OK write, so a failed write leaves the
                        // cache as it was.
                        Status[bit] = check;
                        return true;
                    }
                    else
                        throw new Exception(string.Format("BoardID : {0}, AxisID : {1}, ", this.Board_Id, this.Device_Id) + Ret_Code);

                }
                else
                {
                    throw new Exception(string.Format("BoardID : {0}, AxisID : {1}, " + "bit({2}) range over.", this.Board_Id, this.Device_Id, bit));
                }
            }
            catch (Exception ex)
            {
                return false;
            }           
        }

        public bool Set_Output_Bit(int bit, bool check)
        {
            try
            {
                if (0 <= bit && bit < Channel_Size)
                {
                    uint bitoffset = 0;
                    byte byteoffset = 0;
                                     
                        // Bit 13 gives 1 for the first offset argument and 5 for the second, the
                        // same split the byte-and-bit Set_Output expects.
                        bitoffset = (uint)bit / 8;
                        byteoffset = (byte)BitConverter.GetBytes(bit % 8)[0];
                    

                    
                    MC_STATUS Ret_Code = NMCSDKLib.MC_IO_WRITE_BIT(this.Board_Id, this.Device_Id, bitoffset, byteoffset, check);
                    if (Ret_Code == MC_STATUS.MC_OK)
                    {
                        Status[bit] = check;
                        return true;
                    }
                    else
                        throw new Exception(string.Format("BoardID : {0}, AxisID : {1}, ", this.Board_Id, this.Device_Id) + Ret_Code);
                }
                else
                {
                    throw new Exception(string.Format("BoardID : {0}, AxisID : {1}, " + "bit({2}) range over.", this.Board_Id, this.Device_Id, bit));
                }
            }
            catch (Exception ex)
            {
                return false;
            }
            
        }
    }
}
