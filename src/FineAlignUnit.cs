/*
 * Abstract unit base named "FineAlign" binding a single X axis from the equipment's motor table;
 * it is homed when the inherited flag and that axis are homed, and reports no material.
 */
namespace TALVIZO
{
    // [Construct]
    public abstract class FineAlignUnit : Unit
    {
        #region [Declaration] 

        // Axis
        private Axis _motorX;
        #endregion

        #region [Properity]
        public Axis MotorX
        {
            get { return _motorX; }
            set { _motorX = value; }
        }

        // Homing Check
        public override bool IsHomeComplete
        {
            get { return isHomeComplete && MotorX.IsHomed; }
        }

        public override bool IsExist
        {
            // No sensor is read, so material presence is fixed at false.
            get { return false; }
        }
        #endregion

        #region [Method]

        public FineAlignUnit(Equipment equipment, MotorAxis motorX) : base(equipment, "FineAlign")
        {
            // Axis Assign
            MotorX = equipment.Board_Control.Motors[motorX];
        }
        #endregion
    }
}
