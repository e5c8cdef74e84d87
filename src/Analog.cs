/*
 * Reads eight analog input words from one slave device into Datas, storing each raw word as a
 * float without scaling.
 */
namespace TALVIZO
{
    public class Analog : Slave
    {
        public float[] Datas;

        public Analog(ushort Board_Id, ushort Device_Id) : base(Board_Id, Device_Id)
        {
            Datas = new float[8];
        }


        public bool Get_Values()
        {
            try
            {

                ushort value = 0;
                MMCE_Test.NMCSDKLib.MC_STATUS status;

                int data_index = 0;

                // Offsets 0 to 14 in steps of 2 give eight reads, while data_index runs 0 to 7. A
                // failed read throws and the method returns false, and channels read before the
                // failure keep their new values.
                for( uint i = 0; i <= 14; i += 2 )
                {
                    status = MMCE_Test.NMCSDKLib.MC_IO_READ_WORD( Board_Id, Device_Id, 1, i, ref value );

                    if( status == MMCE_Test.NMCSDKLib.MC_STATUS.MC_OK )
                    {
                        Datas[data_index] = (float)value;
                    }
                    else
                    {
                        throw new System.Exception( string.Format( "BoardID : {0}, AnalogID : {1}, ", Board_Id, Device_Id ) + status.ToString() );
                    }

                    data_index++;
                }


                return true;
            }
            catch( System.Exception )
            {
                return false;
            }
        }
    }
}
