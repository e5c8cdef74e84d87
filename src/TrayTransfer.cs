/*
 * Base for transfer units that pairs one X axis, taken from the equipment's motor table, with a
 * picker whose vacuum sensor supplies IsExist.
 */
namespace TALVIZO
{
    public abstract class TrayTransfer : Unit
    {
        // Properties

        private Axis _motorX;
        public Axis MotorX
        {
            get { return _motorX; }
            set { _motorX = value; }
        }

        private Picker _picker;
        public Picker Picker
        {
            get { return _picker; }
            set { _picker = value; }
        }

        public override bool IsHomeComplete
        {
            // Homing counts as complete only while the axis is powered, homed and not
            // error-stopped, and the base flag is also set.
            get { return MotorX.PowerOn && MotorX.IsHomed && !MotorX.ErrorStop && isHomeComplete; }
        }

        public override bool IsExist
        {
            get { return Picker.IsVacuumSensor; }
        }

        public TrayTransfer(Equipment equipment, MotorAxis motorX, string unitName) : base(equipment, unitName)
        {
            // The axis is looked up by its MotorAxis key, while a new picker is created for each
            // unit.
            MotorX = equipment.Board_Control.Motors[motorX];
            Picker = new Picker(equipment);
        }
    }
}
