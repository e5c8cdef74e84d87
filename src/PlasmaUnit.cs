/*
 * Abstract unit base named "Plasma" binding a single X axis from the equipment's motor table;
 * homed only when the inherited flag and that axis are homed.
 */
namespace TALVIZO
{
    public abstract class PlasmaUnit : Unit
    {
        #region [Declaration] 
        private Axis _motorX;
        #endregion

        #region [Properity]

        public Axis MotorX
        {
            get { return _motorX; }
            set { _motorX = value; }
        }
        public override bool IsHomeComplete
        {
            get
            {
                if (isHomeComplete && MotorX.IsHomed)
                    return true;
                else
                    return false;
            }
        }

        public override bool IsExist
        {
            get
            {
                // Fixed false: no material sensor is read at this unit.
                return false;
            }
        }

        #endregion

        #region [Method]
        /// <summary>
        /// The axis is chosen by indexing Board_Control.Motors with motorX.
        /// </summary>
        public PlasmaUnit(Equipment equipment, MotorAxis motorX) : base(equipment, "Plasma")
        {
            // Axis Assign
            MotorX = equipment.Board_Control.Motors[motorX];
        }
        #endregion
    }
}
