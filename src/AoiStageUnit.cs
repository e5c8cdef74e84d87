/*
 * Abstract unit base named "AoiStage" holding two theta axes from the equipment's motor table and
 * two single-channel vacuum stages, with both panel-info slots left to subclasses. It counts as
 * homed only when the inherited flag and both theta axes are homed, and reports material when
 * either stage does.
 */
namespace TALVIZO
{
    // [Construct]
    public abstract class AoiStageUnit : Unit
    {
        #region [Declaration] 

        #region Axis

        private Axis _motorT1;
        private Axis _motorT2;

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

        public Axis MotorT1
        {
            get { return _motorT1; }
            set { _motorT1 = value; }
        }

        public Axis MotorT2
        {
            get { return _motorT2; }
            set { _motorT2 = value; }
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
                // All three conditions must hold; a single unhomed axis makes the whole unit
                // unhomed.
                if (isHomeComplete && MotorT1.IsHomed && MotorT2.IsHomed)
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
                // Delegates to each stage's IsExist, so one loaded stage is enough for true.
                if (Stage1.IsExist || Stage2.IsExist) return true;
                else
                    return false;
            }
        }

        #endregion

        #region [Method]

        /// <summary>
        /// Both axes come from Board_Control.Motors indexed by the given enum values; each stage is
        /// a new instance created for this unit.
        /// </summary>
        public AoiStageUnit(Equipment equipment, MotorAxis motorT1, MotorAxis motorT2) : base(equipment, "AoiStage")
        {
            // Axis Assign
            MotorT1 = equipment.Board_Control.Motors[motorT1];
            MotorT2 = equipment.Board_Control.Motors[motorT2];

            // Stage Assign
            Stage1 = new VacuumStageCh1(equipment);
            Stage2 = new VacuumStageCh1(equipment);
        }

        #endregion
    }
}
