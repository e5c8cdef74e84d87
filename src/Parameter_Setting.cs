/*
 * Holds the numeric process settings (speeds, retry counts, timeouts, tray pitches and per-stage
 * power offsets) that Parameter_System_Manager loads from setting.xml and hands out as clones. The
 * constructor gives every property a starting value, and Clone copies each property one by one. No
 * member checks or limits what it stores, so negative or zero values are accepted alike.
 */
namespace TALVIZO
{
    public class Parameter_Setting
    {
        /// <summary>
        /// Speeds start at zero. This class fixes no unit for them.
        /// </summary>
        public double Film_Judge_Speed { get; set; }
        public double Pre_Align_Speed { get; set; } 
        public double Fine_Align_Speed { get; set; }
        public double Measurement_Speed { get; set; }
        public double Ablation_Speed { get; set; }
        public double Plasma_Speed { get; set; }
        public double Conveyor_Speed { get; set; }

        /// <summary>
        /// The retry counts are integers, unlike the double-valued members around them, and each
        /// starts at 0.
        /// </summary>
        public int Vision_Retry_Count { get; set; }
        public int Bcr_Retry_Count { get; set; }
        public int Clamp_Retry_Count { get; set; }
        /// <summary>
        /// One of only three members with a non-zero default: 0.3.
        /// </summary>
        public double Inposition_Offset { get; set; }

        /// <summary>
        /// Timeouts and delays are doubles starting at 0, with no unit fixed here.
        /// </summary>
        public double Vacuum_Timeout { get; set; }
        public double Cylinder_Timeout { get; set; }
        public double Vision_Timeout { get; set; }
        public double Conveyor_Timeout { get; set; }
        public double Vision_Move_Delay { get; set; }
        public double Vision_Connect_Time { get; set; }
        public double Dust_Collector { get; set; }
        public double Fine_Align_Mark_Offset_Range { get; set; }
        /// <summary>
        /// Defaults to 1 rather than 0.
        /// </summary>
        public double Tray_Alarm_Range { get; set; }
        /// <summary>
        /// Defaults to 0.01, the third non-zero default.
        /// </summary>
        public double Tray_Move_Pitch { get; set; }
        /// <summary>
        /// Five last-pitch values, one per tray kind named in the property (LD in, LD empty, ULD
        /// ok, ULD ng, ULD empty), each starting at zero.
        /// </summary>
        public double LD_In_Tray_Move_Last_Pitch { get; set; }
        public double LD_Empty_Tray_Move_Last_Pitch { get; set; }
        public double ULD_Ok_Tray_Move_Last_Pitch { get; set; }
        public double ULD_Ng_Tray_Move_Last_Pitch { get; set; }
        public double ULD_Empty_Tray_Move_Last_Pitch { get; set; }

        // 보정 설정
        public double Stage_1_1_Power_Offset { get; set; }
        /// <summary>
        /// The four power offsets share stage numbering with the Ablation_Stage skip flags in
        /// Parameter_Mode, but nothing in either class links them.
        /// </summary>
        public double Stage_1_2_Power_Offset { get; set; }
        public double Stage_2_1_Power_Offset { get; set; }
        public double Stage_2_2_Power_Offset { get; set; }


        // Align/Measurement/Ablation
        public double Handler_Pitch { get; set; }

        /// <summary>
        /// An integer count starting at 0.
        /// </summary>
        public int Cleaning_Count { get; set; }

