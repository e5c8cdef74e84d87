/*
 * Abstract unit base that binds one Y axis from the equipment's motor table and owns two
 * two-channel vacuum stages, leaving both panel-info slots to subclasses. Homing and material
 * presence are derived from these parts plus the inherited home flag.
 */
namespace TALVIZO
{
    // [Construct]
    public abstract class AblationStage : Unit
    {
        #region [Declaration] 

        #region Axis

        private Axis _motorY;

        #endregion

        #region Stage

        private VacuumStageCh2 _stage1;
        private VacuumStageCh2 _stage2;

        #endregion

        #region Panel Info

        public abstract Panel_Info Panel1 { get; set; }
        public abstract Panel_Info Panel2 { get; set; }

        #endregion

        #endregion

        #region [Properity]

        #region Axis

        public Axis MotorY
        {
            get { return _motorY; }
            set { _motorY = value; }
        }

        #endregion

        #region Stage

        public VacuumStageCh2 Stage1
        {
            get { return _stage1; }
            set { _stage1 = value; }
        }

        public VacuumStageCh2 Stage2
        {
            get { return _stage2; }
            set { _stage2 = value; }
        }

        #endregion

        // Homing Check
        public override bool IsHomeComplete
        {
            // Both the inherited flag and the Y axis homed state must be true; either one alone
            // gives false.
            get { return isHomeComplete && MotorY.IsHomed; }
        }

        public override bool IsExist
        {
            // Reports material when either stage reports it, so one loaded stage is enough for
            // true.
            get { return Stage1.IsExist || Stage2.IsExist; }
        }

        #endregion

        #region [Method]

        /// <summary>
        /// The motorY enum value selects the axis by indexing Board_Control.Motors; each stage is a
        /// new instance created for this unit.
        /// </summary>
        public AblationStage(Equipment equipment, MotorAxis motorY, string unitName) : base(equipment, unitName)
        {
            // Axis Assign
            MotorY = equipment.Board_Control.Motors[motorY];

            // Stage Assign
            Stage1 = new VacuumStageCh2(equipment);
            Stage2 = new VacuumStageCh2(equipment);
        }

        #endregion
    }
}
