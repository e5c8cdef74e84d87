/*
 * Queries the current state of one slave, addressed by board and device ID, through
 * SlaveGetCurState. Get_State returns true and stores the state both in Slave_State and the out
 * value, or returns false on a non-OK status or any exception.
 */
using static MMCE_Test.NMCSDKLib;
using System;

namespace TALVIZO
{
    public class Slave
    {
        public ushort Board_Id { get; private set; } // Boad ID
        public ushort Device_Id { get; private set; } // Device Id
        public EcState Slave_State { get; private set; } // Slave 상태

        public Slave(ushort Board_Id, ushort Device_Id)
        {
            this.Board_Id = Board_Id;
            this.Device_Id = Device_Id;
        } // end Constructor.

        public bool Get_State(out EcState State)
        {
            try
            {
                byte Slave_Sate = 0;
                // The SDK fills the byte by reference; it is only cast to EcState when the status
                // is MC_OK.
                MC_STATUS ret = SlaveGetCurState(Board_Id, Device_Id, ref Slave_Sate);

                if (ret == MC_STATUS.MC_OK)
                {
                    Slave_State = (EcState)Slave_Sate;
                    State = (EcState)Slave_Sate;

                    return true;
                }
                else
                    throw new Exception(string.Format("Error : {0}", ret));
            }
            catch (Exception)
            {
                // The out value must be set on every path; Slave_State keeps its previous value on
                // failure.
                State = EcState.eST_UNKNOWN;

                return false;
            }
        }
    }
}