        /// <summary>
        /// Everything starts at zero except Inposition_Offset (0.3), Tray_Alarm_Range (1) and
        /// Tray_Move_Pitch (0.01). These are the values Parameter_System_Manager keeps when
        /// setting.xml is missing or unread.
        /// </summary>
        public Parameter_Setting()
        {
            this.Film_Judge_Speed = 0;
            this.Pre_Align_Speed = 0;
            this.Fine_Align_Speed = 0;
            this.Measurement_Speed = 0;
            this.Ablation_Speed = 0;
            this.Plasma_Speed = 0;
            this.Conveyor_Speed = 0;
            this.Vision_Retry_Count = 0;
            this.Bcr_Retry_Count = 0;
            this.Clamp_Retry_Count = 0;
            this.Inposition_Offset = 0.3;
            this.Vacuum_Timeout = 0;
            this.Cylinder_Timeout = 0;
            this.Vision_Timeout = 0;
            this.Conveyor_Timeout = 0;
            this.Vision_Move_Delay = 0;
            this.Vision_Connect_Time = 0;
            this.Dust_Collector = 0;
            this.Fine_Align_Mark_Offset_Range = 0;
            this.Tray_Alarm_Range = 1;
            this.Tray_Move_Pitch = 0.01;
            this.LD_In_Tray_Move_Last_Pitch = 0;
            this.LD_Empty_Tray_Move_Last_Pitch = 0;
            this.ULD_Ok_Tray_Move_Last_Pitch = 0;
            this.ULD_Ng_Tray_Move_Last_Pitch = 0;
            this.ULD_Empty_Tray_Move_Last_Pitch = 0;
            this.Stage_1_1_Power_Offset = 0;
            this.Stage_1_2_Power_Offset = 0;
            this.Stage_2_1_Power_Offset = 0;
            this.Stage_2_2_Power_Offset = 0;
            this.Handler_Pitch = 0;
            this.Cleaning_Count = 0;
        }

        /// <summary>
        /// Copies each of the 32 properties. All are int or double, so the copy shares nothing with
        /// the original. A property added to the class must also be added here, or clones would
        /// hold its default.
        /// </summary>
        public Parameter_Setting Clone()
        {
            Parameter_Setting setting = new Parameter_Setting();
            setting.Film_Judge_Speed = this.Film_Judge_Speed;
            setting.Pre_Align_Speed = this.Pre_Align_Speed;
            setting.Fine_Align_Speed = this.Fine_Align_Speed;
            setting.Measurement_Speed = this.Measurement_Speed;
            setting.Ablation_Speed = this.Ablation_Speed;
            setting.Plasma_Speed = this.Plasma_Speed;
            setting.Conveyor_Speed = this.Conveyor_Speed;
            setting.Vision_Retry_Count = this.Vision_Retry_Count;
            setting.Bcr_Retry_Count = this.Bcr_Retry_Count;
            setting.Clamp_Retry_Count = this.Clamp_Retry_Count;
            setting.Inposition_Offset = this.Inposition_Offset;
            setting.Vacuum_Timeout = this.Vacuum_Timeout;
            setting.Cylinder_Timeout = this.Cylinder_Timeout;
            setting.Vision_Timeout = this.Vision_Timeout;
            setting.Conveyor_Timeout = this.Conveyor_Timeout;
            setting.Vision_Move_Delay = this.Vision_Move_Delay;
            setting.Vision_Connect_Time = this.Vision_Connect_Time;
            setting.Dust_Collector = this.Dust_Collector;
            setting.Fine_Align_Mark_Offset_Range = this.Fine_Align_Mark_Offset_Range;
            setting.Tray_Alarm_Range = this.Tray_Alarm_Range;
            setting.Tray_Move_Pitch = this.Tray_Move_Pitch;
            setting.LD_In_Tray_Move_Last_Pitch = this.LD_In_Tray_Move_Last_Pitch;
            setting.LD_Empty_Tray_Move_Last_Pitch = this.LD_Empty_Tray_Move_Last_Pitch;
            setting.ULD_Ok_Tray_Move_Last_Pitch = this.ULD_Ok_Tray_Move_Last_Pitch;
            setting.ULD_Ng_Tray_Move_Last_Pitch = this.ULD_Ng_Tray_Move_Last_Pitch;
            setting.ULD_Empty_Tray_Move_Last_Pitch = this.ULD_Empty_Tray_Move_Last_Pitch;
            setting.Stage_1_1_Power_Offset = this.Stage_1_1_Power_Offset;
            setting.Stage_1_2_Power_Offset = this.Stage_1_2_Power_Offset;
            setting.Stage_2_1_Power_Offset = this.Stage_2_1_Power_Offset;
            setting.Stage_2_2_Power_Offset = this.Stage_2_2_Power_Offset;
            setting.Handler_Pitch = this.Handler_Pitch;
            setting.Cleaning_Count = this.Cleaning_Count;
            return setting;
        }
    }
}
