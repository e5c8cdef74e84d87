/*
 * Abstract reverse-stage unit base with two Z and R axis pairs from the equipment's motor table
 * plus two single-channel vacuum stages; panel-info slots are left to subclasses. It counts as
 * homed only when the inherited flag and all four axes are homed, and reports material when either
 * stage's IsExist does.
 */
namespace TALVIZO
{
    // [Construct]
    public abstract class ReverseStage : Unit
    {
        #region [Declaration] 

        #region Axis

        /// <summary>
        /// Z1/R1 and Z2/R2 are kept as separate pairs; the homing check requires all four.
        /// </summary>
        private Axis _motorZ1;
        private Axis _motorR1;

        private Axis _motorZ2;
        private Axis _motorR2;

        #endregion

        #region Stage

        private VacuumStageCh1 _stage1;
        private VacuumStageCh1 _stage2;

        #endregion

        #region Panel Info

        public abstract Panel_Info Panel1 { get; set; }
        public abstract Panel_Info Panel2 { get; set; }

        #endregion

        #endregion

        #region [Properity]

        #region Axis

        public Axis MotorZ1
        {
            get { return _motorZ1; }
            set { _motorZ1 = value; }
        }

        public Axis MotorR1
        {
            get { return _motorR1; }
            set { _motorR1 = value; }
        }

        public Axis MotorZ2
        {
            get { return _motorZ2; }
            set { _motorZ2 = value; }
        }

        public Axis MotorR2
        {
            get { return _motorR2; }
            set { _motorR2 = value; }
        }
        #endregion

        #region Stage

        public VacuumStageCh1 Stage1
        {
            get { return _stage1; }
            set { _stage1 = value; }
        }

        public VacuumStageCh1 Stage2
        {
            get { return _stage2; }
            set { _stage2 = value; }
        }

        #endregion

        // Homing Check
        public override bool IsHomeComplete
        {
            get
            {
                // Any one of the four axes unhomed gives false even when the inherited flag is
                // set.
                if (isHomeComplete && MotorZ1.IsHomed && MotorR1.IsHomed && MotorZ2.IsHomed && MotorR2.IsHomed)
                    return true;
                else
                    return false;
            }
        }

        // 자재 감지 센서 신호로 판단
        public override bool IsExist
        {
            get
            {
                // One loaded stage is enough for true.
                if (Stage1.IsExist || Stage2.IsExist) return true;
                else
                    return false;
            }
        }

        #endregion

        #region [Method]

        /// <summary>
        /// Unit name is required here, with no default; each enum value selects an axis from
        /// Board_Control.Motors, and both stages are new instances created for this unit.
        /// </summary>
        public ReverseStage(Equipment equipment, MotorAxis motorZ1, MotorAxis motorR1, MotorAxis motorZ2, MotorAxis motorR2, string unitName) : base(equipment, unitName)
        {
            // Axis Assign
            MotorZ1 = equipment.Board_Control.Motors[motorZ1];
            MotorR1 = equipment.Board_Control.Motors[motorR1];

            MotorZ2 = equipment.Board_Control.Motors[motorZ2];
            MotorR2 = equipment.Board_Control.Motors[motorR2];

            // Stage Assign
            Stage1 = new VacuumStageCh1(equipment);
            Stage2 = new VacuumStageCh1(equipment);
        }

        #endregion
    }
}
