/*
 * Plain holder for one panel's tray and panel identifiers, grid position, reverse flag, per-stage
 * pass results and start and end times.
 */
using System;

namespace TALVIZO
{
    class pinfo
    {
        /// <summary>
        /// All members are auto-properties with no checks. A new instance has false flags, null
        /// IDs, zero numbers and DateTime.MinValue times.
        /// </summary>
        public bool Blank { get; set; }
        public string Tray_ID { get; set; }
        public string Panel_ID { get; set; }
        public int Tray_Num { get; set; }
        public int Panel_Num { get; set; }
        public int Row_Num { get; set; }
        public int Column_Num { get; set; }
        public bool Reverse { get; set; }

        public bool Film_Judge_Result { get; set; }
        public bool Pre_Align_Result { get; set; }
        public bool Fine_Align_Result { get; set; }
        public bool Measurement_Result { get; set; }
        public DateTime Start { get; set; }
        public DateTime End { get; set; }
        public DateTime TactTime { get; private set; }
    }
}
