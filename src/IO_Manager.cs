/*
 * Resolves named input and output points to a device and a bit, then reads or writes that bit on
 * board 0. The enum value divided by 32 picks a member of OutputAxis or InputAxis in value order,
 * and that member's number becomes the device id. The remainder picks a bit in a 4-byte image,
 * split into a byte offset and a bit within that byte. Input reads are inverted before they are
 * returned. Every failure is caught, so the Try_ methods are the only way to tell a failed read
 * from a false bit.
 */
using MMCE_Test;
using static MMCE_Test.NMCSDKLib;
using System;
using System.Security.Cryptography.X509Certificates;
using System.Text;

namespace TALVIZO
{
    public class IO_Manager
    {
        public IO_Manager()
        {
        }

        public bool Set_Output(OutputData data, bool check)
        {
            try
            {
                OutputAxis itemType;
                // Enum.GetNames lists names in order of their values, so names[rank1] is the
                // rank1-th OutputAxis member.
                string[] names = Enum.GetNames(typeof(OutputAxis));

                // Value 45 gives rank1 1 and rank2 13. Value -1 gives rank1 0 and rank2 -1, which
                // fails the range check below. A rank1 past the name list throws
                // IndexOutOfRangeException, which is also caught and returns false.
                int rank1 = (int)data / 32;
                int rank2 = (int)data % 32;

                Enum.TryParse<OutputAxis>(names[rank1], out itemType);
                
                if (0 <= rank2 && rank2 < 32)
                {
                    uint bitoffset = 0;
                    byte byteoffset = 0;

                    bitoffset = (uint)rank2 / 8;
                    // The first byte of the int's bytes is the value 0 to 7 itself on a
                    // little-endian machine. For rank2 13, the byte offset is 1 and the bit is 5.
                    byteoffset = (byte)BitConverter.GetBytes(rank2 % 8)[0];

                    // The board id is fixed at 0, and the numeric value of the resolved OutputAxis
                    // member is the device id.
                    MC_STATUS Ret_Code = NMCSDKLib.MC_IO_WRITE_BIT(0, (ushort)itemType, bitoffset, byteoffset, check);
                    if (Ret_Code == MC_STATUS.MC_OK)
                        return true;
                    else
                        throw new Exception(string.Format("BoardID : {0}, AxisID : {1}, ", 0, itemType) + Ret_Code);
                }
                else
                {
                    throw new Exception(string.Format("BoardID : {0}, AxisID : {1}, " + "bit({2}) range over.", 0, itemType, rank2));
                }
            }
            catch (Exception ex)
            {
                return false;
            }
            
        }

