/*
 * Abstract handler unit base that carries two pickers on an X and a Y axis taken from the
 * equipment's motor table. It treats itself as homed only when both axes are powered, homed and
 * not error-stopped and the inherited flag is set, and as holding material when either picker's
 * vacuum sensor is on. Per-picker timers and a picker-up wait time are exposed to subclasses for
 * their sequences.
 */
namespace TALVIZO
{
    public abstract class Handler : Unit
    {
        #region [Declaration] 

        #region axis

        private Axis _motorX;
        private Axis _motorY;

        #endregion

        #region picker

        private Picker _picker1;
        private Picker _picker2;

        #endregion

        #region picker info

        public abstract Panel_Info Panel1 { get; set; }
        public abstract Panel_Info Panel2 { get; set; }

        /// <summary>
        /// One timer per picker so the two pickers can be timed independently.
        /// </summary>
        protected SequenceTimer picker1Timer = new SequenceTimer();
        protected SequenceTimer picker2Timer = new SequenceTimer();

        /// <summary>
        /// Picker-up wait shared by both pickers; protected, so subclasses may change it.
        /// </summary>
        protected double pickerUpWaitTime = 0.5;

        #endregion

        #endregion

        #region [Properity]
        #region axis

        public Axis MotorX
        {
            get { return _motorX; }
            set { _motorX = value; }
        }

        public Axis MotorY
        {
            get { return _motorY; }
            set { _motorY = value; }
        }

        #endregion

        #region picker

        public Picker Picker1
        {
            get { return _picker1; }
            set { _picker1 = value; }
        }

        public Picker Picker2
        {
            get { return _picker2; }
            set { _picker2 = value; }
        }

        #endregion

        public override bool IsHomeComplete
        {
            // Seven conditions, all required: power on, homed and no error stop for each axis,
            // plus the inherited flag.
            get { return MotorX.PowerOn && MotorX.IsHomed && !MotorX.ErrorStop && MotorY.PowerOn && MotorY.IsHomed && !MotorY.ErrorStop && isHomeComplete;}
        }

        // 자재 감지 센서 신호로 판단
        public override bool IsExist
        {
            get
            {
                // Picker1 또는 Picker2가 자재를 진공 흡착 중이면 자재를 잡고 있다고 판단
                if (Picker1.IsVacuumSensor || Picker2.IsVacuumSensor) return true;
                else
                    return false;
            }
        }

        #endregion

        #region [Method]

        public Handler(Equipment equipment, MotorAxis motorX, MotorAxis motorY, string unitName) : base(equipment, unitName)
        {
            // Axis Assign
            _motorX = equipment.Board_Control.Motors[motorX];
            _motorY = equipment.Board_Control.Motors[motorY];

            // Cylinder Assign
            _picker1 = new Picker(equipment);
            _picker2 = new Picker(equipment);
        }
        #endregion
    }
}
