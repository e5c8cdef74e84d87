/*
 * Holds one set of power measurement settings: a measurement date, cycle and duration, target
 * frequency, setting power and target power, a revision count and two error margins. The
 * constructor zeroes every number. Clone copies each field into a new instance, which
 * Parameter_Power_Manager uses to keep its cached settings apart from what callers hold.
 */
using System;

namespace TALVIZO
{
    public class Parameter_Power
    {
        //Parameter_Power PROPERTIES
        #region PARAMETER_POWER PROPERTIES

        /// <summary>
        /// Power 측정날짜
        /// </summary>
        public DateTime Measure_Date
        {
            get;
            set;
        }

        /// <summary>
        /// 측정 주기 (사용시간)
        /// </summary>
        public int Measurement_Cycle_Hour
        {
            get;
            set;
        }

        /// <summary>
        /// 세팅 주파수 (kHz)
        /// </summary>
        public int Target_Setting_Frequency
        {
            get;
            set;
        }

        /// <summary>
        /// 세팅 파워 값 (%)
        /// </summary>
        public double Target_Setting_Power
        {
            // A percentage per its comment, unlike Target_Power, whose unit this class does not
            // state.
            get;
            set;
        }

        /// <summary>
        /// Target Power
        /// </summary>
        public double Target_Power
        {
            get;
            set;
        }

        /// <summary>
        /// 측정 시간
        /// </summary>
        public double Measurement_Time_Sec
        {
            get;
            set;
        }

        /// <summary>
        /// Power Revision
        /// </summary>
        public int Power_Revision_Count
        {
            // Nothing in this class changes the count after construction, so any increment happens
            // in code that sets the property.
            get;
            set;
        }

        /// <summary>
        /// 허용 오차 - Target
        /// </summary>
        public double Target_Margin_of_Error
        {
            get;
            set;
        }

        /// <summary>
        /// 허용 오차 - Recipe
        /// </summary>
        public double Recipe_Margin_of_Error
        {
            get;
            set;
        }
        #endregion



        //Parameter_Power CONSTRUCTOR
        #region PARAMETER_POWER CONSTRUCTOR
        public Parameter_Power()
        {
            // new DateTime() equals DateTime.MinValue, so an instance never loaded from file
            // carries that value as its measurement date.
            Measure_Date = new DateTime();
            Measurement_Cycle_Hour = 0;
            Target_Setting_Power = 0;
            Target_Setting_Frequency = 0;
            Target_Power = 0;
            Measurement_Time_Sec = 0;
            Power_Revision_Count = 0;
            Target_Margin_of_Error = 0;
            Recipe_Margin_of_Error = 0;
        }
        #endregion

        public Parameter_Power Clone()
        {
            // Every field is a DateTime, int or double, so this field-by-field copy shares no
            // mutable state with the original.
            Parameter_Power power = new Parameter_Power();

            power.Measure_Date = Measure_Date;
            power.Measurement_Cycle_Hour = Measurement_Cycle_Hour;
            power.Target_Setting_Power = Target_Setting_Power;
            power.Target_Setting_Frequency = Target_Setting_Frequency;
            power.Target_Power = Target_Power;
            power.Measurement_Time_Sec = Measurement_Time_Sec;
            power.Power_Revision_Count = Power_Revision_Count;
            power.Target_Margin_of_Error = Target_Margin_of_Error;
            power.Recipe_Margin_of_Error = Recipe_Margin_of_Error;

            return power;
        }
    }
}