        /// <summary>
        /// Returns the raw output bit, or false on any failure, so a false result cannot be told
        /// apart from an error.
        /// </summary>
        public bool Get_Output(OutputData data)
        {
            try
            {
                OutputAxis itemtype;
                bool status = false;

                string[] names = Enum.GetNames(typeof(OutputAxis));

                int rank1 = (int)data / 32;
                int rank2 = (int)data % 32;

                Enum.TryParse<OutputAxis>(names[rank1], out itemtype);

                if (0 <= rank2 && rank2 < 32)
                {
                    uint bitoffset = 0;
                    byte byteoffset = 0;

                    bitoffset = (uint)rank2 / 8;
                    byteoffset = (byte)BitConverter.GetBytes(rank2 % 8)[0];


                    MC_STATUS Ret_Code = NMCSDKLib.MC_IO_READ_BIT(0, (ushort)itemtype, 0, bitoffset, byteoffset, ref status);
                    if (Ret_Code == MC_STATUS.MC_OK)
                    {
                        return status;
                    }
                    else
                        throw new Exception(string.Format("BoardID : {0}, AxisID : {1}, ", 0, itemtype) + Ret_Code);
                }
                else
                {
                    throw new Exception(string.Format("BoardID : {0}, AxisID : {1}, " + "bit({2}) range over.", 0, itemtype, rank2));
                }
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// check starts as false and is only overwritten by the library read. The return value says
        /// whether that read succeeded.
        /// </summary>
        public bool Try_Get_Output(OutputData data, out bool check)
        {
            check = false;
            try
            {
                OutputAxis itemtype;

                string[] names = Enum.GetNames(typeof(OutputAxis));

                int rank1 = (int)data / 32;
                int rank2 = (int)data % 32;
                Enum.TryParse<OutputAxis>(names[rank1], out itemtype);
                

                if (0 <= rank2 && rank2 < 32)
                {
                    uint bitoffset = 0;
                    byte byteoffset = 0;

                    bitoffset = (uint)rank2 / 8;
                    byteoffset = (byte)BitConverter.GetBytes(rank2 % 8)[0];

                    MC_STATUS Ret_Code = NMCSDKLib.MC_IO_READ_BIT(0, (ushort)itemtype, 0, bitoffset, byteoffset, ref check);
                    if (Ret_Code == MC_STATUS.MC_OK)
                    {
                        return true;
                    }
                    else
                        throw new Exception(string.Format("BoardID : {0}, AxisID : {1}, ", 0, itemtype) + Ret_Code);
                }
                else
                {
                    throw new Exception(string.Format("BoardID : {0}, AxisID : {1}, " + "bit({2}) range over.", 0, itemtype, rank2));
                }
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// Same mapping as the output methods, but through InputAxis and with 1 as the third read
        /// argument.
        /// </summary>
        public bool Get_Input(InputData data)
        {
            try
            {
                InputAxis itemtype;
                bool status = false;

                string[] names = Enum.GetNames(typeof(InputAxis));

                int rank1 = (int)data / 32;
                int rank2 = (int)data % 32;

                Enum.TryParse<InputAxis>(names[rank1], out itemtype);

                if (0 <= rank2 && rank2 < 32)
                {
                    uint bitoffset = 0;
                    byte byteoffset = 0;

                    bitoffset = (uint)rank2 / 8;
                    byteoffset = (byte)BitConverter.GetBytes(rank2 % 8)[0];

                    MC_STATUS Ret_Code = NMCSDKLib.MC_IO_READ_BIT(0, (ushort)itemtype, 1, bitoffset, byteoffset, ref status);
                    if (Ret_Code == MC_STATUS.MC_OK)
                    {
                        // The raw bit is inverted, so a raw 0 reports true; Try_Get_Input applies
                        // the same inversion.
                        return !status;
                    }
                    else
                        throw new Exception(string.Format("BoardID : {0}, AxisID : {1}, ", 0, itemtype) + Ret_Code);
                }
                else
                {
                    throw new Exception(string.Format("BoardID : {0}, AxisID : {1}, " + "bit({2}) range over.", 0, itemtype, rank2));
                }
            }
            catch (Exception ex)
            {
                return false;
            }
        }
        public bool Try_Get_Input(InputData data, out bool check)
        {
            check = false;
            try
            {
                InputAxis itemtype;

                string[] names = Enum.GetNames(typeof(InputAxis));

                int rank1 = (int)data / 32;
                int rank2 = (int)data % 32;

                Enum.TryParse<InputAxis>(names[rank1], out itemtype);

                if (0 <= rank2 && rank2 < 32)
                {
                    uint bitoffset = 0;
                    byte byteoffset = 0;

                    bitoffset = (uint)rank2 / 8;
                    byteoffset = (byte)BitConverter.GetBytes(rank2 % 8)[0];

                    MC_STATUS Ret_Code = NMCSDKLib.MC_IO_READ_BIT(0, (ushort)itemtype, 1, bitoffset, byteoffset, ref check);
                    // The inversion happens before the status code is examined, so check holds the
                    // inverted bit whatever the call returned.
                    check = !check;
                    if (Ret_Code == MC_STATUS.MC_OK)
                    {
                        return true;
                    }
                    else
                        throw new Exception(string.Format("BoardID : {0}, AxisID : {1}, ", 0, itemtype) + Ret_Code);
                }
                else
                {
                    throw new Exception(string.Format("BoardID : {0}, AxisID : {1}, " + "bit({2}) range over.", 0, itemtype, rank2));
                }
            }
            catch (Exception ex)
            {
                return false;
            }
        }
    }
}
