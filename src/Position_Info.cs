/*
 * A position entry for a MotorAxis with name, number, description, position and velocity, all with
 * public setters, unlike the read-only Parameter_Position. It offers a defaulted parameterless
 * constructor, a full constructor and a Clone. Position_Info_Manager reads it from XML files.
 */
namespace TALVIZO
{
    public class Position_Info
    {
        public string Position_Name { get; set; }
        public int Position_Num { get; set; }
        public MotorAxis Motor_Axis { get; set; }
        public string Description { get; set; }
        public double Position { get; set; }
        public double Velocity { get; set; } 

        /// <summary>
        /// Defaults are an empty name and description, axis LD_Tray_In_Port, and zero number, position and
        /// velocity.
        /// </summary>
        public Position_Info()
        {
            this.Position_Name = string.Empty;
            this.Position_Num = 0;
            this.Motor_Axis = MotorAxis.LD_Tray_In_Port;
            this.Description = "";
            this.Position = 0;
            this.Velocity = 0;
        }

        public Position_Info(string Position_Name, int Position_Num, MotorAxis Motor_Axis, string Description, double Position, double Velocity)
        {
            this.Position_Name = Position_Name;
            this.Position_Num = Position_Num;
            this.Motor_Axis = Motor_Axis;
            this.Description = Description;
            this.Position = Position;
            this.Velocity = Velocity;
        }

        /// <summary>
        /// Copies all six properties. Strings are immutable and the rest are value types, so the
        /// copy shares nothing that can change under the original.
        /// </summary>
        public Position_Info Clone()
        {
            Position_Info info = new Position_Info();
            info.Position_Name = Position_Name;
            info.Position_Num = Position_Num;
            info.Motor_Axis = Motor_Axis;
            info.Description = Description;
            info.Position = Position;
            info.Velocity = Velocity;
            return info;
        }

    }
}
