/*
 * Records one named, numbered position for a MotorAxis with a description, position and velocity.
 * The setters are private, so the constructor fixes all six values for the object's lifetime.
 */
namespace TALVIZO
{
    public class Parameter_Position
    {
        public string Position_Name { get; private set; }
        public int Position_Num { get; private set; }
        public MotorAxis Motor_Axis { get; private set; }
        public string Description { get; private set; }
        public double Position { get; private set; }
        public double Velocity { get; private set; } 

        public Parameter_Position(string Position_Name, int Position_Num, MotorAxis Motor_Axis, string Description, double Position, double Velocity)
        {
            this.Position_Name = Position_Name;
            this.Position_Num = Position_Num;
            this.Motor_Axis = Motor_Axis;
            this.Description = Description;
            this.Position = Position;
            this.Velocity = Velocity;
        }
    }
}
