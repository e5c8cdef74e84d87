/*
 * Controls a power meter over a serial line at 9600 baud with 8 data bits, sending text commands
 * ended by CR LF and reading one reply line per command. Replies are decoded as ASCII with CR LF
 * removed, and an empty string means no reply arrived. Read_Power parses a five-field reading and
 * raises alarms from its flag, while the other methods check status, set or check the W
 * measurement mode and zero the meter.
 */
using System;
using System.Linq;
using System.Text;
using System.IO.Ports;

namespace TALVIZO
{
    public class Power_Meter : Serial_Module
    {
        private Equipment _equip;
        private string com_port;

        /// <summary>
        /// The int literal 8 cannot convert implicitly to char, so this binds to the base
        /// constructor whose third parameter is DataBits, leaving the reply terminator at '\n' and
        /// cr_lf false.
        /// </summary>
        public Power_Meter(Equipment _equip, string com_port = "COM3") : base(com_port, 9600, 8)
        {
            this._equip = _equip;
            this.com_port = com_port;
        }

        public new string SendWaitData(string send_data)
        {
            // CR LF is appended here because the base adds none while cr_lf is false; null means
            // the base timed out or failed and has already logged it.
            byte[] recv_buffer = base.SendWaitData(send_data + "\r\n");

            if (recv_buffer == null) return string.Empty;

            string recv_string = System.Text.Encoding.ASCII.GetString(recv_buffer);
            recv_string = recv_string.Replace("\r\n", "");  // \r[0xd 13], \n[0xa 10]

            return recv_string;
        }

        public double Read_Power()
        {
            try
            {
                string power_string = SendWaitData("READ?");
                if (power_string == string.Empty) return 0;

                string[] data_array = power_string.Split(',');

                // For "1.5,0.2,-0.1,N,120" this gives five fields and returns 1.5 with no alarm;
                // any other field count returns 0, and a field that fails to parse, or an empty
                // flag field, ends in the catch with 0.
                if (data_array.Count() != 5) return 0;

                double power = Double.Parse(data_array[0]);
                double x_position = Double.Parse(data_array[1]);
                double y_position = Double.Parse(data_array[2]);
                char flag = data_array[3][0];
                int timestamp = Int32.Parse(data_array[4]);

                // Either alarm flag still lets the parsed power value be returned.
                if (flag == 'R')
                {
                    Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0931_POWER_METER_OVER_RANGE_ERROR);
                }
                else if (flag == 'T')
                {
                    Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0932_POWER_METER_OVER_TEMPERATURE_ERROR);
                }

                return power;
                
            }
            catch (Exception err)
            {
                _equip.Write_Exception_Log(err.Message);
                return 0;
            }
        }

        public bool Check_Power_Meter_Status()
        {
            string status_tag = SendWaitData("SYSTem:STATus?");
            if (status_tag == string.Empty) return false;
            else if (status_tag == "T")
            {
                Alarm_Manager.Instance.Occurred(En_Alarm_List.AL_0933_POWER_METER_DAMAGED_TEMPERATURE_IS_EXCEEDED);
                return false;
            }
            else
            {
                return true;
            }

        }

        public void Set_Measurement_Mode_W()
        {
            SendWaitData("CONFigure:MEASure W");
        }

        public bool Check_Measurement_Mode_W()
        {
            string mode_tag = SendWaitData("CONFigure:MEASure?");
            if (mode_tag == string.Empty) return false;
            else if (mode_tag == "W")
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        public void Set_Zero()
        {
            SendWaitData("CONFigure:ZERO");
        }

    }

    public class Power_Meter_Data
    {
        public double Power;
        public double X_Position;
        public double Y_Position;
        public char Flag;
        public int Timestamp;

        public Power_Meter_Data() { }
    }
}
