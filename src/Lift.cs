/*
 * Abstract lift unit base for tray stacking: one Z axis, a top aligner, a clamper and a stacker,
 * plus four sensors read through the I/O manager. The constructor binds the axis and creates the
 * parts; Initialize must bind the sensor inputs before IsExist is read. Tray count, pitch,
 * positions, fullness and tray ID are left to subclasses, while the BCR-read and first-tray flags
 * are plain state that callers set and clear.
 */
namespace TALVIZO
{
    // [Construct]
    public abstract class Lift : Unit
    {
        #region [Declaration] 

        #region IO

        InputData _liftLimitSensor1;
        InputData _liftLimitSensor2;
        InputData _liftInSensor1;
        InputData _liftInSensor2;

        #endregion

        #region Axis

        private Axis _motorZ;

        #endregion

        #region Aligner

        private Aligner _alignerTop;

        #endregion

        #region Clamper

        private Clamper _clamper;

        #endregion

        #region Stacker

        private Stacker _stacker;

        #endregion

        #region Data Rreader

        bool _isBcrReadBit;       // BCR로 데이터 리드 여부

        #endregion

        #region Tray Info

        /// <summary>
        /// Starts false and is changed only through IsFirstTray in this class.
        /// </summary>
        bool _isFirstTray = false;
        
        protected int _trayCount;         // Tray 적재 개수
        /// <summary>
        /// Protected for subclasses; this class does not read it.
        /// </summary>
        protected double _pitchPosition;
				
		/// <summary>
		/// These abstract positions and states are defined per subclass; none of them is read in
		/// this class.
		/// </summary>
		protected abstract double UpPosition { get; }
		public abstract bool IsPanelEmpty { get; }  // Lift에 Panel이 없음
        public abstract bool IsPanelFull { get; }  // Lift에 Panel가 가득 참
        
        public abstract double TrayInPosition { get; }
        public abstract double TrayWaitPosition { get; }
        
        public abstract string TrayID { get; set; }
				
        #endregion
        #endregion

        #region [Properity]

        #region IO

        public bool IsLiftLimitSensor1
        {
            get { return equipment.Board_Control.IO_manager.Get_Input(_liftLimitSensor1); }
        }

        public bool IsLiftLimitSensor2
        {
            get { return equipment.Board_Control.IO_manager.Get_Input(_liftLimitSensor2); }
        }

        public bool IsLiftInSensor1
        {
            get { return equipment.Board_Control.IO_manager.Get_Input(_liftInSensor1); }
        }

        public bool IsLiftInSensor2
        {
            get { return equipment.Board_Control.IO_manager.Get_Input(_liftInSensor2); }
        }
        #endregion

        #region Axis

        public Axis MotorZ
        {
            get { return _motorZ; }
            set { _motorZ = value; }
        }

        public override bool IsHomeComplete
        {
            // Requires servo power, homed state and no error stop on the Z axis, plus the
            // inherited flag.
            get { return _motorZ.PowerOn && _motorZ.IsHomed && !_motorZ.ErrorStop && isHomeComplete; }
        }
        #endregion

        #region Aligner

        public Aligner AlignerTop
        {
            get { return _alignerTop; }
            set { _alignerTop = value; }
        }

        #endregion

        #region Clamper

        public Clamper Clamper
        {
            get { return _clamper; }
            set { _clamper = value; }
        }

        #endregion

        #region Stacker

        public Stacker Stacker
        {
            get { return _stacker; }
            set { _stacker = value; }
        }

        #endregion

        #region Data Rreader
        /// <summary>
        /// Flag stored as given; setting it touches no I/O.
        /// </summary>
        public bool IsBcrReadBit
        {
            get { return _isBcrReadBit; }
            set { _isBcrReadBit = value; }
        }

        #endregion

        #region Tray Info
        public bool IsFirstTray
        {
            get { return _isFirstTray; }
            set { _isFirstTray = value; }
        }

        public override bool IsExist
        {
            // Limit sensors count too, so a lift showing only a limit sensor is still reported as
            // holding material.
            get
            {
                // 하나라도 거치대에 자재가 감지되면 자재가 있다고 판단
                if (IsLiftInSensor1 || IsLiftInSensor2 || IsLiftLimitSensor1 || IsLiftLimitSensor2)
                    return true;
                else
                    return false;
            }
        }
        #endregion

        #endregion

        #region [Method]

        /// <summary>
        /// Aligner, clamper and stacker are new instances created for this lift.
        /// </summary>
        public Lift(Equipment equipment, MotorAxis motorZ, string unitName) : base(equipment, unitName)
        {
            // Axis Assign
            _motorZ = equipment.Board_Control.Motors[motorZ];

            // Aligner Assign
            _alignerTop = new Aligner(equipment);

            // Clamper Assign
            _clamper = new Clamper(equipment);
            
            // Stacker Assign
            _stacker = new Stacker(equipment);
        }

        /// <summary>
        /// Binds inputs only; the four sensor properties read these handles on every access.
        /// </summary>
        public void Initialize(InputData liftLimitSensor1, InputData liftLimitSensor2, InputData liftInSensor1, InputData liftInSensor2)
        {
            _liftLimitSensor1 = liftLimitSensor1;
            _liftLimitSensor2 = liftLimitSensor2;
            _liftInSensor1 = liftInSensor1;
            _liftInSensor2 = liftInSensor2;
        }
        #endregion
    }
}
