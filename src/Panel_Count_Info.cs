/*
 * Holds daily and per-minute ULD OK/NG counts, each period with its own timestamp, plus a cleaning
 * count. The constructor stamps both timestamps with the current local time and zeroes every
 * counter. Clone copies all seven values into a fresh instance; each is a value type, so the copy
 * is fully independent.
 */
using System;

namespace TALVIZO
{
    public class Panel_Count_Info
    {
        //Panel_Count_Info PROPERTIES
        #region PANEL_COUNT_INFO PROPERTIES
        public DateTime Day_Time
        {
            get;
            set;
        }

        public int Day_ULD_OK_Count
        {
            get;
            set;
        }

        public int Day_ULD_NG_Count
        {
            get;
            set;
        }
        
        public DateTime Minute_Time
        {
            get;
            set;
        }

        public int Minute_ULD_OK_Count
        {
            get;
            set;
        }

        public int Minute_ULD_NG_Count
        {
            get;
            set;
        }

        public int CleaningCount
        {
            get;
            set;
        }
        #endregion


        public Panel_Count_Info()
        {
            // DateTime.Now is local time, so both periods begin at construction unless the
            // instance is replaced by one read from file.
            Day_Time = DateTime.Now;
            Day_ULD_OK_Count = 0;
            Day_ULD_NG_Count = 0;

            Minute_Time = DateTime.Now;
            Minute_ULD_OK_Count = 0;
            Minute_ULD_NG_Count = 0;

            CleaningCount = 0;
        }

        public Panel_Count_Info Clone()
        {
            Panel_Count_Info rtn = new Panel_Count_Info();

            rtn.Day_Time = Day_Time;
            rtn.Day_ULD_OK_Count = Day_ULD_OK_Count;
            rtn.Day_ULD_NG_Count = Day_ULD_NG_Count;
            rtn.Minute_Time = Minute_Time;
            rtn.Minute_ULD_OK_Count = Minute_ULD_OK_Count;
            rtn.Minute_ULD_NG_Count = Minute_ULD_NG_Count;
            rtn.CleaningCount = CleaningCount;

            return rtn;
        }
    }
}
