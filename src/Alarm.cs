/*
 * Holds one alarm's settings: its code, a description, whether it is heavy or light, and whether
 * it is in use. Each constructor and setter writes Heavy and Light together as opposites. The
 * string setters parse the CSV text that the alarm manager loads. Clone and Equal copy and compare
 * the settings field by field.
 */
using System;

namespace TALVIZO
{
    public class Alarm
    {
        public En_Alarm_List Code { get; set; }
        public string Description { get; set; }
        public bool Heavy { get; set; }
        public bool Light { get; set; }
        public bool Use { get; set; }

        /// <summary>
        /// New alarms start heavy, in use and with an empty description; Code keeps its default
        /// enum value.
        /// </summary>
        public Alarm()
        {
            Heavy = true;
            Light = false;
            Description = string.Empty;
            Use = true;
        }

        public Alarm( En_Alarm_List Code )
        {
            this.Code = Code;
            Heavy = true;
            Light = false;
            Description = string.Empty;
            Use = true;
        }

        /// <summary>
        /// Matching ignores case: "true" or "TRUE" makes the alarm heavy and "False" makes it
        /// light. Any other text, such as "yes" or an empty field, falls back to heavy.
        /// </summary>
        public void Set_Heavy(string level)
        {
            switch( level.ToUpper() )
            {
                case "TRUE":
                    Heavy = true;
                    Light = false;
                    break;

                case "FALSE":
                    Heavy = false;
                    Light = true;
                    break;

                default:
                    Heavy = true;
                    Light = false;
                    break;
            }
        }

        public void Set_Heavy(bool check)
        {
            Heavy = check;
            Light = !check;
        }

        public void Set_Light(bool check)
        {
            Light = check;
            Heavy = !check;
        }

        /// <summary>
        /// Parsing matches Set_Heavy: only "false" in any case disables the alarm, and anything
        /// else enables it.
        /// </summary>
        public void Set_Use(string use)
        {
            switch( use.ToUpper() )
            {
                case "TRUE":
                    Use = true;
                    break;

                case "FALSE":
                    Use = false;
                    break;

                default:
                    Use = true;
                    break;
            }
        }

        public void Set_Use(bool check)
        {
            Use = check;
        }

        public void Set_Discription(string description)
        {
            Description = description;
        }

        public Alarm Clone()
        {
            Alarm info = new Alarm();
            info.Code = this.Code;
            info.Heavy = this.Heavy;
            info.Light = this.Light;
            info.Description = this.Description;
            info.Use = this.Use;
            return info;
        }

        /// <summary>
        /// Compares all five fields, with descriptions compared by string value; a null argument
        /// gives false.
        /// </summary>
        public bool Equal( Alarm alarm )
        {
            if( alarm == null )
                return false;

            bool isEqual = true;

            isEqual &= (alarm.Code == this.Code);
            isEqual &= (alarm.Heavy == this.Heavy);
            isEqual &= (alarm.Light == this.Light);
            isEqual &= (alarm.Description == this.Description);
            isEqual &= (alarm.Use == this.Use);

            return isEqual;
        }
    }
}
