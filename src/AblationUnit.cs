/*
 * Abstract unit base named "Ablation" that binds an X and a Z axis from the equipment's motor
 * table; it is homed only when the inherited flag and both axes report homed, and it reports no
 * material.
 */
namespace TALVIZO
{
    // [Construct]
    public abstract class AblationUnit : Unit
    {
        #region [Declaration] 

        private Axis _motorX;
        private Axis _motorZ;

        #endregion

        #region [Properity]

        public Axis MotorX
        {
            get { return _motorX; }
            set { _motorX = value; }
        }

        public Axis MotorZ
        {
            get { return _motorZ; }
            set { _motorZ = value; }
        }

        // Homing Check
        public override bool IsHomeComplete
        {
            get { return isHomeComplete && MotorX.IsHomed && MotorZ.IsHomed; }
        }

        public override bool IsExist
        {
            // No sensor is read here, so material presence is fixed at false.
            get { return false; }
        }

        #endregion

        #region [Method]

        public AblationUnit(Equipment equipment, MotorAxis motorX, MotorAxis motorZ) : base(equipment, "Ablation")
        {
            // Axis Assign
            MotorX = equipment.Board_Control.Motors[motorX];
            MotorZ = equipment.Board_Control.Motors[motorZ];
        }

        #endregion
    }
}
