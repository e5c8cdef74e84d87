/*
 * Abstract pre-align unit base with two stations, each an X, Y and theta axis from the equipment's
 * motor table, plus two single-channel vacuum stages, with both panel-info slots left to
 * subclasses. It counts as homed only when the inherited flag and all six axes are homed. Material
 * presence uses the stages' vacuum sensors rather than their IsExist, and the unit name defaults
 * to "PreAlign" but can be passed in.
 */
namespace TALVIZO
{
    // [Construct]
    public abstract class PreAlign : Unit
    {
        #region [Declaration] 
        
        #region Axis

        private Axis _motorX1;
        private Axis _motorY1;
        private Axis _motorT1;

        private Axis _motorX2;
        private Axis _motorY2;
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

        public Axis MotorX1
        {
            get { return _motorX1; }
            set { _motorX1 = value; }
        }

        public Axis MotorY1
        {
            get { return _motorY1; }
            set { _motorY1 = value; }
        }

        public Axis MotorT1
        {
            get { return _motorT1; }
            set { _motorT1 = value; }
        }

        public Axis MotorX2
        {
            get { return _motorX2; }
            set { _motorX2 = value; }
        }

        public Axis MotorY2
        {
            get { return _motorY2; }
            set { _motorY2 = value; }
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
            // All seven conditions must hold; one unhomed axis on either station makes the unit
            // unhomed.
            get { return isHomeComplete && _motorX1.IsHomed && _motorY1.IsHomed && _motorT1.IsHomed && _motorX2.IsHomed && _motorY2.IsHomed && _motorT2.IsHomed; }
        }

        public override bool IsExist
        {
            // True when either stage's vacuum sensor is on; the stages' IsExist is not consulted
            // here.
            get
            {
                // 하나라도 거치대에 자재가 있으면 자재가 있다고 판단
                return  Stage1.IsVacuumSensor || Stage2.IsVacuumSensor;
            }
        }

        #endregion

        #region [Method]

        /// <summary>
        /// The six enum values index Board_Control.Motors in the same order as the properties; both
        /// stages are new instances created for this unit.
        /// </summary>
        public PreAlign(Equipment equipment, 
            MotorAxis motorX1, MotorAxis motorY1, MotorAxis motorT1,
            MotorAxis motorX2, MotorAxis motorY2, MotorAxis motorT2, string unitName = "PreAlign") : base(equipment, unitName)
        {
            // Axis Assign
            MotorX1 = equipment.Board_Control.Motors[motorX1];
            MotorY1 = equipment.Board_Control.Motors[motorY1];
            MotorT1 = equipment.Board_Control.Motors[motorT1];

            MotorX2 = equipment.Board_Control.Motors[motorX2];
            MotorY2 = equipment.Board_Control.Motors[motorY2];
            MotorT2 = equipment.Board_Control.Motors[motorT2];

            // Stage Assign
            Stage1 = new VacuumStageCh1(equipment);
            Stage2 = new VacuumStageCh1(equipment);
        }
        #endregion
    }
}
