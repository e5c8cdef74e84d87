/*
 * Holds one panel's identity, position, per-step flags, offsets, measurement values and time
 * window as plain settable properties, with no checks between them. The constructor gives a new
 * record its starting values, Clone makes an independent copy, and ToString lists every property
 * by reflection.
 */
using System;
using System.Reflection;

namespace TALVIZO
{
    public class Panel_Info
    {
        public bool      Blank                   { get; set; }

        public string    Tray_ID                 { get; set; }
        public string    Panel_ID                { get; set; }
        /// <summary>
        /// Position indices are not set by the constructor, so they start at zero until assigned.
        /// </summary>
        public int           Tray_Num                { get; set; }
        public int           Panel_Num               { get; set; }
        public int           Row_Num                 { get; set; }
        public int           Column_Num              { get; set; }

        public bool          Ablation_Run            { get; set; }
        public bool          Ld_Reverse              { get; set; }
        public bool          Uld_Reverse             { get; set; }
        public bool          Film_Judge_Ack          { get; set; }
        public bool          Film_Judge_Result       { get; set; }
        public bool          Pre_Align_Ack           { get; set; }
        public bool          Pre_Align_Result        { get; set; }
        /// <summary>
        /// Offsets default to 0.0, and nothing here ties them to the matching Ack or Result flags.
        /// </summary>
        public double        Pre_Align_X_Offset      { get; set; }
        public double        Pre_Align_Y_Offset      { get; set; }
        public double        Pre_Align_T_Offset      { get; set; }
        public bool          Fine_Align_Ack          { get; set; }
        public bool          Fine_Align_Result       { get; set; }

        public bool IsPanelIdReadWorked { get; set; }
        public bool          IsPanelIdRead           { get; set; }
        public double        Fine_Align_X_Offset     { get; set; }
        public double        Fine_Align_Y_Offset     { get; set; }
        public double        Fine_Align_T_Offset     { get; set; }
        public double        Fine_Align_Distatnce    { get; set; }

        public double AblationPower { get; set; }
        public double AblationTargetPower { get; set; }
        public bool IsAblationWorked { get; set; }


        public bool IsPlasmaWorked { get; set; }

        public bool          Measurement_Ack         { get; set; }
        public bool          Measurement_Result      { get; set; }
        /// <summary>
        /// Eight separate doubles, two per mark, so Clone and ToString handle each one
        /// individually.
        /// </summary>
        public double        Mark1Point1             { get; set; }
        public double        Mark1Point2             { get; set; }
        public double        Mark2Point1             { get; set; }
        public double        Mark2Point2             { get; set; }
        public double        Mark3Point1             { get; set; }
        public double        Mark3Point2             { get; set; }
        public double        Mark4Point1             { get; set; }
        public double        Mark4Point2             { get; set; }

        public int           Stage_Num               { get; set; }

        public DateTime      Start_Time              { get; set; }
        public DateTime      End_Time                { get; set; }

        public Panel_Info()
        {
            // Taken from the local clock when the object is built, so it records creation time
            // unless a caller overwrites it.
            Start_Time          = DateTime.Now;
            // Convert.ToDateTime parses this text with the current culture into a far-future date,
            // so any real time compares as earlier until a caller sets End_Time.
            End_Time            = Convert.ToDateTime("9999-12-31 23:59:59");
            // Only Blank and Ablation_Run begin true; every other flag starts false and every
            // number at zero.
            Blank               = true;
            Ablation_Run        = true;
            // Both IDs start as non-null strings here.
            Tray_ID             = string.Empty;
            Panel_ID            = string.Empty;
        }
        public Panel_Info Clone()
        {
            // The constructor stamps Start_Time with the current time, but the copy below
            // overwrites it, so the clone keeps the source's times.
            Panel_Info clone = new Panel_Info();

            // Every property is copied one by one; all are value types or immutable strings, so
            // changing the clone never alters the source. A property added to the class must also
            // be added here, or the clone gets its constructor default instead.
            clone.Blank = Blank;
            clone.Tray_ID = Tray_ID;
            clone.Panel_ID = Panel_ID;
            clone.Tray_Num = Tray_Num;
            clone.Panel_Num = Panel_Num;
            clone.Row_Num = Row_Num;
            clone.Column_Num = Column_Num;
            clone.Ld_Reverse = Ld_Reverse;
            clone.Uld_Reverse = Uld_Reverse;
            clone.Ablation_Run = Ablation_Run;
            clone.Film_Judge_Ack = Film_Judge_Ack;
            clone.Film_Judge_Result = Film_Judge_Result;
            clone.Pre_Align_Ack = Pre_Align_Ack;
            clone.Pre_Align_Result = Pre_Align_Result;
            clone.Pre_Align_X_Offset = Pre_Align_X_Offset;
            clone.Pre_Align_Y_Offset = Pre_Align_Y_Offset;
            clone.Pre_Align_T_Offset = Pre_Align_T_Offset;
            clone.IsPanelIdReadWorked = IsPanelIdReadWorked;
            clone.IsPanelIdRead = IsPanelIdRead;
            clone.Fine_Align_Ack = Fine_Align_Ack;
            clone.Fine_Align_Result = Fine_Align_Result;
            clone.Fine_Align_X_Offset = Fine_Align_X_Offset;
            clone.Fine_Align_Y_Offset = Fine_Align_Y_Offset;
            clone.Fine_Align_T_Offset = Fine_Align_T_Offset;
            clone.Fine_Align_Distatnce = Fine_Align_Distatnce;
            clone.AblationPower = AblationPower;
            clone.AblationTargetPower = AblationTargetPower;
            clone.IsAblationWorked = IsAblationWorked;
            clone.IsPlasmaWorked = IsPlasmaWorked;
            clone.Measurement_Ack = Measurement_Ack;
            clone.Measurement_Result = Measurement_Result;
            clone.Mark1Point1 = Mark1Point1;
            clone.Mark1Point2 = Mark1Point2;
            clone.Mark2Point1 = Mark2Point1;
            clone.Mark2Point2 = Mark2Point2;
            clone.Mark3Point1 = Mark3Point1;
            clone.Mark3Point2 = Mark3Point2;
            clone.Mark4Point1 = Mark4Point1;
            clone.Mark4Point2 = Mark4Point2;
            clone.Stage_Num = Stage_Num;
            clone.Start_Time = Start_Time;
            clone.End_Time = End_Time;
            return clone;
        }

        public override string ToString()
        {
            string str;

            str = string.Empty;

            // Reflection picks up every instance property, so this output follows the class
            // automatically, unlike Clone.
            Type type = typeof(Panel_Info);
            System.Reflection.PropertyInfo[] propertyInfos = type.GetProperties(BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public);

            foreach (System.Reflection.PropertyInfo item in propertyInfos)
            {
                // Each property is written as Name:value followed by a comma, for example
                // Tray_Num:3,Panel_Num:1, so the string ends with a trailing comma.
                str += item.Name.ToString() + ":";
                // Values use their own ToString, so booleans read True or False and dates follow
                // the current culture.
                str += item.GetValue(this).ToString() + ",";
            };
            return str;
        }
    }
}
