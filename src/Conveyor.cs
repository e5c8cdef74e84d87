/*
 * Abstract conveyor unit base: reads four material sensors through the I/O manager, drives one X
 * axis by jogging at the configured conveyor speed, and owns an X aligner and a Y cylinder
 * aligner. The constructor binds the axis and creates the aligners; Initialize must then bind the
 * sensor inputs before IsExist or the sensor properties are read. Its homing check looks at servo
 * state and the inherited flag rather than the axis homed flag.
 */
namespace TALVIZO
{
    // [Construct]
    public abstract class Conveyor : Unit
    {
        #region [Declaration] 

        #region IO 

        /// <summary>
        /// Input handles bound by Initialize; until then they hold their default values.
        /// </summary>
        InputData _isConveyorInSensor;
        InputData _isConveyorInCompleteSensor;
        InputData _isLiftInSensor;
        InputData _isLiftInCompleteSensor;

        #endregion

        #region Axis
        private Axis _motorX;

        #endregion

        #region Aligner

        private Aligner _alignerX;
        private AlignerY _alignerY;

        #endregion        
        #endregion

        #region [Properity]
        /// <summary>
        /// Each sensor property reads live through the I/O manager on every access; nothing is
        /// cached.
        /// </summary>
        public bool IsConveyorInSensor        {
            get { return equipment.Board_Control.IO_manager.Get_Input(_isConveyorInSensor); }
        }
        public bool IsConveyorInCompleteSensor        {
            get { return equipment.Board_Control.IO_manager.Get_Input(_isConveyorInCompleteSensor); }
        }
        public bool IsLiftInSensor        {
            get { return equipment.Board_Control.IO_manager.Get_Input(_isLiftInSensor); }
        }
        public bool IsLiftInCompleteSensor        {
            get { return equipment.Board_Control.IO_manager.Get_Input(_isLiftInCompleteSensor); }
        }
        #region Axis

        public Axis MotorX
        {
            get { return _motorX; }
            set { _motorX = value; }
        }

        #endregion

        #region Aligner

        public Aligner AlignerX
        {
            get { return _alignerX; }
            set { _alignerX = value; }
        }
        public AlignerY AlignerY
        {
            get { return _alignerY; }
            set { _alignerY = value; }
        }

        #endregion

        public override bool IsHomeComplete
        {
            // Requires servo power on, no error stop and the inherited flag; the axis IsHomed
            // state is not part of this check.
            get { return MotorX.PowerOn && !MotorX.ErrorStop && isHomeComplete; }
        }


        // 자재 감지 센서 신호로 판단
        public override bool IsExist
        {
            // Any one of the four sensors being on is enough; all four must be off to report
            // empty.
            get
            {
                // 하나라도 거치대에 자재가 감지되면 자재가 있다고 판단
                if (IsConveyorInSensor || IsConveyorInCompleteSensor || IsLiftInSensor || IsLiftInCompleteSensor)
                    return true;
                else
                    return false;
            }
        }
        #endregion

        #region [Method]

        /// <summary>
        /// The aligners are created here, but AlignerY still needs its own Initialize to bind its
        /// I/O and alarms.
        /// </summary>
        public Conveyor(Equipment equipment, MotorAxis motorX, string unitName) : base(equipment, unitName)
        {
            // Axis Assign
            _motorX = equipment.Board_Control.Motors[motorX];

            // Aligner Assign
            AlignerX = new Aligner(equipment);
            AlignerY = new AlignerY(equipment);
        }
        public void Initialize(InputData isConveyorInSensor, InputData isConveyorInCompleteSensor, InputData isLiftInSensor, InputData isLiftInCompleteSensor)
        {
            _isConveyorInSensor = isConveyorInSensor;
             _isConveyorInCompleteSensor = isConveyorInCompleteSensor;
            _isLiftInSensor = isLiftInSensor;
            _isLiftInCompleteSensor = isLiftInCompleteSensor;
        }

        /// <summary>
        /// Jogs at the speed from the equipment settings and returns whatever the axis jog call
        /// reports.
        /// </summary>
        public bool JogPositive()
        {
            return MotorX.Positive_Zog(equipment.Setting.Conveyor_Speed);
        }


        public bool JogNegative()
        {
            return MotorX.Negative_Zog(equipment.Setting.Conveyor_Speed);
        }


        /// <summary>
        /// Stop is passed the same conveyor speed setting as the jog calls.
        /// </summary>
        public bool Stop()
        {
            return MotorX.Move_Stop(equipment.Setting.Conveyor_Speed);
        }

        #endregion
    }
}
